using System;
using System.Collections.Generic;
using System.Drawing;

namespace Alvaro.Detector.Laser.Map
{
    /// <summary>
    /// 【クラス】　設定画面用レーザー検知器マップ
    /// The map of a setting window: besides the base map it draws the detection area and lets the
    /// mouse edit its outline.
    /// </summary>
    /// <remarks>
    /// The detection area is the polygon from the origin through DetectionAreaPoints (world mm,
    /// sorted by direction) back to the origin. Its distance at a step is where the step's ray
    /// meets that outline. Cut points are mouse positions: the points whose direction lies between
    /// two cut points are removed.
    /// </remarks>
    public class LaserDetectorConfigurationMap : LaserDetectorMap
    {
        /// <summary>A point is under the mouse within this many pixels.</summary>
        private const float HitRadius = 5f;
        /// <summary>Directions closer than this (degrees) are the same.</summary>
        private const double SameDegree = 1e-4;

        private static readonly Color DetectionLineColor = Color.Red;
        private static readonly Color DetectionFillColor = Color.FromArgb(80, 255, 0, 0);
        private static readonly Color MovePointColor = Color.Orange;
        private static readonly Color CutPointColor = Color.Blue;

        /// <summary>Index of the point being moved; -1: none.</summary>
        private int _moveIndex = -1;
        /// <summary>Cut points (world mm).</summary>
        private readonly List<PointF> _cutPoints = new List<PointF>();

        /// <summary>
        /// Vertices of the detection area (world mm), sorted by direction.
        /// </summary>
        public List<PointF> DetectionAreaPoints { get; private set; }

        /// <summary>
        /// 0: view; 1: edit the detection area (the vertices are drawn).
        /// </summary>
        public int DetectionAreaMode { get; set; }

        /// <summary>
        /// 【関数】　クラスの初期化
        /// </summary>
        /// <param name="config">configuration kept for the mouse operations</param>
        public LaserDetectorConfigurationMap(ConfigurationMapConfigure config)
            : base(config)
        {
            DetectionAreaPoints = new List<PointF>();
        }

        /// <summary>
        /// 【関数】　検知エリア点追加
        /// Adds a vertex at an active step; a vertex already in that direction is replaced.
        /// </summary>
        /// <param name="distance">distance (mm)</param>
        /// <param name="step">active step (0 .. ActiveStep - 1)</param>
        /// <param name="select">true: the vertex becomes the one being moved</param>
        public void AddDetectionAreaPoint(int distance, int step, bool select)
        {
            int index = InsertPoint(Polar(ActiveStepDegree(_config, step), distance));
            if (select)
            {
                _moveIndex = index;
            }
        }

        /// <summary>
        /// 【関数】　検知エリア距離取得
        /// The distance of the outline at each active step; 0 where no outline crosses the step.
        /// </summary>
        /// <returns>one distance (mm) per active step</returns>
        public int[] GetDetectionAreaDistances()
        {
            int[] distances = new int[_config.MapData.MapDetectorSt.ActiveStep];
            for (int k = 0; k < distances.Length; k++)
            {
                distances[k] = (int)Math.Round(DistanceAt(ActiveStepDegree(_config, k)));
            }
            return distances;
        }

        /// <summary>
        /// 【関数】　全検知エリア点削除
        /// </summary>
        public void DelAllDetectionAreaPoint()
        {
            DetectionAreaPoints.Clear();
            _moveIndex = -1;
        }

        /// <summary>
        /// 【関数】　全カットポイント削除
        /// </summary>
        public void DelAllDetectionCutPoint()
        {
            _cutPoints.Clear();
        }

        /// <summary>
        /// 【関数】　移動点選択
        /// The vertex under the mouse becomes the one being moved (none if there is no vertex).
        /// </summary>
        public void CheckMoveDetectionAreaPoint()
        {
            _moveIndex = MouseOverIndex();
        }

        /// <summary>
        /// 【関数】　移動点有無
        /// </summary>
        /// <returns>true if a vertex is being moved</returns>
        public bool IsExistMoveDetectionAreaPoint()
        {
            return _moveIndex >= 0;
        }

