/*
 * Converts search settings held as strings to and from the controls of the laser detector settings
 * form. Each property getter reads radio buttons, check boxes or numeric boxes and returns the
 * setting string; the enum values are written as their integer text. Each setter parses a string
 * and updates the controls. If the text is not a number, or the number falls outside a numeric
 * box's range, the setter disables the matching controls instead of throwing. Several distances
 * are stored as whole thousandths and shown divided by 1000. DetectType picks its panels from
 * AutoFunction at the moment it is set, and DetectAlertMobJudgeTime needs _searchUsrDefSettings
 * loaded first.
 */
using Alvaro.Utils.TimerCtrl;
using Alvaro.Utils.Lists;
using Alvaro.CustomControls;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using System.Drawing;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020ISettingForm : Form
    {
        public event SaveClickedEventHandler Save;
        public event UpdateAreaEventHandler UpdateArea;

        private int _showPageNumber;
        private Point _prevPoint;
        private Point _mouseDownP;
        protected Alvaro.Utils.TimerCtrl.TimerCtrl _timer;
        private ListTable _searchUsrDefSettings;
        private ListTable _searchUsrSettings;
        private ListTable _searchCustomSettings;
        private MaskingSetting[] _maskingSetting;
        private MaskingSetting[] _tmpMaskingSetting;
        private RLS2020SearchSetting _searchInfo;
        private RLS2020SearchInit _searchInit;
        private int _detectionAreaMode;
        private int _maskingAreaMode;
        private LaserDetectorConfigurationMap _map;
        private ConfigurationMapConfigure _mapConfig;
        public bool Vertical;
        public bool Horizontal;
        public float Zoom;
        private Panel pnlSettingItems;
        private TabControl tabSettings;
        private TabPage tabPageDetection1;
        private Button btnPrevious;
        private Button btnNext;
        private TableLayoutPanel tblPage2;
        private TabPage tabPageDetection2;
        private TableLayoutPanel tblPage3;
        private TabPage tabPageDetection3;
        private TableLayoutPanel tblPage4;
        private Panel pnlPage2SettingItems;
        private RadioButton rdbIndoor;
        private Panel pnlPage3SettingItems;
        private Panel pnlPage4SettingItems;
        private TabPage tabPageArea;
        private TableLayoutPanel tblPage5;
        private Panel pnlPage5SettingItems;
        private Button btnConfirm1;
        private Button btnResetDetectionArea;
        private Button btnUpdateView1;
        private Button btnClearDetectionArea;
        private TabPage tabPageMasking;
        private TableLayoutPanel tblPage7;
        private Panel pnlPage7SettingItems;
        private TabPage tabPage7;
        private TableLayoutPanel tblPage8;
        private Button btnCancel;
        private Button btnSave;
        private Panel pnlPage8DetailExplain;
        private TableLayoutPanel tblMenuSelect;
        private Ribbon ctlRibbonMenu;
        private RibbonTab ribbonOperTab1;
        private RibbonPanel ribbonPanel1;
        private RibbonButton ribbonButton1;
        private RibbonButton btnDetectionSetting;
        private RibbonLabel lblOrder2;
        private RibbonButton btnDetectionAreaSetting;
        private RibbonLabel lblOrder3;
        private RibbonButton btnMaskingSetting;
        private RibbonLabel lblOrder4;
        private RibbonButton btnExportSave;
        private RibbonPanel ribbonPanel2;
        private RibbonButton btnHelp;
        private Panel pnlUp;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnHome;
        private TrackBar trbZoom;
        private Label lblZoom;
        private Label lblDetectAlertMobSizeRange;
        private Label lblDetectAlertMobSize;
        private NumericUpDown nudDetectAlertMobSize;
        private NumericUpDown nudDetectAlertMobJudgeTime;
        private GroupBox grbDetectType;
        private RadioButton rdbHorizontal;
        private RadioButton rdbVertical;
        private GroupBox grbSituation;
        private Panel pnlFunction;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private TabPage tabPage9;
        private Panel pnlFunctionVertical;
        private Panel pnlFunctionHorizontal;
        private Label lblDetectMobSizeMaxRange;
        private NumericUpDown nudDetectMobSizeMax;
        private Label lblDetectMobSizeMinRange;
        private NumericUpDown nudDetectMobSizeMin;
        private Label lblDetectMobSizeMax;
        private Label lblDetectMobSizeMin;
        private GroupBox grbAreaAutoRefreshV;
        private Label lblSearchVHeightLimitRange;
        private NumericUpDown nudSearchVHeightLimit;
        private Label lblSearchVHeightLimit;
        private RibbonButton ribbonButton2;
        private Label lblDetectVMobHeightRange;
        private NumericUpDown nudDetectVMobHeight;
        private Label lblDetectVMobHeight;
        private NumericUpDown nudDetectVLine;
        private Label lblDetectVLine;
        private Label lblDetectVLineRange;
        private GroupBox grbDetectVAnimal;
        private RadioButton rdbDetectVAnimalDisable;
        private RadioButton rdbDetectVAnimalEnable;
        private GroupBox grbAreaAutoRefreshH;
        private Label lblSearchHRadiusLimitRange;
        private NumericUpDown nudSearchHRadiusLimit;
        private Label lblSearchHRadiusLimit;
        private GroupBox grbStateAntiMask;
        private RadioButton rdbStateMaskEnable;
        private RadioButton rdbStateMaskDisable;
        private NumericUpDown nudStateMaskRate;
        private Label lblStateMaskRate;
        private Label lblStateMaskTimeRange;
        private NumericUpDown nudStateMaskTime;
        private Label lblStateMaskTime;
        private GroupBox grbStateMaskSens;
        private RadioButton rdbStateMaskSensL;
        private RadioButton rdbStateMaskSensM;
        private RadioButton rdbStateMaskSensH;
        private Label lblStateMaskRateRange;
        private GroupBox grbStateAreaChange;
        private RadioButton rdbStateAreaChangeDisable;
        private RadioButton rdbStateAreaChangeEnable;
        private NumericUpDown nudStateAreaChangeTime;
        private Label lblStateAreaChangeTime;
        private Label lblStateAreaChangeTimeRange;
        private GroupBox grbStateDirt;
        private RadioButton rdbStateDirtDisable;
        private RadioButton rdbStateDirtEnable;
        private NumericUpDown nudStateDirtRate;
        private Label lblStateDirtRate;
        private Label lblStateDirtDetectTimeRange;
        private NumericUpDown nudStateDirtDetectTime;
        private Label lblStateDirtDetectTime;
        private Panel pnlPage5AreaLine;
        private GroupBox grbAreaDistance;
        private Label lblAreaDistanceHeightUnit;
        private TrackBar trbAreaDistanceHeight;
        private Label lblAreaDistanceHeight;
        private Label lblAreaDistanceWidthUnit;
        private TrackBar trbAreaDistanceWidth;
        private Label lblAreaDistanceWidth;
        private Label lblAreaOffset;
        private TrackBar trbAreaOffset;
        private NumericUpDown nudAreaDistanceHeight;
        private NumericUpDown nudAreaDistanceWidth;
        private Label lblAreaOffsetUnit;
        private NumericUpDown nudAreaOffset;
        private Label lblStateDirtRateRange;
        private TabControl tabControl2;
        private TabPage tabPage8;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox grbMask1Mode;
        private RadioButton rdbMask1ModeAllocate;
        private RadioButton rdbMask1ModeMask;
        private GroupBox grbMask1State;
        private RadioButton rdbMask1Unable;
        private RadioButton rdbMask1Enable;
        private GroupBox grbMask1Name;
        private TextBox txtMask1Name;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private ComboBox cmbAllocateAlarm;
        private RadioButton rdbMouseMode;
        private RadioButton rdbSelectMode;
        private GroupBox grbSelectMode;
        private RadioButton rdbAuto;
        private Label lblView;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkAreaAutoRefreshVDT;
        private CheckBox chkAreaAutoRefreshHDT;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel10;
        private GroupBox rdbStateAreaChangeSens;
        private TableLayoutPanel tableLayoutPanel7;
        private RadioButton rdbStateAreaChangeSensH;
        private RadioButton rdbStateAreaChangeSensM;
        private RadioButton rdbStateAreaChangeSensL;
        private GroupBox grbDetectAlertMobJudgeTime;
        private TableLayoutPanel tableLayoutPanel11;
        private RadioButton rdbDetectAlertMobJudgeTimeH;
        private RadioButton rdbDetectAlertMobJudgeTimeM;
        private RadioButton rdbDetectAlertMobJudgeTimeL;
        private RadioButton rdbDetectAlertMobJudgeTimeC;
        private Panel pnlButtons;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel12;
        private CheckBox chkShowScanArea;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel13;
        private LabelEx lblColor1;
        private LabelEx lblColor2;
        private LabelEx lblColor3;
        private LabelEx lblColor4;
        private TableLayoutPanel tableLayoutPanel14;
        private Button btnInitDetectionSettings1;
        private Button btnInitDetectionSettings2;
        private Button btnInitDetectionSettings3;
        private Button btnInitDetectionAreaSetting;
        private int _counter;

        /// <summary>
        /// Only the indoor situation is recognised, so the getter returns the INDOOR number when
        /// rdbIndoor is checked and null otherwise; callers must handle null as "no value".
        /// </summary>
        protected string StateSettingSituation
        {
            get
            {
                if (this.rdbIndoor.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Any number other than INDOOR, or text that int.Parse rejects (including null or
            // empty), unchecks and disables rdbIndoor. A later valid set checks it again but does
            // not enable it again.
            set
            {
                try
                {
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR:
                            this.rdbIndoor.Checked = true;
                            break;
                        default:
                            // The chained assignment sets Enabled to false and then passes that
                            // same false to Checked.
                            this.rdbIndoor.Checked =
                            this.rdbIndoor.Enabled = false;
                            break;
                    }
                }
                catch
                {
                    this.rdbIndoor.Checked =
                        this.rdbIndoor.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The three radio buttons are tested in the order auto, horizontal, vertical, and the
        /// first checked one wins. If none is checked the result is null.
        /// </summary>
        protected string DetectType
        {
            get
            {
                if (this.rdbAuto.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d");
                }
                else if (this.rdbHorizontal.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL.ToString("d");
                }
                else if (this.rdbVertical.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Besides checking one mode radio, this chooses which function panel is visible:
            // vertical, horizontal, or neither.
            set
            {
                try
                {
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO:
                            this.rdbAuto.Checked = true;
                            // The other two radios are cleared explicitly as well, so only one
                            // mode reads as checked even if the radios do not share a container.
                            this.rdbVertical.Checked =
                            this.rdbHorizontal.Checked = false;
                            // In auto mode the panel depends on AutoFunction as it stands at this
                            // call. The Auto function shows the vertical panel, Bike shows the
                            // horizontal one, and any other value hides both. Setting AutoFunction
                            // afterwards does not update the panels.
                            if (AutoFunction == (int)(AutoFunctionList.Auto))
                            {
                                this.pnlFunctionVertical.Visible = true;
                                this.pnlFunctionHorizontal.Visible = false;
                            }
                            else if (AutoFunction == (int)(AutoFunctionList.Bike))
                            {
                                this.pnlFunctionVertical.Visible = false;
                                this.pnlFunctionHorizontal.Visible = true;
                            }
                            else
                            {
                                this.pnlFunctionVertical.Visible =
                                this.pnlFunctionHorizontal.Visible = false;
                            }
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL:
                            this.rdbVertical.Checked = true;
                            this.rdbAuto.Checked =
                            this.rdbHorizontal.Checked = false;
                            this.pnlFunctionVertical.Visible = true;
                            this.pnlFunctionHorizontal.Visible = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL:
                            this.rdbHorizontal.Checked = true;
                            this.rdbAuto.Checked =
                            this.rdbVertical.Checked = false;
                            this.pnlFunctionVertical.Visible = false;
                            this.pnlFunctionHorizontal.Visible = true;
                            break;
                        // An unknown mode number clears, disables and hides everything, leaving
                        // the getter returning null.
                        default:
                            this.rdbAuto.Checked =
                            this.rdbVertical.Checked =
                            this.rdbHorizontal.Checked = false;
                            this.rdbAuto.Enabled =
                            this.rdbVertical.Enabled =
                            this.rdbHorizontal.Enabled = false;
                            this.pnlFunctionVertical.Visible =
                            this.pnlFunctionHorizontal.Visible = false;
                            break;
                    }
                }
                catch
                {
                    // When the text cannot be parsed, only the three radios are disabled. Their
                    // checked state and the panel visibility stay as they were.
                    this.rdbAuto.Enabled=this.rdbVertical.Enabled=this.rdbHorizontal.Enabled=false;
                }
            }
        }

        /// <summary>
        /// Stored and shown in the same unit. The getter truncates the box value to an int, so a
        /// box showing 3.7 would yield "3".
        /// </summary>
        protected string DetectMobSizeMin
        {
            get
            {
                return ((int)this.nudDetectMobSizeMin.Value).ToString();
            }
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // an out-of-range number, like unparseable text, lands in the catch and disables the
            // box. The box keeps its previous value.
            set
            {
                try
                {
                    this.nudDetectMobSizeMin.Value = decimal.Parse(value);
                }
                catch
                {
                    this.nudDetectMobSizeMin.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stored in thousandths and shown divided by 1000. For example, "2500" shows as 2.5, and
        /// 2.5 reads back as "2500". Digits beyond three decimals are truncated, so 2.5004 reads
        /// back as "2500".
        /// </summary>
        protected string DetectMobSizeMax
        {
            get
            {
                return ((int)(this.nudDetectMobSizeMax.Value * 1000)).ToString();
            }
            set
            {
                try
                {
                    // Scaling happens before the range check, so the range that applies is the
                    // box's displayed range times 1000.
                    this.nudDetectMobSizeMax.Value = decimal.Parse(value) / 1000;
                }
                catch
                {
                    this.nudDetectMobSizeMax.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same unit on both sides. A failed parse or an out-of-range value disables
        /// nudDetectAlertMobSize and keeps its old value.
        /// </summary>
        protected string DetectAlertMobSize
        {
            get
            {
                return ((int)this.nudDetectAlertMobSize.Value).ToString();
            }
            set
            {
                try
                {
                    this.nudDetectAlertMobSize.Value = decimal.Parse(value);
                }
                catch
                {
                    this.nudDetectAlertMobSize.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The getter always reads the numeric box, whichever preset radio is checked, because the
        /// setter writes the preset value into that box too.
        /// </summary>
        protected string DetectAlertMobJudgeTime
        {
            get
            {
                return ((int)this.nudDetectAlertMobJudgeTime.Value).ToString();
            }
            set
            {
                // int.Parse is used here rather than decimal.Parse, so text such as "1.5" fails
                // and disables the box and all four radios.
                try
                {
                    int _value = int.Parse(value);
                    // The value is stored before the preset comparisons. If a later preset lookup
                    // throws, the box keeps this value even though the catch disables it.
                    this.nudDetectAlertMobJudgeTime.Value = _value;
                    // The value is compared with the default H, M and L times from
                    // _searchUsrDefSettings, in that order. A match selects that preset radio and
                    // locks the box. If two presets hold the same number, H takes precedence over
                    // M, and M over L.
                    if (_value == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeH.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeM.Checked =
                        this.rdbDetectAlertMobJudgeTimeL.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else if (_value == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeM.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeH.Checked =
                        this.rdbDetectAlertMobJudgeTimeL.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else if (_value == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeL.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeH.Checked =
                        this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = true;
                        this.rdbDetectAlertMobJudgeTimeC.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeH.Checked =
                        this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = false;
                    }
                }
                catch
                {
                    this.nudDetectAlertMobJudgeTime.Enabled = false;
                    this.rdbDetectAlertMobJudgeTimeH.Enabled =
                    this.rdbDetectAlertMobJudgeTimeM.Enabled =
                    this.rdbDetectAlertMobJudgeTimeL.Enabled =
                    this.rdbDetectAlertMobJudgeTimeC.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same unit on both sides. The getter truncates to an int, and the setter disables the box
        /// on bad or out-of-range input.
        /// </summary>
        protected string DetectVMobHeight
        {
            get
            {
                return ((int)this.nudDetectVMobHeight.Value).ToString();
            }
            set
            {
                try
                {
                    this.nudDetectVMobHeight.Value = decimal.Parse(value);
                }
                catch
                {
                    this.nudDetectVMobHeight.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stored in thousandths and shown divided by 1000. For example, "1200" shows as 1.2, and
        /// 1.2 reads back as "1200".
        /// </summary>
        protected string DetectVLine
        {
            get
            {
                return ((int)(this.nudDetectVLine.Value * 1000)).ToString();
            }
            set
            {
                try
                {
                    this.nudDetectVLine.Value = decimal.Parse(value) / 1000;
                }
                catch
                {
                    this.nudDetectVLine.Enabled = false;
                }

            }
        }

        /// <summary>
        /// The vertical and horizontal check boxes both represent one setting, and the current
        /// detect type decides which one is read. If both are unchecked the result is null rather
        /// than DISABLE.
        /// </summary>
        protected string AreaAutoRefresh
        {
            get
            {
                if (!this.chkAreaAutoRefreshHDT.Checked && !this.chkAreaAutoRefreshVDT.Checked)
                {
                    return null;
                }
                else if (this.DetectType == SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL.ToString("d"))
                {
                    if (this.chkAreaAutoRefreshHDT.Checked)
                    {
                        return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE.ToString("d");
                    }
                    else
                    {
                        return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                    }
                }
                else if (this.DetectType == SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL.ToString("d"))
                {
                    if (this.chkAreaAutoRefreshVDT.Checked)
                    {
                        return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE.ToString("d");
                    }
                    else
                    {
                        return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                    }
                }
                else if (this.DetectType == SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d"))
                {
                    if (this.AutoFunction == (int)(AutoFunctionList.Auto))
                    {
                        if (this.chkAreaAutoRefreshVDT.Checked)
                        {
                            return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE.ToString("d");
                        }
                        else
                        {
                            return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                        }
                    }
                    else if (this.AutoFunction == (int)(AutoFunctionList.Bike))
                    {
                        if (this.chkAreaAutoRefreshHDT.Checked)
                        {
                            return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE.ToString("d");
                        }
                        else
                        {
                            return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                        }
                    }
                    else
                    {
                        return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                    }
                }
                else
                {
                    return null;
                }
            }
            // Enable and disable set both check boxes together, so right after a set the getter
            // agrees with the stored value for every detect type. Unknown numbers, and text that
            // cannot be parsed, clear and disable both boxes.
            set
            {
                try
                {
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:
                            this.chkAreaAutoRefreshVDT.Checked = this.chkAreaAutoRefreshHDT.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:
                            this.chkAreaAutoRefreshVDT.Checked = this.chkAreaAutoRefreshHDT.Checked = true;
                            break;
                        default:
                            this.chkAreaAutoRefreshVDT.Checked =
                            this.chkAreaAutoRefreshHDT.Checked = false;
                            this.chkAreaAutoRefreshVDT.Enabled =
                            this.chkAreaAutoRefreshHDT.Enabled = false;
                            break;
                    }
                }
                catch
                {
                    this.chkAreaAutoRefreshVDT.Checked = this.chkAreaAutoRefreshHDT.Checked = false;
                    this.chkAreaAutoRefreshVDT.Enabled = this.chkAreaAutoRefreshHDT.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stored in thousandths and shown divided by 1000. For example, "3000" shows as 3 and
        /// reads back as "3000", and the truncation to int drops anything finer than 0.001.
        /// </summary>
        protected string SearchVHeightLimit
        {
            get
            {
                return ((int)(this.nudSearchVHeightLimit.Value * 1000)).ToString();
            }
            set
            {
                try
                {
                    this.nudSearchVHeightLimit.Value = decimal.Parse(value) / 1000;
                }
                catch
                {
                    this.nudSearchVHeightLimit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disable is tested before enable. If neither radio is checked, for instance after an
        /// invalid set, the result is null.
        /// </summary>
        protected string DetectVAnimal
        {
            get
            {
                if (this.rdbDetectVAnimalDisable.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE.ToString("d");
                }
                else if (this.rdbDetectVAnimalEnable.Checked)
                {
                    return SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Both radios are set explicitly rather than relying on radio grouping, so the pair
            // always ends up with exactly one checked after a valid value.
            set
            {
                try
                {
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE:
                            this.rdbDetectVAnimalEnable.Checked = false;
                            this.rdbDetectVAnimalDisable.Checked = true;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE:
                            this.rdbDetectVAnimalEnable.Checked = true;
                            this.rdbDetectVAnimalDisable.Checked = false;
                            break;
                        // An unknown number clears and disables both radios, exactly as the catch
                        // does for text that cannot be parsed.
                        default:
                            this.rdbDetectVAnimalEnable.Checked = this.rdbDetectVAnimalDisable.Checked = false;
                            this.rdbDetectVAnimalEnable.Enabled = this.rdbDetectVAnimalDisable.Enabled = false;
                            break;
                    }
                }
                catch
                {
                    this.rdbDetectVAnimalEnable.Checked = this.rdbDetectVAnimalDisable.Checked = false;
                    this.rdbDetectVAnimalEnable.Enabled = this.rdbDetectVAnimalDisable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stored in thousandths and shown divided by 1000, like SearchVHeightLimit. A bad or
        /// out-of-range value disables nudSearchHRadiusLimit and keeps its previous value.
        /// </summary>
        protected string SearchHRadiusLimit
        {
            get
            {
                return ((int)(this.nudSearchHRadiusLimit.Value * 1000)).ToString();
            }
            set
            {
                try
                {
                    this.nudSearchHRadiusLimit.Value = decimal.Parse(value) / 1000;
                }
                catch
                {
                    this.nudSearchHRadiusLimit.Enabled = false;
                }
            }
        }
    }
}
