using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　設定画面用マップ描画設定
    /// Configuration of the map a setting window draws and edits.
    /// The window writes these values before each paint; the map reads them.
    /// </summary>
    public class ConfigurationMapConfigure : MapConfigure
    {
        /// <summary>
        /// Geometry of the detector's scan area.
        /// </summary>
        public AreaMapConfigure AreaMapConfig { get; set; }
        /// <summary>
        /// What to draw and how the view is placed (zoom, offset, mirroring).
        /// </summary>
        public MapDrawingConfigure MapDrawingConfig { get; set; }
        /// <summary>
        /// Layout of the mask-cell grid and the mouse operation.
        /// </summary>
        public MaskingMapConfigure MaskingMapConfig { get; set; }
        /// <summary>
        /// Detector data drawn on the map (shared with the host).
        /// </summary>
        public MapData MapData { get; set; }
        /// <summary>
        /// Total number of scan steps of the detector.
        /// </summary>
        public int TotalStep { get; set; }
        /// <summary>
        /// true: the detection area is filled; false: only its outline is drawn.
        /// </summary>
        public bool DrawFillDetectionArea { get; set; }
        /// <summary>
        /// true while the mouse is over the view.
        /// </summary>
        public bool MouseOnView { get; set; }
        /// <summary>
        /// Mouse position in view (pixel) coordinates, used for hit-testing.
        /// </summary>
        public Point CurrentPoint { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// Creates every sub-configuration.
        /// </summary>
        public ConfigurationMapConfigure()
        {
            AreaMapConfig = new AreaMapConfigure();
            MapDrawingConfig = new MapDrawingConfigure();
            MaskingMapConfig = new MaskingMapConfigure();
            MapData = new MapData();
        }
    }

    /// <summary>
    /// 【クラス】　走査エリア設定 (scan-area geometry)
    /// </summary>
    public class AreaMapConfigure
    {
        /// <summary>The view spans MaxDistance * Scale (at Zoom 1).</summary>
        public float Scale { get; set; }
        /// <summary>Scan angle of the detector (degrees).</summary>
        public float Angle { get; set; }
        /// <summary>Centre step of the scan.</summary>
        public int CenterStep { get; set; }
        /// <summary>Radius of the scan area (mm).</summary>
        public int MaxDistance { get; set; }
        /// <summary>Direction of the first step (degrees; 0 = right, clockwise on screen).</summary>
        public float StartDegree { get; set; }
        /// <summary>Direction of the last step (degrees).</summary>
        public float EndDegree { get; set; }
        /// <summary>Interval of the distance support lines (m).</summary>
        public int LineInterval { get; set; }
        /// <summary>1: origin at the top-left corner (StartOffset pixels in); otherwise at the view centre.</summary>
        public int OriginType { get; set; }
    }

    /// <summary>
    /// 【クラス】　描画設定 (drawing options and view placement)
    /// </summary>
    public class MapDrawingConfigure
    {
        /// <summary>Mirror the view top to bottom.</summary>
        public bool Vertical { get; set; }
        /// <summary>Mirror the view left to right.</summary>
        public bool Horizontal { get; set; }
        /// <summary>Zoom factor.</summary>
        public float Zoom { get; set; }
        /// <summary>Size of the view (pixels).</summary>
        public Size MapSize { get; set; }
        /// <summary>Draw the detection area.</summary>
        public bool ShowDetectionArea { get; set; }
        /// <summary>Draw the mask cells.</summary>
        public bool ShowMaskingArea { get; set; }
        /// <summary>Measurement layer 1 (no measurement data is drawn by this library).</summary>
        public bool ShowLayer1 { get; set; }
        /// <summary>Measurement layer 2 (no measurement data is drawn by this library).</summary>
        public bool ShowLayer2 { get; set; }
        /// <summary>Measurement layer 3 (no measurement data is drawn by this library).</summary>
        public bool ShowLayer3 { get; set; }
        /// <summary>Measurement layer 4 (no measurement data is drawn by this library).</summary>
        public bool ShowLayer4 { get; set; }
        /// <summary>Draw the scan area from StartStep to EndStep only.</summary>
        public bool DrawStepRange { get; set; }
        /// <summary>First step drawn.</summary>
        public int StartStep { get; set; }
        /// <summary>Last step drawn.</summary>
        public int EndStep { get; set; }
        /// <summary>Draw the area lines (MapDetectorSt.AreaLineH / AreaLineV).</summary>
        public bool ShowAreaLine { get; set; }
        /// <summary>First echo (no measurement data is drawn by this library).</summary>
        public bool ShowFirstEcho { get; set; }
        /// <summary>Second echo (no measurement data is drawn by this library).</summary>
        public bool ShowSecondEcho { get; set; }
        /// <summary>Level data (no measurement data is drawn by this library).</summary>
        public bool ShowLevelData { get; set; }
        /// <summary>Draw the scan area.</summary>
        public bool ShowScanArea { get; set; }
        /// <summary>Draw the distance support lines.</summary>
        public bool ShowSupportLine { get; set; }
        /// <summary>Fill the scan area (false: only its outline).</summary>
        public bool ScanAreaDrawStep { get; set; }
        /// <summary>Margin of the origin from the corner (pixels) when OriginType is 1.</summary>
        public int StartOffset { get; set; }
        /// <summary>Measured data (no measurement data is drawn by this library).</summary>
        public bool ShowMeasure { get; set; }
        /// <summary>Draw the initial (maximum) area.</summary>
        public bool ShowInitialArea { get; set; }
        /// <summary>Horizontal pan (pixels).</summary>
        public int OffsetX { get; set; }
        /// <summary>Vertical pan (pixels).</summary>
        public int OffsetY { get; set; }
    }

    /// <summary>
    /// 【クラス】　マスク設定 (mask-cell grid)
    /// </summary>
    public class MaskingMapConfigure
    {
        /// <summary>Side of one cell (mm).</summary>
        public int MaskingSize { get; set; }
        /// <summary>Number of cell rows.</summary>
        public int TotalBlockRow { get; set; }
        /// <summary>Number of cell columns.</summary>
        public int TotalBlockClumn { get; set; }
        /// <summary>Rows of the grid above the origin.</summary>
        public int OffsetBlockRow { get; set; }
        /// <summary>Columns of the grid left of the origin.</summary>
        public int OffsetBlockColumn { get; set; }
        /// <summary>0: mouse (pan) mode; 1: select (paint) mode.</summary>
        public int Operation { get; set; }
    }
}
