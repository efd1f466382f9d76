/*
 * Drives the RLS-2020I plug-in's detection and I/O setting windows through their controls, in a
 * settings folder from UseSettingsFolder, then checks the setting files written. Plugin wires the
 * two host events: UpdateSettingData answers with a new MapData, and Save records each event, so a
 * test can assert how many saves happened and of which kind. ShownForm readies a form up to its
 * Shown handler without displaying it, for tests that call single button handlers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS2020;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLS2020.Tests.TestHelpers;

namespace RLS2020.Tests
{
    public class RLS2020ITests
    {
        /// <summary>The plug-in as the program joins it: map data on request, Save events recorded.</summary>
        private static RLS2020I Plugin(List<SaveEvent> saves)
        {
            var plugin = new RLS2020I();
            plugin.UpdateSettingData += (s, e) => plugin.SensingMapData = new MapData();
            plugin.Save += (s, e) => saves.Add(e);
            return plugin;
        }

        [Fact]
        public void DetectionWindowEditsAreaPaintsMaskAndSaves()
        {
            string settings = UseSettingsFolder();
            var saves = new List<SaveEvent>();
            RLS2020I plugin = Plugin(saves);
            // ShowSettingWindow is modal; the lambda drives the open window while that call
            // blocks.
            DriveModal<RLS2020ISettingForm>(() => plugin.ShowSettingWindow(false, false, 1f), form =>
            {
                var view = Field<Label>(form, "lblView");
                // Choosing horizontal on page 1 is expected to save DETECT_TYPE as 1 and to show
                // checked on reopening.
                Click(form, "rdbHorizontal");
                // Three Next clicks lead from page 1 to page 4, the area page.
                for (int page = 1; page <= 3; page++)
                    Click(form, "btnNext");
                foreach (var p in new[] { new { X = 104, Y = 44 }, new { X = 60, Y = 97 } })
                {   // page 4, area: two clicks (20 and 60 degrees) cut out the vertices between them
                    // The move comes first so the mouse position is in place before the press and
                    // release, as with a real click.
                    Mouse(view, "OnMouseMove", MouseButtons.None, p.X, p.Y);
                    Mouse(view, "OnMouseDown", MouseButtons.Left, p.X, p.Y);
                    Mouse(view, "OnMouseUp", MouseButtons.Left, p.X, p.Y);
                }
                Click(form, "btnNext");
                Click(form, "rdbMask1Enable");                             // page 5, masking: paint with "Mask"
                Click(form, "rdbSelectMode");
                // Moving with the left button held paints in select mode, and the saved mask is
                // expected to contain code 14.
                Mouse(view, "OnMouseMove", MouseButtons.Left, 100, 100);
                Click(form, "btnNext");
                // Next is disabled on the last page.
                Assert.False(Field<Button>(form, "btnNext").Enabled);
                Click(form, "btnSave");
                Assert.False(form.Visible);
            });
            // Exactly one Save event, and it is flagged as a detection setting.
            Assert.True(saves.Single().DetectionSetting);
            Assert.Equal("1", Value(settings, "search_user.conf", SEARCHUSR_NAMES.DETECT_TYPE));
            // The cut is expected to pull at least one saved step below 15000 mm.
            Assert.True(new RLS2020SearchInit(Path.Combine(settings, "search_info.conf")).Distance.Min() < 15000);
            var mask = new MaskingSetting(Path.Combine(settings, "mask1.conf"));
            Assert.Equal(1, mask.Enable);
            Assert.Contains((byte)14, mask.Cell.Cast<byte>());
            // A second opening reads the files back, and the horizontal choice must have survived.
            DriveModal<RLS2020ISettingForm>(() => plugin.ShowSettingWindow(false, false, 1f),
                form => Assert.True(Field<RadioButton>(form, "rdbHorizontal").Checked));
        }

        [Fact]
        public void IOWindowRefusesBroadcastAddressThenSaves()
        {
            string settings = UseSettingsFolder();
            var saves = new List<SaveEvent>();
            RLS2020I plugin = Plugin(saves);
            DriveModal<IOSettingForm>(() => plugin.ShowIOSettingWindow(), form =>
            {
                Field<TextBox>(form, "txtGenericUdpIp").Text = "192.168.0.255";
                Click(form, "btnSave");                                   // refused with a message box
                // While the address is refused, no Save event fires and the window stays open for
                // the second try.
                Assert.Empty(saves);
                Field<TextBox>(form, "txtGenericUdpIp").Text = "192.168.0.20";
                // The NC choice for relay output 1 is expected to save RELAY_OUT1_NO_ENABLE as 0.
                Field<RadioButton>(form, "rdbRelayOut1NoEnableNC").Checked = true;
                Click(form, "btnSave");
                Assert.False(form.Visible);
            });
            Assert.True(saves.Single().IOSetting);
            Assert.Equal("192.168.0.20", Value(settings, "search_comm.conf", SEARCHCOMM_NAMES.GENERIC_UDP_IP));
            Assert.Equal("0", Value(settings, "search_user.conf", SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE));
            Assert.Equal("0", Value(settings, "search_user.conf", SEARCHUSR_NAMES.STATE_SETTING_SITUATION));
        }

        /// <summary>A detection settings form past its Shown handler (not shown).</summary>
        private static RLS2020ISettingForm ShownForm()
        {
            var form = new RLS2020ISettingForm { Zoom = 1f };
            form.SetMapData(new MapData());
            // The Shown handler is called by reflection, so the form is prepared as on display
            // without being shown.
            Handler(form, "RLS2020ISettingForm_Shown");
            return form;
        }

        [Fact]
        public void AutoModeWithBikeFunctionReadsHorizontalAutoRefresh()
        {
            UseSettingsFolder();
            using (var form = new RLS2020ISettingForm { AutoFunction = (int)AutoFunctionList.Bike })
            {
                // With DetectType 3 and the Bike function, the horizontal auto-refresh box decides
                // AreaAutoRefresh and the vertical one is not used.
                Property(form, "DetectType").SetValue(form, "3");
                Field<CheckBox>(form, "chkAreaAutoRefreshHDT").Checked = true;
                Field<CheckBox>(form, "chkAreaAutoRefreshVDT").Checked = false;
                Assert.Equal("1", Property(form, "AreaAutoRefresh").GetValue(form));
            }
        }

        [Fact]
        public void ConfirmCapsAreaAtInitialAreaWhenEveryStepIsActive()
        {
            string settings = UseSettingsFolder();
            // Every one of the 190 steps is active, and the current area at 8000 mm lies beyond
            // the initial area at 5000 mm.
            WriteArea(settings, "search_info.conf", 190, 190, 8000);
            WriteArea(settings, "search_init.conf", 190, 190, 5000);
            using (RLS2020ISettingForm form = ShownForm())
            {
                Handler(form, "btnConfirm1_Click");
                int[] distances = Field<LaserDetectorConfigurationMap>(form, "_map").GetDetectionAreaDistances();
                // Confirm caps each step at the initial area, so every step becomes 5000.
                Assert.Equal((5000, 5000), (distances.Min(), distances.Max()));
            }
        }

        [Fact]
        public void ClearAreaRestoresInitialAreaOfItsOwnStepCount()
        {
            string settings = UseSettingsFolder();
            // The initial area has 95 active steps out of 190, and clearing restores that many
            // vertices.
            WriteArea(settings, "search_init.conf", 190, 95, 5000);
            using (RLS2020ISettingForm form = ShownForm())
            {
                Handler(form, "btnClearDetectionArea_Click");
                Assert.Equal(95, Field<LaserDetectorConfigurationMap>(form, "_map").DetectionAreaPoints.Count);
            }
        }
    }
}
