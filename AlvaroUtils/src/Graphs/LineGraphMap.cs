/*
 * Renders a line graph into a bitmap. Callers set MapSize, the value ranges, tick spacing and the
 * data points; GetBitmap then paints a white background, the axes with ticks, and a red polyline
 * through the points. GetXPos and GetYPos map values to pixels by scaling linearly over the
 * min–max range and adding a fixed 10-pixel offset. Drawing is done with y growing downward, and
 * the finished bitmap is flipped vertically so that larger Y values end up higher in the image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Alvaro.Utils.Graphs
{
    /// <summary>
    /// 折れ線グラフMAPクラス
    /// </summary>
    public class LineGraphMap
    {
        // 各計算に使う値
        int offset;

        // MAPサイズ
        public Size MapSize;
        // 計測値区間
        public double XMin;
        public double XMax;
        public double YMin;
        public double YMax;
        // 目盛り区間
        public double ScaleX;
        public double ScaleY;

        public List<GraphData> data;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LineGraphMap()
        {
            // The constructor leaves every range at zero and the size empty. MapSize and distinct
            // XMin/XMax and YMin/YMax must be set before GetBitmap, because a zero width or height
            // makes the Bitmap constructor throw.
            offset = 10;

            MapSize.Width = 0;
            MapSize.Height = 0;
            XMin = 0;
            XMax = 0;
            YMin = 0;
            YMax = 0;
            // Tick spacing is in data units. Both values must stay positive, or the tick loops in
            // DrawMeasureLine never end.
            ScaleX = 10;
            ScaleY = 50;

            data = new List<GraphData>();
        }

        /// <summary>
        /// Bitmap取得
        /// </summary>
        /// <returns></returns>
        public Bitmap GetBitmap()
        {
            // Bitmap画像作成
            Bitmap bmp = new Bitmap(MapSize.Width, MapSize.Height);

            // Graphicsを作成
            Graphics g = Graphics.FromImage(bmp);

            using (Brush br = new SolidBrush(Color.White))
            {
                // 四角形を描く
                g.FillRectangle(br, new Rectangle(new Point(0, 0), MapSize));
            }

            DrawMeasureLine(g);

            DrawValue(g);
            g.Dispose();

            // Rotating 180 degrees and then flipping horizontally amounts to a vertical flip,
            // which turns the top-left origin used while drawing into a bottom-left one.
            bmp.RotateFlip(RotateFlipType.Rotate180FlipX);

            return bmp;
        }

        /// <summary>
        /// 目盛り描画
        /// </summary>
        /// <param name="g"></param>
        virtual protected void DrawMeasureLine(Graphics g)
        {
            using (Pen pen = new Pen(Color.Black))
            {
                // X軸
                g.DrawLine(pen, GetXPos(XMin), GetYPos(0), GetXPos(XMax), GetYPos(0));
                // Y軸
                g.DrawLine(pen, GetXPos(0), GetYPos(YMin), GetXPos(0), GetYPos(YMax));

                // Xメモリ プラス
                for (double x = 0; x < XMax; x += ScaleX)
                {
                    // Positive X ticks run from the axis up to Y value 1 and negative ones up to
                    // 0.5. Both are measured in data units, so their pixel length depends on the Y
                    // scale.
                    g.DrawLine(pen, GetXPos(x), GetYPos(0), GetXPos(x), GetYPos(1));
                }

                // Xメモリ マイナス
                for (double x = 0; x > XMin; x -= ScaleX)
                {
                    g.DrawLine(pen, GetXPos(x), GetYPos(0), GetXPos(x), GetYPos(0.5));
                }

                // Yメモリ プラス
                for (double y = 0; y < YMax; y += ScaleY)
                {
                    // Y ticks extend 0.3 X units from the Y axis, so their pixel length follows
                    // the X scale.
                    g.DrawLine(pen, GetXPos(0), GetYPos(y), GetXPos(0.3), GetYPos(y));
                }

                // Yメモリ マイナス
                for (double y = 0; y > YMin; y -= ScaleY)
                {
                    g.DrawLine(pen, GetXPos(0), GetYPos(y), GetXPos(0.3), GetYPos(y));
                }
            }
        }

        /// <summary>
        /// 値描画
        /// </summary>
        /// <param name="g"></param>
        virtual protected void DrawValue(Graphics g)
        {
            // DrawLines needs two points at least
            if (data.Count < 2) return;

            // Points are joined in list order; they are not sorted by X.
            List<Point> point = new List<Point>();

            // データ取得
            for (int i = 0; i < data.Count(); i++)
            {
                // 座標計算
                point.Add(new Point(GetXPos(data[i].XValue), GetYPos(data[i].YValue)));
            }

            using (Pen pen = new Pen(Color.Red))
            {
                // ラインリスト描画
                g.DrawLines(pen, point.ToArray());
            }
        }

        #region 内部関数

        /// <summary>
        /// X座標位置算出
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private int GetXPos(double val)
        {
            // Example: Width 200, XMin 0 and XMax 100 give 2 pixels per unit, so val 25 maps to 50
            // + 10 = 60. The int cast truncates toward zero.
            int result = (int)(GetPxX() * (val - XMin));

            return result + offset;
        }

        /// <summary>
        /// Y座標位置算出
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private int GetYPos(double val)
        {
            int result = (int)(GetPxY() * (val - YMin));

            return result + offset;
        }

        /// <summary>
        /// X軸1目盛り pixel算出
        /// </summary>
        /// <returns></returns>
        private double GetPxX()
        {
            // The integer Width is divided by a double range, so the scale can be fractional; for
            // example, 200 / 80 = 2.5 pixels per unit.
            return MapSize.Width / (XMax - XMin);
        }

        /// <summary>
        /// Y軸1目盛り pixel算出
        /// </summary>
        /// <returns></returns>
        private double GetPxY()
        {
            return MapSize.Height / (YMax - YMin);
        }
        #endregion
    }

    /// <summary>
    /// グラフ描画クラス
    /// </summary>
    public class GraphData
    {
        public double XValue;
        public double YValue;

        public GraphData(double x, double y)
        {
            XValue = x;
            YValue = y;
        }
    }
}
