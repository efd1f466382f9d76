namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　マップデータ
    /// The sensor data the host fills and the setting form completes before each paint.
    /// </summary>
    public class MapData
    {
        /// <summary>
        /// Detector settings used to draw the map.
        /// </summary>
        public MapDetectorSettings MapDetectorSt { get; set; }
        /// <summary>
        /// Measured data used to draw the map.
        /// </summary>
        public MapMeasureData MapMeasureDt { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        public MapData()
        {
            MapDetectorSt = new MapDetectorSettings();
            MapMeasureDt = new MapMeasureData();
        }
    }

    /// <summary>
    /// 【クラス】　検知器設定 (the detector's setting values for the map)
    /// </summary>
    public class MapDetectorSettings
    {
        /// <summary>Area line width (mm), horizontal.</summary>
        public int AreaLineH;
        /// <summary>Area line height (mm), vertical.</summary>
        public int AreaLineV;
        /// <summary>Vertical detection line (mm).</summary>
        public int DetectVLine;
        /// <summary>Maximum distance (mm).</summary>
        public int MaxDistance;
        /// <summary>Minimum distance (mm).</summary>
        public int MinDistance;
        /// <summary>Number of active steps.</summary>
        public int ActiveStep;
    }

    /// <summary>
    /// 【クラス】　測定データ (measured values for the map)
    /// </summary>
    public class MapMeasureData
    {
        /// <summary>Initial (maximum) area distance, one per active step.</summary>
        public int[] InitialArea;
    }
}