        /// <summary>
        /// 【関数】　移動範囲内の点削除
        /// Removes the vertices whose direction lies between the moved vertex and the mouse,
        /// so that the moved vertex keeps its place in the order. Call before MoveDetectionAreaPoint.
        /// </summary>
        public void RemoveBetweenSelectedPoint()
        {
            if (_moveIndex < 0)
            {
                return;
            }
            PointF moved = DetectionAreaPoints[_moveIndex];
            double from = Degree(moved);
            double to = Degree(MouseWorld());
            double lo = Math.Min(from, to) - SameDegree;
            double hi = Math.Max(from, to) + SameDegree;
            for (int i = DetectionAreaPoints.Count - 1; i >= 0; i--)
            {
                double degree = Degree(DetectionAreaPoints[i]);
                if (i != _moveIndex && degree >= lo && degree <= hi)
                {
                    DetectionAreaPoints.RemoveAt(i);
                }
            }
            _moveIndex = DetectionAreaPoints.IndexOf(moved);
        }

        /// <summary>
        /// 【関数】　検知エリア点移動
        /// Moves the selected vertex to the mouse.
        /// </summary>
        public void MoveDetectionAreaPoint()
        {
            if (_moveIndex >= 0)
            {
                DetectionAreaPoints[_moveIndex] = MouseWorld();
            }
        }

        /// <summary>
        /// 【関数】　移動終了
        /// </summary>
        public void ReleaseMoveDetectionAreaPoint()
        {
            _moveIndex = -1;
        }

        /// <summary>
        /// 【関数】　カットポイント追加
        /// Adds the mouse position as a cut point.
        /// </summary>
        public void AddCurrentMouseToDetectionCutPoint()
        {
            _cutPoints.Add(MouseWorld());
        }

        /// <summary>
        /// 【関数】　カットポイント間の点削除
        /// With two cut points, removes the vertices whose direction lies strictly between them and
        /// clears the cut points. With fewer, does nothing.
        /// </summary>
        public void RemoveBetweenDetectionCutPoint()
        {
            if (_cutPoints.Count < 2)
            {
                return;
            }
            double a = Degree(_cutPoints[0]);
            double b = Degree(_cutPoints[1]);
            double lo = Math.Min(a, b) + SameDegree;
            double hi = Math.Max(a, b) - SameDegree;
            DetectionAreaPoints.RemoveAll(p => Degree(p) > lo && Degree(p) < hi);
            _cutPoints.Clear();
            _moveIndex = -1;
        }

        /// <summary>
        /// 【関数】　カットポイント有無
        /// </summary>
        /// <returns>true if there is a cut point</returns>
        public bool IsExistDetectionCutPoint()
        {
            return _cutPoints.Count > 0;
        }

        /// <summary>
        /// 【関数】　マウス下の点有無
        /// </summary>
        /// <returns>true if a vertex is under the mouse</returns>
        public bool IsExistMouseOverDetectionAreaPoint()
        {
            return MouseOverIndex() >= 0;
        }

        /// <summary>
        /// 【関数】　マウス下の点削除
        /// </summary>
        public void DeleteMouseOverDetectionAreaPoint()
        {
            int index = MouseOverIndex();
            if (index >= 0)
            {
                DetectionAreaPoints.RemoveAt(index);
                _moveIndex = -1;
            }
        }

        /// <summary>
        /// 【関数】　マウス位置に点追加
        /// Adds a vertex at the mouse.
        /// </summary>
        public void AddCurrentMouseToDetectionAreaPoint()
        {
            InsertPoint(MouseWorld());
        }

