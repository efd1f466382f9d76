namespace Alvaro.RLSManager.Plugins
{
    using System;
    using System.Drawing;
    using System.Net;
    using Alvaro.Detector.Laser.Map;
    using Alvaro.Utils.Lists;

    public interface ILaserDetector : IProduct, IPlugin
    {
        ListTable DetectorInfo { get; }
        ListTable DetectorParam { get; }
        event EventHandler<RecordDataUpdatedEvent> RecordDataUpdated;           // RED Data Record
        event EventHandler<RefreshViewEvent> RefreshView;                       // Flag to indicate that MainWindow need to redraw
        event EventHandler<RefreshParamViewEvent> RefreshParamView;             // Flag to indicate that ParameterPanel need to redraw
        event EventHandler<SetBlinkDetectLEDEvent> SetBlinkDetectLED;           // Request to create the LED(PictureBox) to use for the Blink event.
        event EventHandler<BlinkDetectLEDEvent> BlinkDetectLED;                 // Request to blink the LED.
        event EventHandler<ChangeNetworkEvent> ChangeNetwork;                   // Request to change the IP address
        event EventHandler<ChangePasswordEvent> ChangePassword;                 // Request to change the Password
        event EventHandler<AuthFailedEvent> AuthFailed;                         // Requist to the password anthentication was faild
        event EventHandler<PlayFormClosedEvent> PlayFormClosed;
        bool IsConnected { get; }                   // True: Connected, False: Not connected.
        bool IsAreaSet { get; }
        bool IsFactoryRecording { get; }            // True: Factory Mode, False: User Mode.

        void Connect(IPAddress ip, int port, string id, string password, CommRequests requests, int rec);
        void DisConnect();
        void ShowSettingWindow(bool vertical, bool horizontal, float zoom);
        void ShowIOSettingWindow();
        void ShowNetworkSettingWindow();        // Network Setting Window
        void ShowPasswordSettingWindow();       // Password Setting Window
        void ShowRecordWindow();                // RED Record Window
        void ShowPlayWindow();                  // RED Play Window
        void ShowImportExportWindow();          // Export Window
        void SetArea(int option);               // Request to set the Red Area
        void GetAreaBitmap(Graphics g, MapConfigure config);    // Get bitmap image of RED area
        int GetRecordData(int enable);          // Request to start RED data record
        void SaveData(SaveSettings settings);   // Request to save RED data
    }
}
