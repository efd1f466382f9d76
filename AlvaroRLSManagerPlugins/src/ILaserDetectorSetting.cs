/*
 * Declares the settings-window contract for a product. It shows the detection and I/O setting
 * windows, either plain or seeded with a ListTable configuration, and raises Save and
 * UpdateSettingData events.
 */
namespace Alvaro.RLSManager.Plugins
{
    using System;
    using Alvaro.Detector.Laser.Map;
    using Alvaro.Utils.Lists;

    public interface ILaserDetectorSetting : IProduct
    {
        event EventHandler<SaveEvent> Save;
        event EventHandler<UpdateSettingDataEvent> UpdateSettingData;
        MapData SensingMapData { get; set; }

        void ShowSettingWindow(bool vertical, bool horizontal, float zoom);
        void ShowSettingWindow(ListTable conf, bool vertical, bool horizontal, float zoom);
        void ShowIOSettingWindow();
        void ShowIOSettingWindow(ListTable conf);
    }
}
