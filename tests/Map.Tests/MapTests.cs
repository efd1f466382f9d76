/*
 * Tests the laser detector configuration map: placing, moving, adding, deleting and cutting
 * detection-area vertices, painting masking cells, and drawing the outline and scan sector. Config
 * builds one fixed geometry: a 400 px view, a 20000 mm range, 380 total steps with 190 active, and
 * origin type 1 with a 10 px offset. View turns a step and distance into the view pixel the map
 * should use, and the tests write it to CurrentPoint to act as the mouse. MapWithPoints puts every
 * active step at one distance, and Draw renders the map's area into a new 400 × 400 bitmap.
 */
using System;
using System.Drawing;
using Alvaro.Detector.Laser.Map;
using Xunit;

namespace Map.Tests
{
    // World mm -> view: origin at (10,10) (OriginType 1, StartOffset 10), 400 px / 20000 mm * Zoom.
    public class MapTests
    {
        private static ConfigurationMapConfigure Config(float zoom)
        {
            // At 0.5 degrees a step, the 190 active steps run from -2.25 to 92.25 degrees, inside
            // StartDegree..EndDegree.
            var c = new ConfigurationMapConfigure();
            c.AreaMapConfig.Scale = 1f;
            c.AreaMapConfig.MaxDistance = 20000;
            c.AreaMapConfig.StartDegree = -2.25f;
            c.AreaMapConfig.EndDegree = 92.5f;
            c.AreaMapConfig.OriginType = 1;
            c.MapDrawingConfig.StartOffset = 10;
            c.MapDrawingConfig.Zoom = zoom;
            c.MapDrawingConfig.MapSize = new Size(400, 400);
            c.TotalStep = 380;
            c.MapData.MapDetectorSt.ActiveStep = 190;
            return c;
        }

        // View pixel of a point at an active step (0.5 deg apart) and distance, as the map places it.
        private static Point View(ConfigurationMapConfigure c, double step, double distance)
        {
            // Example: step 100 is -2.25 + 50 = 47.75 degrees. At zoom 10, ppm is 400 / 20000 × 10
            // = 0.2 px/mm, so 4000 mm lies about 800 px out, past the 400 px view; the map works
            // from CurrentPoint regardless.
            double rad = (-2.25 + step * 0.5) * Math.PI / 180;
            double ppm = 400.0 / 20000 * c.MapDrawingConfig.Zoom;
            return new Point((int)Math.Round(10 + distance * Math.Cos(rad) * ppm), (int)Math.Round(10 + distance * Math.Sin(rad) * ppm));
        }

        private static LaserDetectorConfigurationMap MapWithPoints(ConfigurationMapConfigure c, int distance)
        {
            var map = new LaserDetectorConfigurationMap(c);
            for (int k = 0; k < 190; k++)
            {
                // k is the active step index 0..189, and the distance is in mm.
                map.AddDetectionAreaPoint(distance, k, false);
            }
            return map;
        }

        private static Bitmap Draw(LaserDetectorMap map, ConfigurationMapConfigure c)
        {
            var bmp = new Bitmap(400, 400);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                map.GetAreaBmp(g, c);
            }
            return bmp;
        }

