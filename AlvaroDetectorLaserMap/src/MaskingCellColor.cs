using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　マスクセル色 (the colour of one mask-cell code)
    /// </summary>
    public class MaskingCellColor
    {
        /// <summary>Cell code.</summary>
        public byte CellValue { get; set; }
        /// <summary>Colour drawn for the code.</summary>
        public Color Color { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        /// <param name="cellValue">cell code</param>
        /// <param name="color">colour</param>
        public MaskingCellColor(byte cellValue, Color color)
        {
            CellValue = cellValue;
            Color = color;
        }
    }
}
