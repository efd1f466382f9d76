using System;
using System.Collections.Generic;
using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　レーザー検知器マップ
    /// Draws the detector's map (scan area, support and area lines, mask cells, initial area)
    /// and paints mask cells under the mouse.
    /// </summary>
    /// <remarks>
    /// World coordinates are millimetres from the detector: x to the right, y downwards, so a
    /// direction of 0 degrees points right and the angle grows clockwise on screen. The view
    /// places the origin, scales by MaxDistance * Scale / Zoom, pans by OffsetX/Y and then
    /// mirrors (Horizontal: left-right, Vertical: top-bottom).
    /// </remarks>
    public class LaserDetectorMap
    {
        /// <summary>Background of the view.</summary>
        protected static readonly Color BackColor = Color.White;
        /// <summary>Fill of the scan area.</summary>
        protected static readonly Color ScanAreaColor = Color.FromArgb(255, 224, 224, 224);
        /// <summary>Outline of the scan area.</summary>
        protected static readonly Color ScanLineColor = Color.Gray;
        /// <summary>Distance support lines.</summary>
        protected static readonly Color SupportLineColor = Color.Silver;
        /// <summary>Area lines.</summary>
        protected static readonly Color AreaLineColor = Color.Blue;
        /// <summary>Initial (maximum) area.</summary>
        protected static readonly Color InitialAreaColor = Color.DimGray;

        /// <summary>
        /// The configuration the map was created with (mouse position, view placement).
        /// </summary>
        protected ConfigurationMapConfigure _config;

        /// <summary>
        /// Mask cells [row, column]; each holds a cell code (MapColors.CellColor gives its colour).
        /// </summary>
        public byte[,] MaskedArray { get; set; }

        /// <summary>
        /// true: the mask cells are drawn.
        /// </summary>
        public bool MaskedEnable { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        /// <param name="config">configuration kept for the mouse operations</param>
        public LaserDetectorMap(ConfigurationMapConfigure config)
        {
            _config = config;
        }

        /// <summary>
        /// 【関数】　マップ描画
        /// Draws the map onto the view as the configuration says.
        /// </summary>
        /// <param name="g">graphics of the view</param>
        /// <param name="config">configuration</param>
        public void GetAreaBmp(Graphics g, ConfigurationMapConfigure config)
        {
            MapDrawingConfigure d = config.MapDrawingConfig;
            g.Clear(BackColor);
            if (d.ShowScanArea)
            {
                DrawScanArea(g, config);
            }
            if (d.ShowSupportLine)
            {
                DrawSupportLines(g, config);
            }
            if (d.ShowMaskingArea && MaskedEnable)
            {
                DrawMaskingCells(g, config);
            }
            if (d.ShowAreaLine)
            {
                DrawAreaLines(g, config);
            }
            if (d.ShowInitialArea)
            {
                DrawInitialArea(g, config);
            }
            DrawDetectionArea(g, config);
        }

        /// <summary>
        /// 【関数】　マスクデータ追加
        /// Sets the mask cell under the mouse (CurrentPoint) to a code.
        /// </summary>
        /// <param name="flag">cell code</param>
        public void AddMaskingData(byte flag)
        {
            int row, column;
            if (GetMaskingCell(_config, _config.CurrentPoint, out row, out column))
            {
                MaskedArray[row, column] = flag;
            }
        }

        /// <summary>
        /// Draws the detection area; the base map has none.
        /// </summary>
        /// <param name="g">graphics of the view</param>
        /// <param name="config">configuration</param>
        protected virtual void DrawDetectionArea(Graphics g, ConfigurationMapConfigure config)
        {
        }

        #region Coordinates

        /// <summary>
        /// Pixels per millimetre.
        /// </summary>
        protected static double PixelPerMm(ConfigurationMapConfigure c)
        {
            Size size = c.MapDrawingConfig.MapSize;
            return Math.Min(size.Width, size.Height) / (c.AreaMapConfig.MaxDistance * (double)c.AreaMapConfig.Scale) * c.MapDrawingConfig.Zoom;
        }

        /// <summary>
        /// View position of the origin before panning and mirroring.
        /// </summary>
        private static PointF Origin(ConfigurationMapConfigure c)
        {
            MapDrawingConfigure d = c.MapDrawingConfig;
            if (c.AreaMapConfig.OriginType == 1)
            {
                return new PointF(d.StartOffset, d.StartOffset);
            }
            return new PointF(d.MapSize.Width / 2f, d.MapSize.Height / 2f);
        }

        /// <summary>
        /// World (mm) to view (pixels).
        /// </summary>
        protected static PointF WorldToView(ConfigurationMapConfigure c, PointF world)
        {
            MapDrawingConfigure d = c.MapDrawingConfig;
            double ppm = PixelPerMm(c);
            PointF o = Origin(c);
            double x = o.X + d.OffsetX + world.X * ppm;
            double y = o.Y + d.OffsetY + world.Y * ppm;
            if (d.Horizontal)
            {
                x = d.MapSize.Width - x;
            }
            if (d.Vertical)
            {
                y = d.MapSize.Height - y;
            }
            return new PointF((float)x, (float)y);
        }

        /// <summary>
        /// View (pixels) to world (mm).
        /// </summary>
        protected static PointF ViewToWorld(ConfigurationMapConfigure c, PointF view)
        {
            MapDrawingConfigure d = c.MapDrawingConfig;
            double ppm = PixelPerMm(c);
            PointF o = Origin(c);
            double x = d.Horizontal ? d.MapSize.Width - view.X : view.X;
            double y = d.Vertical ? d.MapSize.Height - view.Y : view.Y;
            return new PointF((float)((x - o.X - d.OffsetX) / ppm), (float)((y - o.Y - d.OffsetY) / ppm));
        }

        /// <summary>
        /// World point at a direction (degrees) and distance (mm).
        /// </summary>
        protected static PointF Polar(double degree, double distance)
        {
            double rad = degree * Math.PI / 180.0;
            return new PointF((float)(distance * Math.Cos(rad)), (float)(distance * Math.Sin(rad)));
        }

        /// <summary>
        /// Direction (degrees) of a world point.
        /// </summary>
        protected static double Degree(PointF world)
        {
            return Math.Atan2(world.Y, world.X) * 180.0 / Math.PI;
        }

        /// <summary>
        /// Direction (degrees) of a scan step (0 .. TotalStep - 1).
        /// </summary>
        protected static double StepDegree(ConfigurationMapConfigure c, double step)
        {
            AreaMapConfigure a = c.AreaMapConfig;
            return a.StartDegree + step * (a.EndDegree - a.StartDegree) / (c.TotalStep - 1);
        }

        /// <summary>
        /// Direction (degrees) of an active step (0 .. ActiveStep - 1).
        /// </summary>
        protected static double ActiveStepDegree(ConfigurationMapConfigure c, double index)
        {
            return StepDegree(c, index * (c.TotalStep / c.MapData.MapDetectorSt.ActiveStep));
        }

        /// <summary>
        /// The mask cell under a view point; false when there is none.
        /// </summary>
        protected bool GetMaskingCell(ConfigurationMapConfigure c, PointF view, out int row, out int column)
        {
            MaskingMapConfigure m = c.MaskingMapConfig;
            row = column = -1;
            if (MaskedArray == null || m.MaskingSize <= 0)
            {
                return false;
            }
            PointF w = ViewToWorld(c, view);
            column = (int)Math.Floor(w.X / m.MaskingSize) + m.OffsetBlockColumn;
            row = (int)Math.Floor(w.Y / m.MaskingSize) + m.OffsetBlockRow;
            return row >= 0 && row < MaskedArray.GetLength(0) && column >= 0 && column < MaskedArray.GetLength(1);
        }

        /// <summary>
        /// View points of an arc around the origin (at most one degree apart).
        /// </summary>
        private static List<PointF> Arc(ConfigurationMapConfigure c, double fromDegree, double toDegree, double distance)
        {
            List<PointF> points = new List<PointF>();
            int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(toDegree - fromDegree)));
            for (int i = 0; i <= n; i++)
            {
                points.Add(WorldToView(c, Polar(fromDegree + (toDegree - fromDegree) * i / n, distance)));
            }
            return points;
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Scan area: the sector from StartDegree to EndDegree (or StartStep to EndStep) of radius MaxDistance.
        /// </summary>
        private static void DrawScanArea(Graphics g, ConfigurationMapConfigure c)
        {
            MapDrawingConfigure d = c.MapDrawingConfig;
            double from = c.AreaMapConfig.StartDegree;
            double to = c.AreaMapConfig.EndDegree;
            if (d.DrawStepRange)
            {
                from = StepDegree(c, d.StartStep);
                to = StepDegree(c, d.EndStep);
            }
            List<PointF> points = Arc(c, from, to, c.AreaMapConfig.MaxDistance);
            points.Insert(0, WorldToView(c, PointF.Empty));
            if (d.ScanAreaDrawStep)
            {
                using (Brush brush = new SolidBrush(ScanAreaColor))
                {
                    g.FillPolygon(brush, points.ToArray());
                }
            }
            using (Pen pen = new Pen(ScanLineColor))
            {
                g.DrawPolygon(pen, points.ToArray());
            }
        }

        /// <summary>
        /// Support lines: arcs every LineInterval metres inside the scan area.
        /// </summary>
        private static void DrawSupportLines(Graphics g, ConfigurationMapConfigure c)
        {
            AreaMapConfigure a = c.AreaMapConfig;
            if (a.LineInterval <= 0)
            {
                return;
            }
            using (Pen pen = new Pen(SupportLineColor))
            {
                for (int r = a.LineInterval * 1000; r <= a.MaxDistance; r += a.LineInterval * 1000)
                {
                    g.DrawLines(pen, Arc(c, a.StartDegree, a.EndDegree, r).ToArray());
                }
            }
        }

        /// <summary>
        /// Mask cells in the colour of their code; codes without a colour are not drawn.
        /// With the mouse on the view in select mode, the cell under it is framed.
        /// </summary>
        private void DrawMaskingCells(Graphics g, ConfigurationMapConfigure c)
        {
            MaskingMapConfigure m = c.MaskingMapConfig;
            if (MaskedArray == null || m.MaskingSize <= 0)
            {
                return;
            }
            for (int row = 0; row < MaskedArray.GetLength(0); row++)
            {
                for (int column = 0; column < MaskedArray.GetLength(1); column++)
                {
                    MaskingCellColor cell = c.MapColors.CellColor.Find(x => x.CellValue == MaskedArray[row, column]);
                    if (cell == null)
                    {
                        continue;
                    }
                    using (Brush brush = new SolidBrush(cell.Color))
                    {
                        g.FillRectangle(brush, CellRectangle(c, row, column));
                    }
                }
            }
            int r, col;
            if (c.MouseOnView && m.Operation == 1 && GetMaskingCell(c, c.CurrentPoint, out r, out col))
            {
                RectangleF rect = CellRectangle(c, r, col);
                g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            }
        }

        /// <summary>
        /// View rectangle of a mask cell.
        /// </summary>
        private static RectangleF CellRectangle(ConfigurationMapConfigure c, int row, int column)
        {
            MaskingMapConfigure m = c.MaskingMapConfig;
            float x = (column - m.OffsetBlockColumn) * (float)m.MaskingSize;
            float y = (row - m.OffsetBlockRow) * (float)m.MaskingSize;
            PointF p1 = WorldToView(c, new PointF(x, y));
            PointF p2 = WorldToView(c, new PointF(x + m.MaskingSize, y + m.MaskingSize));
            return RectangleF.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
        }

        /// <summary>
        /// Area lines: the area AreaLineH wide and AreaLineV high from the origin.
        /// </summary>
        private static void DrawAreaLines(Graphics g, ConfigurationMapConfigure c)
        {
            MapDetectorSettings s = c.MapData.MapDetectorSt;
            if (s.AreaLineH <= 0 || s.AreaLineV <= 0)
            {
                return;
            }
            PointF[] points =
            {
                WorldToView(c, new PointF(s.AreaLineH, 0)),
                WorldToView(c, new PointF(s.AreaLineH, s.AreaLineV)),
                WorldToView(c, new PointF(0, s.AreaLineV))
            };
            using (Pen pen = new Pen(AreaLineColor))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawLines(pen, points);
            }
        }

        /// <summary>
        /// Initial area: InitialArea[j] holds the detector's step order, which runs opposite to the map's
        /// active steps, so it is drawn at active step ActiveStep - 1 - j.
        /// </summary>
        private static void DrawInitialArea(Graphics g, ConfigurationMapConfigure c)
        {
            int[] area = c.MapData.MapMeasureDt.InitialArea;
            if (area == null || area.Length < 2)
            {
                return;
            }
            PointF[] points = new PointF[area.Length];
            for (int j = 0; j < area.Length; j++)
            {
                points[j] = WorldToView(c, Polar(ActiveStepDegree(c, area.Length - 1 - j), area[j]));
            }
            using (Pen pen = new Pen(InitialAreaColor))
            {
                g.DrawLines(pen, points);
            }
        }

        #endregion
    }
}