        [Fact]
        public void DistancesPerStepFollowPointsAddedAndMoved()
        {
            var c = Config(10f);
            var map = new LaserDetectorConfigurationMap(c);
            for (int k = 0; k < 190; k++)
            {
                // Distances rise 10 mm a step: step 0 is 3000 and step 189 is 3000 + 1890 = 4890.
                map.AddDetectionAreaPoint(3000 + 10 * k, k, false);
            }
            int[] d = map.GetDetectionAreaDistances();
            Assert.Equal(190, d.Length);
            Assert.Equal(3000, d[0]);
            Assert.Equal(4890, d[189]);

            // drag the vertex of step 100 outwards along its ray, as the form's mouse handlers do
            c.CurrentPoint = View(c, 100, 4000);
            // The vertex of step 100 is picked from CurrentPoint at its present 4000 mm.
            // CurrentPoint then moves to 8000 mm before the move is applied and released.
            map.CheckMoveDetectionAreaPoint();
            Assert.True(map.IsExistMoveDetectionAreaPoint());
            c.CurrentPoint = View(c, 100, 8000);
            map.RemoveBetweenSelectedPoint();
            map.MoveDetectionAreaPoint();
            map.ReleaseMoveDetectionAreaPoint();
            d = map.GetDetectionAreaDistances();
            // the mouse lands on a whole pixel, a hair off the ray, on a steep edge
            Assert.InRange(d[100], 7500, 8010);
            // The neighbours keep 3000 + 10k, and the count stays 190, so the drag changed one
            // vertex and removed none.
            Assert.Equal(3990, d[99]);
            Assert.Equal(4010, d[101]);
            Assert.Equal(190, map.DetectionAreaPoints.Count);
        }

        [Fact]
        public void PointIsAddedAndDeletedUnderTheMouse()
        {
            var c = Config(1f);
            var map = new LaserDetectorConfigurationMap(c);
            map.AddDetectionAreaPoint(10000, 0, false);
            map.AddDetectionAreaPoint(10000, 95, false);
            map.AddDetectionAreaPoint(10000, 189, false);
            // before holds the per-step distances of this three-vertex outline, for comparison
            // after the add and the delete.
            int[] before = map.GetDetectionAreaDistances();

            // Step 140 at 15000 mm is far from the three vertices, so nothing is under the mouse
            // until a point is added there. Adding it lifts the count to 4 and the step-140
            // distance to about 15000.
            c.CurrentPoint = View(c, 140, 15000);
            Assert.False(map.IsExistMouseOverDetectionAreaPoint());
            map.AddCurrentMouseToDetectionAreaPoint();
            Assert.Equal(4, map.DetectionAreaPoints.Count);
            Assert.True(map.IsExistMouseOverDetectionAreaPoint());
            Assert.InRange(map.GetDetectionAreaDistances()[140], 14900, 15100);

            map.DeleteMouseOverDetectionAreaPoint();
            Assert.Equal(3, map.DetectionAreaPoints.Count);
            // Deleting the point under the mouse must give back exactly the earlier per-step
            // distances.
            Assert.Equal(before, map.GetDetectionAreaDistances());
        }

        [Fact]
        public void PointsBetweenTwoCutPointsGo()
        {
            var c = Config(10f);
            var map = MapWithPoints(c, 5000);
            // The cut point lies halfway between steps 50 and 51. With only one cut point, the
            // removal leaves all 190 vertices.
            c.CurrentPoint = View(c, 50.5, 5000);
            map.AddCurrentMouseToDetectionCutPoint();
            map.RemoveBetweenDetectionCutPoint();
            Assert.Equal(190, map.DetectionAreaPoints.Count);
            // The second cut, between steps 59 and 60, encloses vertices 51..59, nine of them, so
            // 190 − 9 = 181 remain and both cut points are used up.
            c.CurrentPoint = View(c, 59.5, 5000);
            map.AddCurrentMouseToDetectionCutPoint();
            map.RemoveBetweenDetectionCutPoint();

            Assert.Equal(181, map.DetectionAreaPoints.Count);
            Assert.False(map.IsExistDetectionCutPoint());
            int[] d = map.GetDetectionAreaDistances();
            Assert.Equal(5000, d[50]);
            // Step 50 keeps its vertex at 5000. Step 55 now lies on the straight chord between the
            // cuts, which runs inside the 5000 mm arc, so its distance is just under 5000.
            Assert.InRange(d[55], 4900, 4999);
        }

