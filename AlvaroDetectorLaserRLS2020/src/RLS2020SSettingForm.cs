/*
 * Maps stored detector settings, held as integer strings, onto the dialog's radio buttons and
 * numeric spinners and back again. Each setter parses the incoming string and checks the matching
 * radio button or sets the spinner. If parsing or the spinner assignment throws, the setter
 * disables that control so an unreadable value can't be edited. Each getter rebuilds the stored
 * string from whichever control is checked or shown now. The detection-type setter reads
 * AutoFunction, and the judge-time setter reads preset values from _searchUsrDefSettings, so both
 * must be ready before those setters run. The maximum size and the vertical line are stored as
 * 1000 times the value shown on screen.
 */
namespace Alvaro.Detector.Laser.RLS2020
{
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Alvaro.Utils.TimerCtrl;
    using Alvaro.Utils.Lists;
    using Alvaro.Detector.Laser.Map;

    /// <summary>
    /// RLS2020Sの設定フォームを操作するクラスです
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// 保存ボタンを押したときに発生するイベント
        /// </summary>
        public event SaveClickedEventHandler Save = null;

        /// <summary>
        /// 更新ボタンを押したときに発生するイベント
        /// </summary>
        public event UpdateAreaEventHandler UpdateArea = null;

        /// <summary>
        /// Read only by the DetectType setter in AUTO mode. A value of 0 shows the vertical
        /// function panel, 1 shows the horizontal one, and any other value hides both.
        /// </summary>
        public int AutoFunction { get; set; }
        int _showPageNumber = 0;                            // 設定画面で表示されているページ番号
        Point _prevPoint = Point.Empty;                     // マウスボタン押下時の位置
        /// <summary>
        /// マウスボタン押下時の座標
        /// </summary>
        Point _mouseDownP;
        protected TimerCtrl _timer;
        /// <summary>
        /// SEARCH共通・カスタム設定の値の管理テーブル
        /// </summary>
        ListTable _searchUsrDefSettings;
        ListTable _searchUsrSettings;
        ListTable _searchCustomSettings;
        MaskingSetting[] _maskingSetting;                   // マスキング設定情報
        MaskingSetting[] _tmpMaskingSetting;
        RLS2020SearchSetting _searchInfo;
        RLS2020SearchInit _searchInit;
        int _detectionAreaMode;
        int _maskingAreaMode;

        private LaserDetectorConfigurationMap _map = null;

        private ConfigurationMapConfigure _mapConfig = null;

        private int _index = 0;

        /// <summary>
        /// 垂直タイプを設定するプロパティです。
        /// </summary>
        public bool Vertical = false;

        /// <summary>
        /// 水平タイプを設定するプロパティです。
        /// </summary>
        public bool Horizontal = false;

        /// <summary>
        /// 検知エリアの拡大縮小倍率を取得・設定するプロパティです。
        /// </summary>
        public float Zoom = 1f;

