using System.Collections.Generic;
using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　マップ描画設定 (base configuration of a map)
    /// </summary>
    public class MapConfigure
    {
        /// <summary>
        /// Colours used to draw the map.
        /// </summary>
        public MapColorConfig MapColors { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        public MapConfigure()
        {
            MapColors = new MapColorConfig();
        }
    }

    /// <summary>
    /// 【クラス】　マップ色設定
    /// </summary>
    public class MapColorConfig
    {
        /// <summary>
        /// Colour of each mask-cell code.
        /// </summary>
        public List<MaskingCellColor> CellColor { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        public MapColorConfig()
        {
            CellColor = new List<MaskingCellColor>();
        }
    }
}
