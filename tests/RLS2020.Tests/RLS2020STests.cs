/*
 * Tests the RLS-2020S plug-in end to end. Show opens the detection window, hands it to a test
 * action once the map exists, and closes it afterwards, rethrowing any failure. The tests then
 * check the setting files written or the values in a reopened window. The constructor hooks the
 * host events: UpdateSettingData supplies a new MapData and counts the requests, and Save keeps
 * the last event. AnswerNextDialog arms a second timer before an action that raises a message box.
 * ClickMap and MapPoint turn a direction and distance into a click on the view label.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS2020;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLS2020.Tests.TestHelpers;
using Timer = System.Windows.Forms.Timer;

namespace RLS2020.Tests
{
    /// <summary>
    /// RLS-2020S through its plug-in class as the program calls it, in a fresh copy of the shipped
    /// setting files; the modal window is driven from a WinForms timer inside its modal loop.
    /// </summary>
    public class RLS2020STests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own folder copy, plug-in
        /// and counters.
        /// </summary>
        private readonly string _settings = UseSettingsFolder();
        private readonly RLS2020S _plugin = new RLS2020S();
        private int _updates;
        private SaveEvent _saved;

        public RLS2020STests()
        {
            // _updates counts host requests; Interlocked keeps the count exact if the event
            // arrives on another thread.
            _plugin.UpdateSettingData += (s, e) => { _plugin.SensingMapData = new MapData(); Interlocked.Increment(ref _updates); };
            _plugin.Save += (s, e) => _saved = e;
        }

        [Fact]
        public void OpensWithMapAndStepsThroughPages()
        {
            Show(form =>
            {
                // The form's map configuration must hold the very MapData the host supplied.
                Assert.Same(_plugin.SensingMapData, Field<ConfigurationMapConfigure>(form, "_mapConfig").MapData);
                Label view = Field<Label>(form, "lblView");
                using (var bmp = new System.Drawing.Bitmap(view.Width, view.Height))
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                {
                    // The paint handler is called by reflection into a bitmap of the label's size.
                    // A corner pixel that differs from one a quarter of the way in shows the map
                    // was drawn.
                    form.GetType().GetMethod("lblView_Paint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { view, new PaintEventArgs(g, view.ClientRectangle) });
                    Assert.NotEqual(bmp.GetPixel(1, 1), bmp.GetPixel(view.Width / 4, view.Height / 4));
                }
                // The sequence skips tblPage6. At each step exactly one listed page is visible,
                // and Next is enabled on every page but the last.
                string[] pages = { "tblPage2", "tblPage3", "tblPage4", "tblPage5", "tblPage7", "tblPage8" };
                for (int page = 0; page < pages.Length; page++)
                {
                    Assert.Equal(pages[page], pages.Single(p => Field<Control>(form, p).Visible));
                    Assert.Equal(page < pages.Length - 1, Field<Button>(form, "btnNext").Enabled);
                    Click(form, "btnNext");
                }
            });
            // Opening the window asks the host for data once.
            Assert.Equal(1, _updates);
        }

        [Fact]
        public void AreaUpdateAsksTheHostForSensingData()
        {
            Show(form =>
            {
                Handler(form, "btnDetectionAreaSetting_Click");
                Click(form, "btnUpdateView1");
                // Opening made the first request and the update click should make the second,
                // which may arrive later, so messages are pumped for up to 100 × 50 ms = 5 s.
                for (int i = 0; i < 100 && _updates < 2; i++) { Thread.Sleep(50); Application.DoEvents(); }
                Click(form, "btnUpdateView1");
            });
            Assert.True(_updates >= 2);
        }

        [Fact]
        public void SaveWritesSettingsAndAreaAndReopenShowsThem()
        {
            Show(form =>
            {
                Click(form, "rdbHorizontal");
                Field<NumericUpDown>(form, "nudDetectMobSizeMin").Value = 70;
                Click(form, "rdbEnvResistEnhanced");
                Handler(form, "btnDetectionAreaSetting_Click");
                ClickMap(form, 20, 5000);       // two cut points cut the outline between 20 and 70 degrees
                ClickMap(form, 70, 5000);
                Handler(form, "btnExportSave_Click");
                Click(form, "btnSave");
            });
            Assert.True(_saved.DetectionSetting);
            Assert.Equal("1", Value(_settings, "search_user.conf", SEARCHUSR_NAMES.DETECT_TYPE));
            Assert.Equal("70", Value(_settings, "search_user.conf", SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN));
            // The enhanced environment-resistance choice is expected to save SEARCH_BAD_ENV as 2.
            Assert.Equal("2", Value(_settings, "search_user.conf", SEARCHUSR_NAMES.SEARCH_BAD_ENV));
            int[] area = new RLS2020SearchSetting(Path.Combine(_settings, "search_info.conf")).Distance;
            // Steps outside the cut keep 15000 mm, and at least one step inside it drops below
            // 14000.
            Assert.True(area.Min() < 14000 && area.Max() == 15000);

            Show(form =>
            {
                // Reopening must restore each choice, and the horizontal button must still be
                // enabled.
                Assert.True(Field<RadioButton>(form, "rdbHorizontal").Checked && Field<RadioButton>(form, "rdbHorizontal").Enabled);
                Assert.Equal(70, Field<NumericUpDown>(form, "nudDetectMobSizeMin").Value);
                Assert.True(Field<RadioButton>(form, "rdbEnvResistEnhanced").Checked);
            });
        }

        [Fact]
        public void AutoModeWithTheHorizontalFunctionReadsHorizontalAutoRefresh()
        {
            using (var form = new RLS2020SSettingForm { AutoFunction = 1 })
            {
                Property(form, "DetectType").SetValue(form, "3");
                Field<CheckBox>(form, "chkAreaAutoRefreshHDT").Checked = true;
                Field<CheckBox>(form, "chkAreaAutoRefreshVDT").Checked = false;
                Assert.Equal("1", Property(form, "AreaAutoRefresh").GetValue(form));
            }
        }

        [Fact]
        public void ConfirmKeepsTheAreaOnEveryActiveStepWhateverTheStepRatio()
        {
            // Ratios 1 and 3 give 95 and 285 total steps, each with 95 active. Both files are
            // rewritten before each opening, and Confirm must cap every step at 5000 either way.
            foreach (int ratio in new[] { 1, 3 })
            {
                WriteArea(_settings, "search_info.conf", 95 * ratio, 95, 8000);
                WriteArea(_settings, "search_init.conf", 95 * ratio, 95, 5000);
                Show(form =>
                {
                    Handler(form, "btnConfirm1_Click");
                    int[] distances = Field<LaserDetectorConfigurationMap>(form, "_map").GetDetectionAreaDistances();
                    Assert.Equal((5000, 5000), (distances.Min(), distances.Max()));
                });
            }
        }

        [Fact]
        public void MaskOfTheSecondTabIsSavedAndShownOnReopen()
        {
            Show(form =>
            {
                Handler(form, "btnMaskingSetting_Click");
                // The mask is painted on the second tab, so its name and enable state go to
                // mask2.conf, and mask1.conf must gain no cell with code 14.
                Field<TabControl>(form, "tabControl2").SelectedIndex = 1;
                Click(form, "rdbMask2Enable");
                Field<TextBox>(form, "txtMask2Name").Text = "Gate";
                Click(form, "rdbSelectMode");
                Label view = Field<Label>(form, "lblView");
                view.Refresh();
                // MapPoint reads the label's size, so Refresh comes first, as ClickMap also does.
                Mouse(view, "OnMouseMove", MouseButtons.Left, MapPoint(view, 45, 3000).X, MapPoint(view, 45, 3000).Y);
                Handler(form, "btnExportSave_Click");
                Click(form, "btnSave");
            });
            var mask2 = new MaskingSetting(Path.Combine(_settings, "mask2.conf"));
            Assert.Equal(("Gate", 1), (mask2.Name, mask2.Enable));
            Assert.Contains((byte)14, mask2.Cell.Cast<byte>());
            Assert.DoesNotContain((byte)14, new MaskingSetting(Path.Combine(_settings, "mask1.conf")).Cell.Cast<byte>());

            Show(form =>
            {
                Assert.Equal("Gate", Field<TextBox>(form, "txtMask2Name").Text);
                Assert.True(Field<RadioButton>(form, "rdbMask2Enable").Checked);
                // Mask 1 keeps its default name.
                Assert.Equal("Mask 1", Field<TextBox>(form, "txtMask1Name").Text);
            });
        }

        [Fact]
        public void MaskModeClickChecksTheClickedModeAfterConfirming()
        {
            Show(form =>
            {
                Handler(form, "btnMaskingSetting_Click");
                // The answer is armed before the click because the message box blocks inside Click
                // until it closes.
                AnswerNextDialog(DialogResult.OK);
                Click(form, "rdbMask1ModeAllocate");
                Assert.True(Field<RadioButton>(form, "rdbMask1ModeAllocate").Checked);
                Assert.False(Field<RadioButton>(form, "rdbMask1ModeMask").Checked);
                // Allocate mode offers five alarm choices.
                Assert.Equal(5, Field<ComboBox>(form, "cmbAllocateAlarm").Items.Count);
            });
        }

        /// <summary>
        /// Opens the detection settings window as the program does and runs drive once its map exists; the window
        /// is closed afterwards if drive left it open. Message boxes are left to drive (see AnswerNextDialog).
        /// </summary>
        private void Show(Action<RLS2020SSettingForm> drive)
        {
            // error and driven carry the tick's outcome out of the modal call; a failure inside
            // drive is rethrown after ShowSettingWindow returns, with its original stack trace.
            Exception error = null;
            bool driven = false;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<RLS2020SSettingForm>().FirstOrDefault();
                    // Ticks before the window is visible and its _map field is set do nothing, and
                    // the timer keeps polling every 50 ms.
                    if (form == null || !form.Visible || Field<object>(form, "_map") == null) return;
                    // The timer is stopped before drive runs, so a tick inside a nested modal
                    // loop, such as a message box, cannot run drive a second time.
                    timer.Stop();
                    driven = true;
                    try { drive(form); }
                    catch (Exception ex) { error = ex; }
                    // Closing the form ends the modal loop so ShowSettingWindow returns; drive may
                    // already have closed it through Save.
                    if (!form.IsDisposed && form.Visible) form.Close();
                };
                timer.Start();
                // The call blocks until the window closes; the timer ticks meanwhile because the
                // modal loop pumps messages.
                _plugin.ShowSettingWindow(false, false, 1f);
            }
            Assert.True(driven, "the window did not open");
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Answers the next message box with its button of the given result.</summary>
        private static void AnswerNextDialog(DialogResult answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Mono's message box is a MessageBoxForm (its OK button has no DialogResult): answer through the form.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                // The timer polls until a visible box appears and is disposed on the first hit, so
                // it answers one box only.
                if (box == null) return;
                timer.Dispose();
                // Setting DialogResult on a modal form closes it with that result.
                box.DialogResult = answer;
            };
            timer.Start();
        }

        /// <summary>Left click on the map at a direction (degrees) and distance (mm).</summary>
        private static void ClickMap(RLS2020SSettingForm form, double degree, double distance)
        {
            Label view = Field<Label>(form, "lblView");
            view.Refresh();
            System.Drawing.Point p = MapPoint(view, degree, distance);
            Mouse(view, "OnMouseMove", MouseButtons.None, p.X, p.Y);
            Mouse(view, "OnMouseDown", MouseButtons.Left, p.X, p.Y);
            Mouse(view, "OnMouseUp", MouseButtons.Left, p.X, p.Y);
        }

        /// <summary>The view point of a direction and distance: origin at (10, 10), 20 m * 1.2 across the view.</summary>
        private static System.Drawing.Point MapPoint(Label view, double degree, double distance)
        {
            // The view's smaller side spans 24000 mm. Example: a 480 px view gives 0.02 px/mm, so
            // 5000 mm at 0 degrees lands at x = 10 + 100 = 110.
            double ppm = Math.Min(view.Width, view.Height) / 24000.0, rad = degree * Math.PI / 180;
            return new System.Drawing.Point((int)(10 + distance * ppm * Math.Cos(rad)), (int)(10 + distance * ppm * Math.Sin(rad)));
        }
    }
}