        /// <summary>
        /// Control fields follow. The properties below read and write the situation,
        /// detection-type, size, judge-time and vertical-line controls among them.
        /// </summary>
        private System.Windows.Forms.Panel pnlSettingItems;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabPageDetection1;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TableLayoutPanel tblPage2;
        private System.Windows.Forms.TabPage tabPageDetection2;
        private System.Windows.Forms.TableLayoutPanel tblPage3;
        private System.Windows.Forms.TabPage tabPageDetection3;
        private System.Windows.Forms.TableLayoutPanel tblPage4;
        private System.Windows.Forms.Panel pnlPage2SettingItems;
        private System.Windows.Forms.RadioButton rdbIndoor;
        private System.Windows.Forms.Panel pnlPage3SettingItems;
        private System.Windows.Forms.Panel pnlPage4SettingItems;
        private System.Windows.Forms.TabPage tabPageArea;
        private System.Windows.Forms.TableLayoutPanel tblPage5;
        private System.Windows.Forms.Panel pnlPage5SettingItems;
        private System.Windows.Forms.Button btnConfirm1;
        private System.Windows.Forms.Button btnResetDetectionArea;
        private System.Windows.Forms.Button btnUpdateView1;
        private System.Windows.Forms.Button btnClearDetectionArea;
        private System.Windows.Forms.TabPage tabPageMasking;
        private System.Windows.Forms.TableLayoutPanel tblPage7;
        private System.Windows.Forms.Panel pnlPage7SettingItems;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel tblPage8;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlPage8DetailExplain;
        private System.Windows.Forms.TableLayoutPanel tblMenuSelect;
        private System.Windows.Forms.Ribbon ctlRibbonMenu;
        private System.Windows.Forms.RibbonTab ribbonOperTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.RibbonButton btnDetectionSetting;
        private System.Windows.Forms.RibbonLabel lblOrder2;
        private System.Windows.Forms.RibbonButton btnDetectionAreaSetting;
        private System.Windows.Forms.RibbonLabel lblOrder3;
        private System.Windows.Forms.RibbonButton btnMaskingSetting;
        private System.Windows.Forms.RibbonLabel lblOrder4;
        private System.Windows.Forms.RibbonButton btnExportSave;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton btnHelp;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.TrackBar trbZoom;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.Label lblDetectAlertMobSizeRange;
        private System.Windows.Forms.Label lblDetectAlertMobSize;
        private System.Windows.Forms.NumericUpDown nudDetectAlertMobSize;
        private System.Windows.Forms.NumericUpDown nudDetectAlertMobJudgeTime;
        private System.Windows.Forms.GroupBox grbDetectType;
        private System.Windows.Forms.RadioButton rdbHorizontal;
        private System.Windows.Forms.RadioButton rdbVertical;
        private System.Windows.Forms.GroupBox grbSituation;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel pnlFunctionVertical;
        private System.Windows.Forms.Panel pnlFunctionHorizontal;
        private System.Windows.Forms.Label lblDetectMobSizeMaxRange;
        private System.Windows.Forms.NumericUpDown nudDetectMobSizeMax;
        private System.Windows.Forms.Label lblDetectMobSizeMinRange;
        private System.Windows.Forms.NumericUpDown nudDetectMobSizeMin;
        private System.Windows.Forms.Label lblDetectMobSizeMax;
        private System.Windows.Forms.Label lblDetectMobSizeMin;
        private System.Windows.Forms.GroupBox grbAreaAutoRefreshV;
        private System.Windows.Forms.Label lblSearchVHeightLimitRange;
        private System.Windows.Forms.NumericUpDown nudSearchVHeightLimit;
        private System.Windows.Forms.Label lblSearchVHeightLimit;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.Label lblDetectVMobHeightRange;
        private System.Windows.Forms.NumericUpDown nudDetectVMobHeight;
        private System.Windows.Forms.Label lblDetectVMobHeight;
        private System.Windows.Forms.NumericUpDown nudDetectVLine;
        private System.Windows.Forms.Label lblDetectVLine;
        private System.Windows.Forms.Label lblDetectVLineRange;
        private System.Windows.Forms.GroupBox grbDetectVAnimal;
        private System.Windows.Forms.RadioButton rdbDetectVAnimalDisable;
        private System.Windows.Forms.RadioButton rdbDetectVAnimalEnable;
        private System.Windows.Forms.GroupBox grbAreaAutoRefreshH;
        private System.Windows.Forms.Label lblSearchHRadiusLimitRange;
        private System.Windows.Forms.NumericUpDown nudSearchHRadiusLimit;
        private System.Windows.Forms.Label lblSearchHRadiusLimit;
        private System.Windows.Forms.GroupBox grbStateAntiMask;
        private System.Windows.Forms.RadioButton rdbStateMaskEnable;
        private System.Windows.Forms.RadioButton rdbStateMaskDisable;
        private System.Windows.Forms.NumericUpDown nudStateMaskRate;
        private System.Windows.Forms.Label lblStateMaskRate;
        private System.Windows.Forms.Label lblStateMaskTimeRange;
        private System.Windows.Forms.NumericUpDown nudStateMaskTime;
        private System.Windows.Forms.Label lblStateMaskTime;
        private System.Windows.Forms.GroupBox grbStateMaskSens;
        private System.Windows.Forms.RadioButton rdbStateMaskSensL;
        private System.Windows.Forms.RadioButton rdbStateMaskSensM;
        private System.Windows.Forms.RadioButton rdbStateMaskSensH;
        private System.Windows.Forms.Label lblStateMaskRateRange;
        private System.Windows.Forms.GroupBox grbStateAreaChange;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeDisable;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeEnable;
        private System.Windows.Forms.NumericUpDown nudStateAreaChangeTime;
        private System.Windows.Forms.Label lblStateAreaChangeTime;
        private System.Windows.Forms.Label lblStateAreaChangeTimeRange;
        private System.Windows.Forms.GroupBox grbStateDirt;
        private System.Windows.Forms.RadioButton rdbStateDirtDisable;
        private System.Windows.Forms.RadioButton rdbStateDirtEnable;
        private System.Windows.Forms.NumericUpDown nudStateDirtRate;
        private System.Windows.Forms.Label lblStateDirtRate;
        private System.Windows.Forms.Label lblStateDirtDetectTimeRange;
        private System.Windows.Forms.NumericUpDown nudStateDirtDetectTime;
        private System.Windows.Forms.Label lblStateDirtDetectTime;
        private System.Windows.Forms.Panel pnlPage5AreaLine;
        private System.Windows.Forms.GroupBox grbAreaDistance;
        private System.Windows.Forms.Label lblAreaDistanceHeightUnit;
        private System.Windows.Forms.TrackBar trbAreaDistanceHeight;
        private System.Windows.Forms.Label lblAreaDistanceHeight;
        private System.Windows.Forms.Label lblAreaDistanceWidthUnit;
        private System.Windows.Forms.TrackBar trbAreaDistanceWidth;
        private System.Windows.Forms.Label lblAreaDistanceWidth;
        private System.Windows.Forms.Label lblAreaOffset;
        private System.Windows.Forms.TrackBar trbAreaOffset;
        private System.Windows.Forms.NumericUpDown nudAreaDistanceHeight;
        private System.Windows.Forms.NumericUpDown nudAreaDistanceWidth;
        private System.Windows.Forms.Label lblAreaOffsetUnit;
        private System.Windows.Forms.NumericUpDown nudAreaOffset;
        private System.Windows.Forms.Label lblStateDirtRateRange;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox grbMask1Mode;
        private System.Windows.Forms.RadioButton rdbMask1ModeAllocate;
        private System.Windows.Forms.RadioButton rdbMask1ModeMask;
        private System.Windows.Forms.GroupBox grbMask1State;
        private System.Windows.Forms.RadioButton rdbMask1Unable;
        private System.Windows.Forms.RadioButton rdbMask1Enable;
        private System.Windows.Forms.GroupBox grbMask1Name;
        private System.Windows.Forms.TextBox txtMask1Name;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox cmbAllocateAlarm;
        private System.Windows.Forms.RadioButton rdbMouseMode;
        private System.Windows.Forms.RadioButton rdbSelectMode;
        private System.Windows.Forms.GroupBox grbSelectMode;
        private System.Windows.Forms.RadioButton rdbAuto;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox chkAreaAutoRefreshVDT;
        private System.Windows.Forms.CheckBox chkAreaAutoRefreshHDT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.GroupBox rdbStateAreaChangeSens;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeSensH;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeSensM;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeSensL;
        private System.Windows.Forms.GroupBox grbDetectAlertMobJudgeTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.RadioButton rdbDetectAlertMobJudgeTimeH;
        private System.Windows.Forms.RadioButton rdbDetectAlertMobJudgeTimeM;
        private System.Windows.Forms.RadioButton rdbDetectAlertMobJudgeTimeL;
        private System.Windows.Forms.RadioButton rdbDetectAlertMobJudgeTimeC;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.CheckBox chkShowScanArea;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private Alvaro.CustomControls.LabelEx lblColor1;
        private Alvaro.CustomControls.LabelEx lblColor2;
        private Alvaro.CustomControls.LabelEx lblColor3;
        private Alvaro.CustomControls.LabelEx lblColor4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Button btnInitDetectionSettings1;
        private System.Windows.Forms.Button btnInitDetectionSettings2;
        private System.Windows.Forms.Button btnInitDetectionSettings3;
        private System.Windows.Forms.Button btnInitDetectionAreaSetting;
        private System.Windows.Forms.GroupBox grbIndoor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.RadioButton rdbIndoorThrowin;
        private System.Windows.Forms.RadioButton rdbIndoorHighResolution;
        private System.Windows.Forms.GroupBox grbOutdoor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.RadioButton rdbOutdoor;
        private System.Windows.Forms.GroupBox grbEnvResist;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.RadioButton rdbEnvResistDisable;
        private System.Windows.Forms.RadioButton rdbEnvResistEnable;
        private System.Windows.Forms.RadioButton rdbEnvResistEnhanced;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.GroupBox grbMask2Name;
        private System.Windows.Forms.TextBox txtMask2Name;
        private System.Windows.Forms.GroupBox grbMask2State;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.RadioButton rdbMask2Enable;
        private System.Windows.Forms.RadioButton rdbMask2Unable;
        private System.Windows.Forms.GroupBox grbMask2Mode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.RadioButton rdbMask2ModeMask;
        private System.Windows.Forms.RadioButton rdbMask2ModeAllocate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.GroupBox grbMask3Name;
        private System.Windows.Forms.TextBox txtMask3Name;
        private System.Windows.Forms.GroupBox grbMask3State;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.RadioButton rdbMask3Enable;
        private System.Windows.Forms.RadioButton rdbMask3Unable;
        private System.Windows.Forms.GroupBox grbMask3Mode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.RadioButton rdbMask3ModeMask;
        private System.Windows.Forms.RadioButton rdbMask3ModeAllocate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.GroupBox grbMask4Name;
        private System.Windows.Forms.GroupBox grbMask4State;
        private System.Windows.Forms.GroupBox grbMask4Mode;
        private System.Windows.Forms.TextBox txtMask4Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.RadioButton rdbMask4Enable;
        private System.Windows.Forms.RadioButton rdbMask4Unable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.RadioButton rdbMask4ModeMask;
        private System.Windows.Forms.RadioButton rdbMask4ModeAllocate;
        private System.Windows.Forms.GroupBox grbStateDQ;
        private System.Windows.Forms.RadioButton rdbStateDQDisable;
        private System.Windows.Forms.RadioButton rdbStateDQEnable;
        private System.Windows.Forms.Label lblStateDQDelayTimeRange;
        private System.Windows.Forms.NumericUpDown nudStateDQDelayTime;
        private System.Windows.Forms.Label lblStateDQDelayTime;