        /// <summary>
        /// Draws the detection area (filled when DrawFillDetectionArea); in edit mode also its
        /// vertices and the cut points.
        /// </summary>
        protected override void DrawDetectionArea(Graphics g, ConfigurationMapConfigure config)
        {
            if (!config.MapDrawingConfig.ShowDetectionArea || DetectionAreaPoints.Count == 0)
            {
                return;
            }
            PointF[] polygon = new PointF[DetectionAreaPoints.Count + 1];
            polygon[0] = WorldToView(config, PointF.Empty);
            for (int i = 0; i < DetectionAreaPoints.Count; i++)
            {
                polygon[i + 1] = WorldToView(config, DetectionAreaPoints[i]);
            }
            if (config.DrawFillDetectionArea)
            {
                using (Brush brush = new SolidBrush(DetectionFillColor))
                {
                    g.FillPolygon(brush, polygon);
                }
            }
            using (Pen pen = new Pen(DetectionLineColor, 2f))
            {
                g.DrawPolygon(pen, polygon);
            }
            if (DetectionAreaMode != 1)
            {
                return;
            }
            for (int i = 0; i < DetectionAreaPoints.Count; i++)
            {
                using (Brush brush = new SolidBrush(i == _moveIndex ? MovePointColor : DetectionLineColor))
                {
                    g.FillRectangle(brush, polygon[i + 1].X - 3, polygon[i + 1].Y - 3, 6, 6);
                }
            }
            foreach (PointF cut in _cutPoints)
            {
                PointF p = WorldToView(config, cut);
                using (Pen pen = new Pen(CutPointColor))
                {
                    g.DrawLine(pen, p.X - 4, p.Y - 4, p.X + 4, p.Y + 4);
                    g.DrawLine(pen, p.X - 4, p.Y + 4, p.X + 4, p.Y - 4);
                }
            }
        }

        /// <summary>
        /// The mouse position in world mm.
        /// </summary>
        private PointF MouseWorld()
        {
            return ViewToWorld(_config, _config.CurrentPoint);
        }

        /// <summary>
        /// Index of the vertex nearest the mouse within HitRadius; -1 if none.
        /// </summary>
        private int MouseOverIndex()
        {
            int found = -1;
            double best = HitRadius;
            for (int i = 0; i < DetectionAreaPoints.Count; i++)
            {
                PointF p = WorldToView(_config, DetectionAreaPoints[i]);
                double dx = p.X - _config.CurrentPoint.X;
                double dy = p.Y - _config.CurrentPoint.Y;
                double distance = Math.Sqrt(dx * dx + dy * dy);
                if (distance <= best)
                {
                    best = distance;
                    found = i;
                }
            }
            return found;
        }

        /// <summary>
        /// Inserts a vertex in direction order, replacing one in the same direction.
        /// </summary>
        /// <returns>index of the vertex</returns>
        private int InsertPoint(PointF world)
        {
            double degree = Degree(world);
            int index = 0;
            while (index < DetectionAreaPoints.Count && Degree(DetectionAreaPoints[index]) < degree - SameDegree)
            {
                index++;
            }
            if (index < DetectionAreaPoints.Count && Degree(DetectionAreaPoints[index]) <= degree + SameDegree)
            {
                DetectionAreaPoints[index] = world;
            }
            else
            {
                DetectionAreaPoints.Insert(index, world);
                if (_moveIndex >= index)
                {
                    _moveIndex++;
                }
            }
            return index;
        }

        /// <summary>
        /// Distance (mm) from the origin to the outline along a direction; 0 outside the outline's directions.
        /// </summary>
        private double DistanceAt(double degree)
        {
            List<PointF> points = DetectionAreaPoints;
            for (int i = 0; i < points.Count; i++)
            {
                double di = Degree(points[i]);
                if (Math.Abs(di - degree) <= SameDegree)
                {
                    return Math.Sqrt(points[i].X * (double)points[i].X + points[i].Y * (double)points[i].Y);
                }
                if (i + 1 < points.Count && di < degree && degree < Degree(points[i + 1]))
                {
                    // ray t*u meets segment a + s*(b - a): t = cross(a, b - a) / cross(u, b - a)
                    double rad = degree * Math.PI / 180.0;
                    double ux = Math.Cos(rad), uy = Math.Sin(rad);
                    double ax = points[i].X, ay = points[i].Y;
                    double dx = points[i + 1].X - ax, dy = points[i + 1].Y - ay;
                    return (ax * dy - ay * dx) / (ux * dy - uy * dx);
                }
            }
            return 0;
        }
    }
}