        [Fact]
        public void PaintedCellTakesTheCodesColour()
        {
            var c = Config(1f);
            c.MapColors.CellColor.Add(new MaskingCellColor(1, Color.FromArgb(255, 192, 0, 255)));
            c.MapDrawingConfig.ShowMaskingArea = true;
            // Cells are 1000 mm with a 5-cell row and column offset. Every cell starts at 15, so
            // only the painted cell differs.
            c.MaskingMapConfig.MaskingSize = 1000;
            c.MaskingMapConfig.OffsetBlockRow = 5;
            c.MaskingMapConfig.OffsetBlockColumn = 5;
            var map = new LaserDetectorConfigurationMap(c) { MaskedArray = new byte[30, 30], MaskedEnable = true };
            for (int i = 0; i < 30; i++)
                for (int j = 0; j < 30; j++)
                    map.MaskedArray[i, j] = 15;

            c.CurrentPoint = new Point(115, 75); // world (5250, 3250) mm: column 5 + 5, row 3 + 5
            // At zoom 1 a pixel is 50 mm: (115 − 10) × 50 = 5250 and (75 − 10) × 50 = 3250. The
            // array is indexed [row, column], so the cell written is [8, 10].
            map.AddMaskingData(1);
            Assert.Equal(1, map.MaskedArray[8, 10]);
            using (Bitmap bmp = Draw(map, c))
            {
                Assert.Equal(Color.FromArgb(255, 192, 0, 255).ToArgb(), bmp.GetPixel(115, 75).ToArgb());
                // 20 px to the right is 1000 mm further on, the next column, which still holds 15
                // and is expected to draw white.
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(135, 75).ToArgb());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OutlineIsDrawnWhereTheConfigPutsIt(bool horizontal)
        {
            var c = Config(1f);
            c.MapDrawingConfig.ShowDetectionArea = true;
            c.DrawFillDetectionArea = true;
            c.MapDrawingConfig.Horizontal = horizontal;
            var map = new LaserDetectorConfigurationMap(c);
            // edge from view (300,60) to (60,300) (unmirrored) passes through (180,180)
            c.CurrentPoint = new Point(horizontal ? 100 : 300, 60);
            map.AddCurrentMouseToDetectionAreaPoint();
            c.CurrentPoint = new Point(horizontal ? 340 : 60, 300);
            map.AddCurrentMouseToDetectionAreaPoint();

            using (Bitmap bmp = Draw(map, c))
            {
                // Horizontal mirrors x within the 400 px view as 400 − x. The clicks 300 and 60
                // become 100 and 340, and the edge midpoint 180 becomes 220.
                int x = horizontal ? 220 : 180;
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(x, 180).ToArgb());
                // (100, 100) lies between the origin and the edge, so it must be filled; (250,
                // 250) lies beyond the edge and stays white; both x values are mirrored as above.
                int inside = horizontal ? 300 : 100, outside = horizontal ? 150 : 250;
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(inside, 100).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(outside, 250).ToArgb());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ScanAreaIsDrawnWhereTheConfigPutsIt(bool vertical)
        {
            var c = Config(1f);
            c.MapDrawingConfig.ShowScanArea = true;
            c.MapDrawingConfig.ScanAreaDrawStep = true;
            // Vertical flips the view top to bottom, so the two sample rows swap between 50 and
            // 350.
            c.MapDrawingConfig.Vertical = vertical;
            var map = new LaserDetectorConfigurationMap(c);
            using (Bitmap bmp = Draw(map, c))
            {
                // world (15000, 2000) mm lies in the sector; (15000, 17000) lies beyond 20000 mm
                Color inFan = bmp.GetPixel(310, vertical ? 350 : 50);
                // At 50 mm a pixel, x 310 is 15000 mm and y 350 is 17000 mm. That point is about
                // 22670 mm from the origin, the square root of 15000² + 17000², which is past the
                // 20000 mm range.
                Color beyond = bmp.GetPixel(310, vertical ? 50 : 350);
                Assert.Equal(Color.FromArgb(224, 224, 224).ToArgb(), inFan.ToArgb());
                Assert.Equal(Color.White.ToArgb(), beyond.ToArgb());
            }
        }
    }
}