        /// <summary>
        /// 設定情報の“設置状況”の取得・更新を行うプロパティです
        /// </summary>
        protected string StateSettingSituation
        {
            // Tests the four buttons in a fixed order and returns the enum value of the first
            // checked one. If none is checked it returns null rather than a default.
            get
            {
                if (rdbIndoor.Checked)
                {
                    // ToString("d") on the int gives plain decimal digits, which is the form the
                    // setter's int.Parse reads back.
                    return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR).ToString("d");
                }
                else if (rdbIndoorHighResolution.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_HIGHRESOLUTION).ToString("d");
                }
                else if (rdbIndoorThrowin.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_THROWIN).ToString("d");
                }
                else if (rdbOutdoor.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.OUTDOOR).ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Expects the enum's integer as text. For example, the text of
            // (int)SETTING_SITUATION.OUTDOOR checks rdbOutdoor and clears the other three buttons.
            set
            {
                try
                {
                    // int.Parse throws on null, empty or non-integer text such as "1.0", which
                    // sends control to the catch instead of any case.
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR:
                            rdbIndoor.Checked = true;
                            // Windows Forms unchecks sibling radio buttons automatically only
                            // within one container. Clearing the other three here keeps exactly
                            // one checked, wherever the buttons are placed.
                            rdbIndoorHighResolution.Checked =
                                rdbIndoorThrowin.Checked =
                                rdbOutdoor.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_HIGHRESOLUTION:
                            rdbIndoorHighResolution.Checked = true;
                            rdbIndoor.Checked =
                                rdbIndoorThrowin.Checked =
                                rdbOutdoor.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_THROWIN:
                            rdbIndoorThrowin.Checked = true;
                            rdbIndoor.Checked =
                                rdbIndoorHighResolution.Checked =
                                rdbOutdoor.Checked = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.OUTDOOR:
                            rdbOutdoor.Checked = true;
                            rdbIndoor.Checked =
                                rdbIndoorHighResolution.Checked =
                                rdbIndoorThrowin.Checked = false;
                            break;
                        default:
                            // An integer that matches no situation disables and unchecks all four
                            // buttons. The user can't pick a value, and the getter then returns
                            // null.
                            rdbIndoor.Enabled =
                                rdbIndoorHighResolution.Enabled =
                                rdbIndoorThrowin.Enabled =
                                rdbOutdoor.Enabled = false;
                            rdbIndoor.Checked =
                                rdbIndoorHighResolution.Checked =
                                rdbIndoorThrowin.Checked =
                                rdbOutdoor.Checked = false;
                            break;
                    }
                }
                catch
                {
                    // When parsing fails, all four are disabled and unchecked, as for an unknown
                    // integer, so the getter returns null.
                    rdbIndoor.Enabled =
                        rdbIndoorHighResolution.Enabled =
                        rdbIndoorThrowin.Enabled =
                        rdbOutdoor.Enabled =
                            rdbIndoor.Checked =
                            rdbIndoorHighResolution.Checked =
                            rdbIndoorThrowin.Checked =
                            rdbOutdoor.Checked = false;
                }
            }
        }

        /// <summary>
        /// 設定情報の検知種別を取得・更新を行うプロパティです
        /// </summary>
        protected string DetectType
        {
            // rdbAuto is tested first, so AUTO wins if more than one button is checked. The getter
            // returns null when none is checked, which is the state the default case below leaves.
            get
            {
                if (rdbAuto.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d");
                }
                else if (rdbHorizontal.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL).ToString("d");
                }
                else if (rdbVertical.Checked)
                {
                    return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL).ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    // As in StateSettingSituation, a failed int.Parse skips the switch and lands
                    // in the catch.
                    switch (int.Parse(value))
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO:
                            rdbAuto.Checked = true;
                            rdbVertical.Checked = rdbHorizontal.Checked = false;
                            // AUTO has no panel of its own, so AutoFunction picks one at the
                            // moment of assignment. AutoFunction must be set before this property,
                            // because changing it later does not refresh the panels.
                            if (AutoFunction == (int)AutoFunctionList.Auto)
                            {
                                pnlFunctionVertical.Visible = true;
                                pnlFunctionHorizontal.Visible = false;
                            }
                            else if (AutoFunction == (int)AutoFunctionList.Bike)
                            {
                                pnlFunctionVertical.Visible = false;
                                pnlFunctionHorizontal.Visible = true;
                            }
                            else
                            {
                                pnlFunctionVertical.Visible = pnlFunctionHorizontal.Visible = false;
                            }
                            break;
                        // VERTICAL and HORIZONTAL each show exactly one panel, whatever AutoFunction
                        // holds.
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL:
                            rdbVertical.Checked = true;
                            rdbAuto.Checked = rdbHorizontal.Checked = false;
                            pnlFunctionVertical.Visible = true;
                            pnlFunctionHorizontal.Visible = false;
                            break;
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL:
                            rdbHorizontal.Checked = true;
                            rdbAuto.Checked = rdbVertical.Checked = false;
                            pnlFunctionVertical.Visible = false;
                            pnlFunctionHorizontal.Visible = true;
                            break;
                        default:
                            // An unknown mode clears, disables and hides everything, so the getter
                            // then returns null.
                            rdbAuto.Checked =
                                rdbVertical.Checked =
                                rdbHorizontal.Checked = false;
                            rdbAuto.Enabled =
                                rdbVertical.Enabled =
                                rdbHorizontal.Enabled = false;
                            pnlFunctionVertical.Visible =
                                pnlFunctionHorizontal.Visible = false;
                            break;
                    }
                }
                catch
                {
                    // Unlike the default case, a parse failure only disables the three buttons.
                    // Their checked state and the panel visibility from the previous assignment
                    // stay as they were, so the getter still returns the earlier mode.
                    rdbAuto.Enabled =
                                rdbVertical.Enabled =
                                rdbHorizontal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// ターゲットサイズの最小サイズの取得・設定を行うプロパティです
        /// </summary>
        protected string DetectMobSizeMin
        {
            // The int cast truncates toward zero, so a spinner showing 12.7 would be stored as
            // "12".
            get { return ((int)nudDetectMobSizeMin.Value).ToString(); }
            set
            {
                // decimal.Parse fails on null or non-numeric text, and NumericUpDown.Value throws
                // ArgumentOutOfRangeException for a number outside Minimum to Maximum. Either way
                // the spinner keeps its old value and is disabled. Only the catch touches Enabled,
                // so a later good value does not enable it again.
                try { nudDetectMobSizeMin.Value = decimal.Parse(value); }
                catch { nudDetectMobSizeMin.Enabled = false; }
            }
        }

        /// <summary>
        /// ターゲットサイズの最大サイズの取得・設定を行うプロパティです
        /// </summary>
        protected string DetectMobSizeMax
        {
            // The stored value is 1000 times the displayed one, so a spinner at 2.5 yields "2500".
            // The int cast drops anything below a thousandth, so 2.5004 also
            // gives "2500".
            get { return ((int)(nudDetectMobSizeMax.Value * 1000)).ToString(); }
            set
            {
                // This is the inverse of the getter: "2500" shows 2.5. A quotient outside the
                // spinner's Minimum to Maximum throws in the Value setter and disables the
                // spinner.
                try { nudDetectMobSizeMax.Value = decimal.Parse(value) / 1000; }
                catch { nudDetectMobSizeMax.Enabled = false; }
            }
        }

        /// <summary>
        /// 検知動体のごみ除去サイズの取得・設定を行うプロパティです
        /// </summary>
        protected string DetectAlertMobSize
        {
            // Truncated to int like the minimum size. The setter below follows the same
            // parse-or-disable rule.
            get { return ((int)nudDetectAlertMobSize.Value).ToString(); }
            set
            {
                try { nudDetectAlertMobSize.Value = decimal.Parse(value); }
                catch { nudDetectAlertMobSize.Enabled = false; }
            }
        }

        /// <summary>
        /// 検知動体の判定時間の取得・設定を行うプロパティです
        /// </summary>
        protected string DetectAlertMobJudgeTime
        {
            // Returns the spinner value even when a preset radio is checked. The setter writes the
            // preset's number into the spinner and only disables it, so the stored string is the
            // same either way.
            get { return ((int)nudDetectAlertMobJudgeTime.Value).ToString(); }
            set
            {
                try
                {
                    // int.Parse rejects fractional text such as "1.5", unlike the decimal.Parse
                    // used by the other numeric properties. The value is assigned before any
                    // preset lookup, so a later exception leaves it displayed but disabled.
                    nudDetectAlertMobJudgeTime.Value = int.Parse(value);

                    // Each preset from _searchUsrDefSettings is parsed and compared in the order
                    // H, M, L. The first equal one is checked and the spinner is locked, so if two
                    // presets share a value the earlier one wins. For example, value "3" with H at
                    // 5 and M at 3 checks M.
                    if (nudDetectAlertMobJudgeTime.Value == decimal.Parse(_searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H)))
                    {
                        nudDetectAlertMobJudgeTime.Enabled = false;
                        rdbDetectAlertMobJudgeTimeH.Checked = true;
                        rdbDetectAlertMobJudgeTimeM.Checked = rdbDetectAlertMobJudgeTimeL.Checked = rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else if (nudDetectAlertMobJudgeTime.Value == decimal.Parse(_searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M)))
                    {
                        nudDetectAlertMobJudgeTime.Enabled = false;
                        rdbDetectAlertMobJudgeTimeM.Checked = true;
                        rdbDetectAlertMobJudgeTimeH.Checked = rdbDetectAlertMobJudgeTimeL.Checked = rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else if (nudDetectAlertMobJudgeTime.Value == decimal.Parse(_searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L)))
                    {
                        nudDetectAlertMobJudgeTime.Enabled = false;
                        rdbDetectAlertMobJudgeTimeL.Checked = true;
                        rdbDetectAlertMobJudgeTimeH.Checked = rdbDetectAlertMobJudgeTimeM.Checked = rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else
                    {
                        // No preset matches, so the custom button is checked and the spinner is
                        // enabled for free entry. This is the only place in these setters that
                        // enables a control.
                        nudDetectAlertMobJudgeTime.Enabled = true;
                        rdbDetectAlertMobJudgeTimeC.Checked = true;
                        rdbDetectAlertMobJudgeTimeH.Checked = rdbDetectAlertMobJudgeTimeM.Checked = rdbDetectAlertMobJudgeTimeL.Checked = false;
                    }
                }
                catch
                {
                    // Reached through a bad value, an out-of-range spinner assignment, an
                    // unassigned _searchUsrDefSettings or an unparsable preset. The spinner and
                    // all four radios are disabled, but their checked state is left as it was.
                    nudDetectAlertMobJudgeTime.Enabled = false;
                    rdbDetectAlertMobJudgeTimeH.Enabled = rdbDetectAlertMobJudgeTimeM.
                                                       Enabled = rdbDetectAlertMobJudgeTimeL.
                                                       Enabled = rdbDetectAlertMobJudgeTimeC.Enabled = false;
                }
            }
        }

        /// <summary>
        /// (垂直)ターゲット判定高さの取得・設定を行うプロパティです
        /// </summary>
        protected string DetectVMobHeight
        {
            // Whole-unit value, truncated like the size properties. A bad or out-of-range string
            // disables the spinner.
            get { return ((int)nudDetectVMobHeight.Value).ToString(); }
            set
            {
                try { nudDetectVMobHeight.Value = decimal.Parse(value); }
                catch { nudDetectVMobHeight.Enabled = false; }
            }
        }

        /// <summary>
        /// (垂直)検知位置の取得・設定を行うプロパティです
        /// </summary>
        protected string DetectVLine
        {
            // Uses the same 1000-to-1 scaling as DetectMobSizeMax: stored "1500" shows 1.5, and
            // 1.5 is written back as "1500". The int cast drops any digits below a thousandth.
            get { return ((int)(nudDetectVLine.Value * 1000)).ToString(); }
            set
            {
                try { nudDetectVLine.Value = decimal.Parse(value) / 1000; }
                catch { nudDetectVLine.Enabled = false; }
            }
        }
    }
}
