/*
 * Ties a set of detector settings, each kept as a numeric string, to the form's radio buttons,
 * numeric boxes and track bars, and runs the page-by-page setting form around them. Each state or
 * area property reads its controls back into a string. On set, it parses the string into the
 * controls and disables them when the text cannot be shown. The parameterless constructor builds
 * the controls, the timer, the settings tables and the map colours. The ListTable constructor runs
 * it first and then copies chosen keys from the given table into _searchUsrSettings. The Shown
 * handler creates _map, which the section buttons later write to, and the Save and UpdateArea
 * events are raised through OnSave and OnUpdateArea.
 */
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace Alvaro.Detector.Laser.RLS2020 {
    public partial class RLS2020ISettingForm : Form {
        public int AutoFunction {
            get;
            set;
        }

        private IContainer components = null;

        /// <summary>
        /// The getter returns the enum's integer as a string for whichever radio is checked,
        /// testing Disable first. It returns null when neither is checked, as happens after the
        /// setter's fallback has cleared both.
        /// </summary>
        protected string StateMaskEnable {
            get {
                if (rdbStateMaskDisable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                else if (rdbStateMaskEnable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                else
                    return null;
            }
            // Only the integer text of DISABLE or ENABLE is accepted, and the matching radio is
            // checked while the other is unchecked explicitly. Any other number falls into
            // default, and a null or non-numeric string makes int.Parse throw into the catch. Both
            // leave the pair unchecked and disabled, so the getter then returns null. Nothing here
            // sets Enabled back to true, so a pair disabled by a bad value stays disabled after a
            // later valid one.
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:
                            rdbStateMaskEnable.Checked = false;
                            rdbStateMaskDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:
                            rdbStateMaskEnable.Checked = true;
                            rdbStateMaskDisable.Checked = false;
                            break;
                        default:
                            rdbStateMaskEnable.Checked = 
                                rdbStateMaskDisable.Checked =
                                rdbStateMaskEnable.Enabled =
                                rdbStateMaskDisable.Enabled = false;
                            break;
                    }
                } catch {
                    rdbStateMaskEnable.Checked = 
                        rdbStateMaskDisable.Checked =
                        rdbStateMaskEnable.Enabled =
                        rdbStateMaskDisable.Enabled = false;
                }
            }
        }
        protected string StateMaskTime {
            // The cast to int truncates the box's decimal, so 12.7 reads back as "12".
            get { return ((int)nudStateMaskTime.Value).ToString(); }
            set {
                // decimal.Parse throws on null or non-numeric text, and NumericUpDown throws for a
                // value outside its Minimum and Maximum. Either way the old value stays and the
                // box is disabled for good, because no setter re-enables it.
                try { nudStateMaskTime.Value = decimal.Parse(value); } catch { nudStateMaskTime.Enabled = false; }
            }
        }
        protected string StateMaskRate {
            // Unlike the time values, the rate keeps its fraction: the decimal goes through
            // double, so 0.5 reads back as "0.5", formatted with the current culture.
            get { return ((double)nudStateMaskRate.Value).ToString(); }
            set {
                // Same fallback as StateMaskTime: a parse failure or out-of-range value disables
                // the box and keeps its old value.
                try { nudStateMaskRate.Value = decimal.Parse(value); } catch { nudStateMaskRate.Enabled = false; }
            }
        }
        protected string StateMaskSens {
            get {
                // The radios are tested in the order Low, High, Middle, and null is returned when
                // none of the three is checked.
                if (rdbStateMaskSensL.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.LOW).ToString("d");
                else if (rdbStateMaskSensH.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.HIGH).ToString("d");
                else if (rdbStateMaskSensM.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE).ToString("d");
                else
                    return null;
            }
            // Each valid level checks its own radio and unchecks the other two explicitly. An
            // unknown number or unparsable text clears and disables all three, after which the
            // getter returns null.
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.LOW:
                            rdbStateMaskSensL.Checked = true;
                            rdbStateMaskSensM.Checked = false;
                            rdbStateMaskSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE:
                            rdbStateMaskSensL.Checked = false;
                            rdbStateMaskSensM.Checked = true;
                            rdbStateMaskSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.HIGH:
                            rdbStateMaskSensL.Checked = false;
                            rdbStateMaskSensM.Checked = false;
                            rdbStateMaskSensH.Checked = true;
                            break;
                        default:
                            rdbStateMaskSensL.Checked = 
                                rdbStateMaskSensM.Checked = 
                                rdbStateMaskSensH.Checked = 
                                rdbStateMaskSensL.Enabled = 
                                rdbStateMaskSensM.Enabled = 
                                rdbStateMaskSensH.Enabled = false;
                            break;
                    }
                } catch {
                    rdbStateMaskSensL.Checked =
                        rdbStateMaskSensM.Checked =
                        rdbStateMaskSensH.Checked =
                        rdbStateMaskSensL.Enabled =
                        rdbStateMaskSensM.Enabled =
                        rdbStateMaskSensH.Enabled = false;
                }
            }
        }
        protected string StateAreaChangeEnable {
            get {
                // Same Disable-first mapping as StateMaskEnable, returning null when neither
                // area-change radio is checked.
                if (rdbStateAreaChangeDisable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                else if (rdbStateAreaChangeEnable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                else
                    return null;
            }
            // Valid DISABLE or ENABLE text checks one radio and unchecks the other, and an unknown
            // number clears and disables both.
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:
                            rdbStateAreaChangeEnable.Checked = false;
                            rdbStateAreaChangeDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:
                            rdbStateAreaChangeEnable.Checked = true;
                            rdbStateAreaChangeDisable.Checked = false;
                            break;
                        default:
                            rdbStateAreaChangeEnable.Checked =
                                rdbStateAreaChangeDisable.Checked =
                                rdbStateAreaChangeEnable.Enabled =
                                rdbStateAreaChangeDisable.Enabled = false;
                            break;
                    }
                } catch {
                    // On a parse failure this catch only disables the pair and leaves their
                    // Checked states as they were, so the getter can still return the earlier
                    // choice. An unknown number in default clears them as well.
                    rdbStateAreaChangeEnable.Enabled = false;
                    rdbStateAreaChangeDisable.Enabled = false;
                }
            }
        }
        protected string StateAreaChangeTime {
            // Truncates to an integer string like the other time values, so 3.9 reads back as "3".
            get { return ((int)nudStateAreaChangeTime.Value).ToString(); }
            set {
                // Unparsable or out-of-range text disables the box and leaves its previous value.
                try { nudStateAreaChangeTime.Value = decimal.Parse(value); } catch { nudStateAreaChangeTime.Enabled = false; }
            }
        }
        protected string StateAreaChangeSens {
            get {
                // Checks Low, then High, then Middle, and returns null when none is checked.
                if (rdbStateAreaChangeSensL.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.LOW).ToString("d");
                else if (rdbStateAreaChangeSensH.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.HIGH).ToString("d");
                else if (rdbStateAreaChangeSensM.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE).ToString("d");
                else
                    return null;
            }
            // Same three-way mapping as StateMaskSens: one radio is checked per valid level, and
            // any other input clears and disables all three.
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.LOW:
                            rdbStateAreaChangeSensL.Checked = true;
                            rdbStateAreaChangeSensM.Checked = false;
                            rdbStateAreaChangeSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE:
                            rdbStateAreaChangeSensL.Checked = false;
                            rdbStateAreaChangeSensM.Checked = true;
                            rdbStateAreaChangeSensH.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SENS.HIGH:
                            rdbStateAreaChangeSensL.Checked = false;
                            rdbStateAreaChangeSensM.Checked = false;
                            rdbStateAreaChangeSensH.Checked = true;
                            break;
                        default:
                            rdbStateAreaChangeSensL.Checked =
                                rdbStateAreaChangeSensM.Checked =
                                rdbStateAreaChangeSensH.Checked =
                                rdbStateAreaChangeSensL.Enabled =
                                rdbStateAreaChangeSensM.Enabled =
                                rdbStateAreaChangeSensH.Enabled = false;
                            break;
                    }
                } catch {
                    rdbStateAreaChangeSensL.Checked =
                        rdbStateAreaChangeSensM.Checked =
                        rdbStateAreaChangeSensH.Checked =
                        rdbStateAreaChangeSensL.Enabled =
                        rdbStateAreaChangeSensM.Enabled =
                        rdbStateAreaChangeSensH.Enabled = false;
                }
            }
        }
        protected string StateDirtEnable {
            get {
                // Disable is tested before Enable, and null comes back when neither dirt radio is
                // checked.
                if (rdbStateDirtDisable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
                else if (rdbStateDirtEnable.Checked)
                    return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
                else
                    return null;
            }
            // Behaves like StateMaskEnable, including clearing and disabling both radios in the
            // catch as well as in default.
            set {
                try {
                    switch (int.Parse(value)) {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:
                            rdbStateDirtEnable.Checked = false;
                            rdbStateDirtDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:
                            rdbStateDirtEnable.Checked = true;
                            rdbStateDirtDisable.Checked = false;
                            break;
                        default:
                            rdbStateDirtEnable.Checked =
                                rdbStateDirtDisable.Checked =
                                rdbStateDirtEnable.Enabled =
                                rdbStateDirtDisable.Enabled = false;
                            break;
                    }
                } catch {
                    rdbStateDirtEnable.Checked =
                        rdbStateDirtDisable.Checked =
                        rdbStateDirtEnable.Enabled =
                        rdbStateDirtDisable.Enabled = false;
                }
            }
        }
        protected string StateDirtDetectTime {
            // Integer string from the box, with any fraction truncated.
            get { return ((int)nudStateDirtDetectTime.Value).ToString(); }
            set {
                try { nudStateDirtDetectTime.Value = decimal.Parse(value); } catch { nudStateDirtDetectTime.Enabled = false; }
            }
        }
        /// <summary>
        /// Keeps the fraction by going through double, like StateMaskRate.
        /// </summary>
        protected string StateDirtRate {
            get { return ((double)nudStateDirtRate.Value).ToString(); }
            set {
                try { nudStateDirtRate.Value = decimal.Parse(value); } catch { nudStateDirtRate.Enabled = false; }
            }
        }
        /// <summary>
        /// The track bar holds the integer value, and the getter returns it unchanged. The numeric
        /// box shows that value divided by 1000, so 2500 on the bar appears as 2.5 in the box.
        /// </summary>
        protected string AreaDistanceWidth {
            get { return (trbAreaDistanceWidth.Value).ToString(); }
            set {
                try {
                    // TrackBar throws for a value outside its Minimum to Maximum, and like a parse
                    // failure this disables both controls. If the bar accepts the value but the
                    // box rejects the scaled one, the bar keeps the new value while both are
                    // disabled.
                    trbAreaDistanceWidth.Value = int.Parse(value);
                    nudAreaDistanceWidth.Value = decimal.Parse((trbAreaDistanceWidth.Value / 1000.0).ToString());
                    // Repaints lblView so the drawing follows the new size.
                    lblView.Invalidate();
                } catch {
                    trbAreaDistanceWidth.Enabled = false;
                    nudAreaDistanceWidth.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Same scheme as AreaDistanceWidth: the bar holds the integer and the box shows it divided
        /// by 1000, so 1200 appears as 1.2.
        /// </summary>
        protected string AreaDistanceHeight {
            get { return (trbAreaDistanceHeight.Value).ToString(); }
            set {
                try {
                    trbAreaDistanceHeight.Value = int.Parse(value);
                    nudAreaDistanceHeight.Value = decimal.Parse((trbAreaDistanceHeight.Value / 1000.0).ToString());
                    lblView.Invalidate();
                } catch {
                    trbAreaDistanceHeight.Enabled = false;
                    nudAreaDistanceHeight.Enabled = false;
                }
            }
        }
        /// <summary>
        /// No scaling here: the box gets the bar's value as is, and this setter does not invalidate
        /// lblView.
        /// </summary>
        protected string AreaOffset {
            get { return (trbAreaOffset.Value).ToString(); }
            set {
                try {
                    trbAreaOffset.Value = int.Parse(value);
                    nudAreaOffset.Value = decimal.Parse(trbAreaOffset.Value + "");
                } catch {
                    trbAreaOffset.Enabled = false;
                    nudAreaOffset.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so _searchUsrSettings already exists and
        /// LoadSettingFiles has already run. Each of the 27 keys below is then read from conf with
        /// GetValue and passed to ChangeValue on that table. No other entry of conf is read.
        /// </summary>
        public RLS2020ISettingForm(ListTable conf) 
            : this() {
            ListTable l = _searchUsrSettings;
            l.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, conf.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_TYPE, conf.GetValue(SEARCHUSR_NAMES.DETECT_TYPE));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, conf.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, conf.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME));
            l.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, conf.GetValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE));
            l.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, conf.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH));
            l.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, conf.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE));
            l.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, conf.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT));
            l.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_RATE, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_SENS, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME));
            l.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_RATE, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE));
            l.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, conf.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH));
            l.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, conf.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT));
            l.ChangeValue(SEARCHUSR_NAMES.AREA_OFFSET, conf.GetValue(SEARCHUSR_NAMES.AREA_OFFSET));
        }

        public RLS2020ISettingForm() {
            InitializeComponent();
            // Wheel events on the form itself go to RLS2020ISettingForm_MouseWheel.
            MouseWheel += new MouseEventHandler(RLS2020ISettingForm_MouseWheel);
            // Both area modes start at 0, the same values btnDetectionSetting_Click sets for the
            // first page.
            _detectionAreaMode = 0;
            _maskingAreaMode = 0;

            //タイマー用意
            _timer = new TimerCtrl(typeof(TimerNo));
            // Only UPDATE_SENSING is acted on. Each such timeout raises UpdateArea with a fresh
            // SettingFormUpdateArea and repaints lblView, while any other key passes through the
            // switch with no effect.
            _timer.TimeoutE += delegate (object sender, TimeoutEvent e) {
                switch ((TimerNo)(e.Key)) {
                    case TimerNo.UPDATE_SENSING:
                        OnUpdateArea(new SettingFormUpdateArea());
                        lblView.Invalidate();
                        break;
                }
            };
          
            //panel作成
            tblPage2.Parent = pnlSettingItems;
            // The remaining page tables are moved under pnlSettingItems like tblPage2. This must
            // follow InitializeComponent, which creates these controls.
            tblPage3.Parent = pnlSettingItems;
            tblPage4.Parent = pnlSettingItems;
            tblPage5.Parent = pnlSettingItems;
            tblPage7.Parent = pnlSettingItems;
            tblPage8.Parent = pnlSettingItems;
            // The vertical and horizontal function panels both become children of pnlFunction.
            pnlFunctionVertical.Parent = pnlFunction;
            pnlFunctionHorizontal.Parent = pnlFunction;

            // The three settings tables and both four-slot masking arrays are created before
            // LoadSettingFiles is called, so they are non-null whenever that call reaches them.
            _searchUsrDefSettings = new ListTable();
            _searchUsrSettings = new ListTable();
            _searchCustomSettings = new ListTable();
            _maskingSetting = new MaskingSetting[4];
            _tmpMaskingSetting = new MaskingSetting[4];
            LoadSettingFiles();

            _mapConfig = new ConfigurationMapConfigure();
            // Each entry pairs a cell value with an ARGB colour at full alpha, here for values 1,
            // 0, 2 and 3. _mapConfig carrying these entries is later passed to the
            // LaserDetectorConfigurationMap built in the Shown handler.
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(1, Color.FromArgb(255, 192, 0, 255)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(0, Color.FromArgb(255, 0, 192, 192)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(2, Color.FromArgb(255, 87, 255, 146)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(3, Color.FromArgb(255, 255, 192, 160)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(14, Color.Black)); // "未設定"用

            // The form opens on the first detection page.
            _showPageNumber = (int)SettingPage.DETECT_SETTING1;
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the form, removing the UPDATE_SENSING entry
        /// from _timer.
        /// </summary>
        ~RLS2020ISettingForm() {
            _timer.Remove(TimerNo.UPDATE_SENSING);
        }

        /// <summary>
        /// Save is raised only when a handler is attached, so an empty event does not throw; the
        /// method is virtual so a subclass can intercept it.
        /// </summary>
        protected virtual void OnSave(SettingFormSaveClicked e) {
            if (Save != null) {
                Save(this, e);
            }
        }

        /// <summary>
        /// Same null check for UpdateArea, which the timer handler raises on each UPDATE_SENSING
        /// timeout.
        /// </summary>
        protected virtual void OnUpdateArea(SettingFormUpdateArea e) {
            if (UpdateArea != null) {
                UpdateArea(this, e);
            }
        }

        /// <summary>
        /// UpdateMapConfig runs before the map is built from _mapConfig, and the map must exist
        /// before points are added to it. _map is created only here, so the section button handlers
        /// rely on this handler having run first.
        /// </summary>
        private void RLS2020ISettingForm_Shown(object sender, EventArgs e) {
            UpdateMapConfig();
            _map = new LaserDetectorConfigurationMap(_mapConfig);
            // The masked cells come from the _tmpMaskingSetting slot matching tabControl2's
            // selected tab, so that index has to fall within the array's four slots, 0 to 3.
            _map.MaskedArray = _tmpMaskingSetting[tabControl2.SelectedIndex].Cell;
            // The stride is TotalStep / ActiveStep, and the distance array is walked from its end.
            // With TotalStep 1000 and ActiveStep 250 the stride is 4, i runs 0, 4, ..., 996, point
            // indexes run 0 to 249, and distances come from 999, 995, ..., 3. An ActiveStep of 0
            // throws DivideByZeroException. One above TotalStep gives a stride of 0, which throws
            // at i / 0.
            for (int i = 0; i < _searchInfo.TotalStep; i += _searchInfo.TotalStep / _searchInfo.ActiveStep) {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - i - 1], i / (_searchInfo.TotalStep / _searchInfo.ActiveStep), false);
            }
            ShowSettingFiles();
            lblView.Invalidate();
            // The bar is set to Maximum + 1 - Maximum / Zoom. With Maximum 10, Zoom 1 gives 1 and
            // Zoom 2 gives 6, so a larger zoom places the bar further right.
            trbZoom.Value = (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom);
            btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE;
            Refresh();
            // ChangeWindowState is called last, after the full Refresh.
            ChangeWindowState();
        }

        /// <summary>
        /// Moves one page forward, then calls ChangeWindowState with the new _showPageNumber and
        /// repaints lblView.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            _showPageNumber++;
            ChangeWindowState();
            lblView.Invalidate();
        }

        /// <summary>
        /// Moves one page back, followed by the same ChangeWindowState call and repaint as
        /// btnNext_Click.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e) {
            _showPageNumber--;
            ChangeWindowState();
            lblView.Invalidate();
        }

        /// <summary>
        /// Closes without calling OnSave, so this path never raises Save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Each section button sets the page, the detection-area mode on both _map and the form
        /// (kept equal by the chained assignment), the masking mode and the two show flags, then
        /// calls ChangeWindowState. Because _map is written here, these handlers depend on the
        /// Shown handler having created it. This button uses mode 0 for both and shows both layers.
        /// </summary>
        private void btnDetectionSetting_Click(object sender, EventArgs e) {
            _showPageNumber = (int)SettingPage.DETECT_SETTING1;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// <summary>
        /// This is the only section that sets detection-area mode 1, and the masking area is hidden
        /// on this page.
        /// </summary>
        private void btnDetectionAreaSetting_Click(object sender, EventArgs e) {
            _showPageNumber = (int)SettingPage.DETECTAREA_SETTING1;
            _map.DetectionAreaMode = _detectionAreaMode = 1;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
            ChangeWindowState();
        }

        /// <summary>
        /// Sets masking mode 1 with detection mode 0, and both layers shown.
        /// </summary>
        private void btnMaskingSetting_Click(object sender, EventArgs e) {
            _showPageNumber = (int)SettingPage.MASKAREA_SETTING;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 1;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// <summary>
        /// The save page returns both modes to 0 and shows both layers, as the first detection page
        /// does.
        /// </summary>
        private void btnExportSave_Click(object sender, EventArgs e) {
            _showPageNumber = (int)SettingPage.SAVE;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        private void changeColorSelectLabelStatus() {
        }

    }
}
