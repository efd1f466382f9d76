/*
 * Event argument types for the ILaserDetector and ILaserDetectorSetting events. Several carry no
 * data and only signal that a view should redraw or that something happened. The others get their
 * values through their constructors or public fields.
 */
namespace Alvaro.RLSManager.Plugins
{
    using System;
    using System.Drawing;

    public class UpdateSettingDataEvent : System.EventArgs
    {
    }

    public class SaveEvent : System.EventArgs
    {
        /// <summary>
        /// Tells the handler which of the two setting groups the save covers. Each is false unless
        /// assigned.
        /// </summary>
        public bool IOSetting;
        public bool DetectionSetting;
    }

    public class RecordDataUpdatedEvent : System.EventArgs
    {
        /// <summary>
        /// Keeps a reference to the caller's array, so later writes to that array by the raiser are
        /// seen by handlers.
        /// </summary>
        public byte[] RecordData;
        public RecordDataUpdatedEvent(Byte[] data)
        {
            this.RecordData = data;
        }
    }

    public class RefreshViewEvent : System.EventArgs
    {
    }

    public class RefreshParamViewEvent : System.EventArgs
    {
    }

    public class SetBlinkDetectLEDEvent : System.EventArgs
    {
        public byte LEDNo;
        public string Text;
        public Color DrawingColor;
        /// <summary>
        /// Pairs an LED number with the label text and colour to draw it with.
        /// </summary>
        public SetBlinkDetectLEDEvent(byte ledno, string text, Color color)
        {
            this.LEDNo = ledno;
            this.Text = text;
            this.DrawingColor = color;
        }
    }

    public class BlinkDetectLEDEvent : System.EventArgs
    {
        public byte LEDStatus;
        public bool SystemSound;
        /// <summary>
        /// LEDStatus is passed through as a raw byte. Nothing here limits its range.
        /// </summary>
        public BlinkDetectLEDEvent(byte status, bool sound)
        {
            this.LEDStatus = status;
            this.SystemSound = sound;
        }
    }

    public class ChangeNetworkEvent : System.EventArgs
    {
        public string MainCurrentIPAddr;
        public string SubCurrentIPAddr;
        public string MainNewIPAddr;
        public string SubNewIPAddr;
        /// <summary>
        /// Holds the current and new main and sub addresses as strings, so the handler has to parse
        /// them. Nothing here checks their format.
        /// </summary>
        public ChangeNetworkEvent(string mainCurIP, string subCurIP, string mainNewIP, string subNewIP)
        {
            this.MainCurrentIPAddr = mainCurIP;
            this.SubCurrentIPAddr = subCurIP;
            this.MainNewIPAddr = mainNewIP;
            this.SubNewIPAddr = subNewIP;
        }
    }

    public class ChangePasswordEvent : System.EventArgs
    {
        public string ID;
        public string Password;
        public ChangePasswordEvent(string id, string password)
        {
            this.ID = id;
            this.Password = password;
        }
    }

    public class AuthFailedEvent : System.EventArgs
    {
    }

    public class PlayFormClosedEvent : System.EventArgs
    {
    }
}
