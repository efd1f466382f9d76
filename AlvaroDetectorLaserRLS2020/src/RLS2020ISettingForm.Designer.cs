using System;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Windows.Forms;

using Alvaro.OriginalCtrl;

using Alvaro.Detector.Laser.Map;

using Alvaro.CustomControls;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// RLS2020-Iの設定ツール
    /// </summary>
    public partial class RLS2020ISettingForm : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLS2020ISettingForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblView = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSettingItems = new System.Windows.Forms.Panel();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPageDetection1 = new System.Windows.Forms.TabPage();
            this.tblPage2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage2SettingItems = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.grbSituation = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbIndoor = new System.Windows.Forms.RadioButton();
            this.grbDetectType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbAuto = new System.Windows.Forms.RadioButton();
            this.rdbVertical = new System.Windows.Forms.RadioButton();
            this.rdbHorizontal = new System.Windows.Forms.RadioButton();
            this.btnInitDetectionSettings1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageDetection2 = new System.Windows.Forms.TabPage();
            this.tblPage3 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage3SettingItems = new System.Windows.Forms.Panel();
            this.btnInitDetectionSettings2 = new System.Windows.Forms.Button();
            this.grbDetectAlertMobJudgeTime = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbDetectAlertMobJudgeTimeH = new System.Windows.Forms.RadioButton();
            this.rdbDetectAlertMobJudgeTimeM = new System.Windows.Forms.RadioButton();
            this.rdbDetectAlertMobJudgeTimeL = new System.Windows.Forms.RadioButton();
            this.rdbDetectAlertMobJudgeTimeC = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDetectAlertMobJudgeTime = new System.Windows.Forms.NumericUpDown();
            this.lblDetectMobSizeMaxRange = new System.Windows.Forms.Label();
            this.nudDetectMobSizeMax = new System.Windows.Forms.NumericUpDown();
            this.lblDetectMobSizeMinRange = new System.Windows.Forms.Label();
            this.nudDetectMobSizeMin = new System.Windows.Forms.NumericUpDown();
            this.lblDetectMobSizeMax = new System.Windows.Forms.Label();
            this.lblDetectMobSizeMin = new System.Windows.Forms.Label();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlFunctionVertical = new System.Windows.Forms.Panel();
            this.grbDetectVAnimal = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbDetectVAnimalDisable = new System.Windows.Forms.RadioButton();
            this.rdbDetectVAnimalEnable = new System.Windows.Forms.RadioButton();
            this.lblDetectVLineRange = new System.Windows.Forms.Label();
            this.nudDetectVLine = new System.Windows.Forms.NumericUpDown();
            this.lblDetectVLine = new System.Windows.Forms.Label();
            this.lblDetectVMobHeightRange = new System.Windows.Forms.Label();
            this.nudDetectVMobHeight = new System.Windows.Forms.NumericUpDown();
            this.lblDetectVMobHeight = new System.Windows.Forms.Label();
            this.grbAreaAutoRefreshV = new System.Windows.Forms.GroupBox();
            this.chkAreaAutoRefreshVDT = new System.Windows.Forms.CheckBox();
            this.lblSearchVHeightLimitRange = new System.Windows.Forms.Label();
            this.nudSearchVHeightLimit = new System.Windows.Forms.NumericUpDown();
            this.lblSearchVHeightLimit = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.pnlFunctionHorizontal = new System.Windows.Forms.Panel();
            this.grbAreaAutoRefreshH = new System.Windows.Forms.GroupBox();
            this.chkAreaAutoRefreshHDT = new System.Windows.Forms.CheckBox();
            this.lblSearchHRadiusLimitRange = new System.Windows.Forms.Label();
            this.nudSearchHRadiusLimit = new System.Windows.Forms.NumericUpDown();
            this.lblSearchHRadiusLimit = new System.Windows.Forms.Label();
            this.lblDetectAlertMobSizeRange = new System.Windows.Forms.Label();
            this.lblDetectAlertMobSize = new System.Windows.Forms.Label();
            this.nudDetectAlertMobSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPageDetection3 = new System.Windows.Forms.TabPage();
            this.tblPage4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage4SettingItems = new System.Windows.Forms.Panel();
            this.btnInitDetectionSettings3 = new System.Windows.Forms.Button();
            this.grbStateDirt = new System.Windows.Forms.GroupBox();
            this.lblStateDirtRateRange = new System.Windows.Forms.Label();
            this.nudStateDirtRate = new System.Windows.Forms.NumericUpDown();
            this.lblStateDirtRate = new System.Windows.Forms.Label();
            this.lblStateDirtDetectTimeRange = new System.Windows.Forms.Label();
            this.nudStateDirtDetectTime = new System.Windows.Forms.NumericUpDown();
            this.lblStateDirtDetectTime = new System.Windows.Forms.Label();
            this.rdbStateDirtDisable = new System.Windows.Forms.RadioButton();
            this.rdbStateDirtEnable = new System.Windows.Forms.RadioButton();
            this.grbStateAreaChange = new System.Windows.Forms.GroupBox();
            this.rdbStateAreaChangeSens = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateAreaChangeSensH = new System.Windows.Forms.RadioButton();
            this.rdbStateAreaChangeSensM = new System.Windows.Forms.RadioButton();
            this.rdbStateAreaChangeSensL = new System.Windows.Forms.RadioButton();
            this.lblStateAreaChangeTimeRange = new System.Windows.Forms.Label();
            this.nudStateAreaChangeTime = new System.Windows.Forms.NumericUpDown();
            this.lblStateAreaChangeTime = new System.Windows.Forms.Label();
            this.rdbStateAreaChangeDisable = new System.Windows.Forms.RadioButton();
            this.rdbStateAreaChangeEnable = new System.Windows.Forms.RadioButton();
            this.grbStateAntiMask = new System.Windows.Forms.GroupBox();
            this.grbStateMaskSens = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateMaskSensL = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskSensM = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskSensH = new System.Windows.Forms.RadioButton();
            this.lblStateMaskRateRange = new System.Windows.Forms.Label();
            this.nudStateMaskRate = new System.Windows.Forms.NumericUpDown();
            this.lblStateMaskRate = new System.Windows.Forms.Label();
            this.lblStateMaskTimeRange = new System.Windows.Forms.Label();
            this.nudStateMaskTime = new System.Windows.Forms.NumericUpDown();
            this.lblStateMaskTime = new System.Windows.Forms.Label();
            this.rdbStateMaskDisable = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskEnable = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageArea = new System.Windows.Forms.TabPage();
            this.tblPage5 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage5AreaLine = new System.Windows.Forms.Panel();
            this.btnInitDetectionAreaSetting = new System.Windows.Forms.Button();
            this.lblAreaOffsetUnit = new System.Windows.Forms.Label();
            this.nudAreaOffset = new System.Windows.Forms.NumericUpDown();
            this.trbAreaOffset = new System.Windows.Forms.TrackBar();
            this.lblAreaOffset = new System.Windows.Forms.Label();
            this.grbAreaDistance = new System.Windows.Forms.GroupBox();
            this.nudAreaDistanceHeight = new System.Windows.Forms.NumericUpDown();
            this.nudAreaDistanceWidth = new System.Windows.Forms.NumericUpDown();
            this.lblAreaDistanceHeightUnit = new System.Windows.Forms.Label();
            this.trbAreaDistanceHeight = new System.Windows.Forms.TrackBar();
            this.lblAreaDistanceHeight = new System.Windows.Forms.Label();
            this.lblAreaDistanceWidthUnit = new System.Windows.Forms.Label();
            this.trbAreaDistanceWidth = new System.Windows.Forms.TrackBar();
            this.lblAreaDistanceWidth = new System.Windows.Forms.Label();
            this.pnlPage5SettingItems = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfirm1 = new System.Windows.Forms.Button();
            this.btnResetDetectionArea = new System.Windows.Forms.Button();
            this.btnClearDetectionArea = new System.Windows.Forms.Button();
            this.btnUpdateView1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPageMasking = new System.Windows.Forms.TabPage();
            this.tblPage7 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage7SettingItems = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grbMask1Mode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask1ModeAllocate = new System.Windows.Forms.RadioButton();
            this.rdbMask1ModeMask = new System.Windows.Forms.RadioButton();
            this.grbMask1State = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask1Unable = new System.Windows.Forms.RadioButton();
            this.rdbMask1Enable = new System.Windows.Forms.RadioButton();
            this.grbMask1Name = new System.Windows.Forms.GroupBox();
            this.txtMask1Name = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lblColor1 = new Alvaro.CustomControls.LabelEx();
            this.lblColor2 = new Alvaro.CustomControls.LabelEx();
            this.lblColor3 = new Alvaro.CustomControls.LabelEx();
            this.lblColor4 = new Alvaro.CustomControls.LabelEx();
            this.grbSelectMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMouseMode = new System.Windows.Forms.RadioButton();
            this.cmbAllocateAlarm = new System.Windows.Forms.ComboBox();
            this.rdbSelectMode = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.chkShowScanArea = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tblPage8 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage8DetailExplain = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHome = new System.Windows.Forms.Button();
            this.trbZoom = new System.Windows.Forms.TrackBar();
            this.lblZoom = new System.Windows.Forms.Label();
            this.tblMenuSelect = new System.Windows.Forms.TableLayoutPanel();
            this.ctlRibbonMenu = new System.Windows.Forms.Ribbon();
            this.ribbonOperTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.btnDetectionSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder2 = new System.Windows.Forms.RibbonLabel();
            this.btnDetectionAreaSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder3 = new System.Windows.Forms.RibbonLabel();
            this.btnMaskingSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder4 = new System.Windows.Forms.RibbonLabel();
            this.btnExportSave = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.btnHelp = new System.Windows.Forms.RibbonButton();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSettingItems.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPageDetection1.SuspendLayout();
            this.tblPage2.SuspendLayout();
            this.pnlPage2SettingItems.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.grbSituation.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grbDetectType.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageDetection2.SuspendLayout();
            this.tblPage3.SuspendLayout();
            this.pnlPage3SettingItems.SuspendLayout();
            this.grbDetectAlertMobJudgeTime.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectAlertMobJudgeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectMobSizeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectMobSizeMin)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlFunctionVertical.SuspendLayout();
            this.grbDetectVAnimal.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectVLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectVMobHeight)).BeginInit();
            this.grbAreaAutoRefreshV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchVHeightLimit)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.pnlFunctionHorizontal.SuspendLayout();
            this.grbAreaAutoRefreshH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchHRadiusLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectAlertMobSize)).BeginInit();
            this.tabPageDetection3.SuspendLayout();
            this.tblPage4.SuspendLayout();
            this.pnlPage4SettingItems.SuspendLayout();
            this.grbStateDirt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtDetectTime)).BeginInit();
            this.grbStateAreaChange.SuspendLayout();
            this.rdbStateAreaChangeSens.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeTime)).BeginInit();
            this.grbStateAntiMask.SuspendLayout();
            this.grbStateMaskSens.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskTime)).BeginInit();
            this.tabPageArea.SuspendLayout();
            this.tblPage5.SuspendLayout();
            this.pnlPage5AreaLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaOffset)).BeginInit();
            this.grbAreaDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaDistanceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaDistanceWidth)).BeginInit();
            this.pnlPage5SettingItems.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tabPageMasking.SuspendLayout();
            this.tblPage7.SuspendLayout();
            this.pnlPage7SettingItems.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grbMask1Mode.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.grbMask1State.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.grbMask1Name.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.grbSelectMode.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tblPage8.SuspendLayout();
            this.pnlPage8DetailExplain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlUp.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).BeginInit();
            this.tblMenuSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            // 
            // lblView
            // 
            resources.ApplyResources(this.lblView, "lblView");
            this.lblView.Name = "lblView";
            this.lblView.SizeChanged += new System.EventHandler(this.lblView_SizeChanged);
            this.lblView.Click += new System.EventHandler(this.lblView_Click);
            this.lblView.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView_Paint);
            this.lblView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseDown);
            this.lblView.MouseEnter += new System.EventHandler(this.lblView_MouseEnter);
            this.lblView.MouseLeave += new System.EventHandler(this.lblView_MouseLeave);
            this.lblView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseMove);
            this.lblView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseUp);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(231)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlSettingItems);
            this.panel2.Controls.Add(this.pnlButtons);
            this.panel2.Controls.Add(this.pnlUp);
            this.panel2.Name = "panel2";
            // 
            // pnlSettingItems
            // 
            this.pnlSettingItems.BackColor = System.Drawing.Color.White;
            this.pnlSettingItems.Controls.Add(this.tabSettings);
            resources.ApplyResources(this.pnlSettingItems, "pnlSettingItems");
            this.pnlSettingItems.Name = "pnlSettingItems";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPageDetection1);
            this.tabSettings.Controls.Add(this.tabPageDetection2);
            this.tabSettings.Controls.Add(this.tabPageDetection3);
            this.tabSettings.Controls.Add(this.tabPageArea);
            this.tabSettings.Controls.Add(this.tabPageMasking);
            this.tabSettings.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            // 
            // tabPageDetection1
            // 
            this.tabPageDetection1.Controls.Add(this.tblPage2);
            resources.ApplyResources(this.tabPageDetection1, "tabPageDetection1");
            this.tabPageDetection1.Name = "tabPageDetection1";
            this.tabPageDetection1.UseVisualStyleBackColor = true;
            // 
            // tblPage2
            // 
            resources.ApplyResources(this.tblPage2, "tblPage2");
            this.tblPage2.Controls.Add(this.pnlPage2SettingItems, 0, 1);
            this.tblPage2.Controls.Add(this.label2, 0, 0);
            this.tblPage2.Name = "tblPage2";
            // 
            // pnlPage2SettingItems
            // 
            resources.ApplyResources(this.pnlPage2SettingItems, "pnlPage2SettingItems");
            this.pnlPage2SettingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage2SettingItems.Controls.Add(this.tableLayoutPanel14);
            this.pnlPage2SettingItems.Controls.Add(this.btnInitDetectionSettings1);
            this.pnlPage2SettingItems.Name = "pnlPage2SettingItems";
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.grbSituation, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.grbDetectType, 0, 1);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // grbSituation
            // 
            this.grbSituation.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.grbSituation, "grbSituation");
            this.grbSituation.Name = "grbSituation";
            this.grbSituation.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.rdbIndoor, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // rdbIndoor
            // 
            resources.ApplyResources(this.rdbIndoor, "rdbIndoor");
            this.rdbIndoor.Name = "rdbIndoor";
            this.rdbIndoor.TabStop = true;
            this.rdbIndoor.UseVisualStyleBackColor = true;
            this.rdbIndoor.Click += new System.EventHandler(this.rdbIndoor_Click);
            // 
            // grbDetectType
            // 
            this.grbDetectType.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.grbDetectType, "grbDetectType");
            this.grbDetectType.Name = "grbDetectType";
            this.grbDetectType.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.rdbAuto, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdbVertical, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdbHorizontal, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // rdbAuto
            // 
            resources.ApplyResources(this.rdbAuto, "rdbAuto");
            this.rdbAuto.Name = "rdbAuto";
            this.rdbAuto.TabStop = true;
            this.rdbAuto.UseVisualStyleBackColor = true;
            this.rdbAuto.Click += new System.EventHandler(this.rdbAuto_Click);
            // 
            // rdbVertical
            // 
            resources.ApplyResources(this.rdbVertical, "rdbVertical");
            this.rdbVertical.Name = "rdbVertical";
            this.rdbVertical.TabStop = true;
            this.rdbVertical.UseVisualStyleBackColor = true;
            this.rdbVertical.Click += new System.EventHandler(this.DetectTypeClick);
            // 
            // rdbHorizontal
            // 
            resources.ApplyResources(this.rdbHorizontal, "rdbHorizontal");
            this.rdbHorizontal.Name = "rdbHorizontal";
            this.rdbHorizontal.TabStop = true;
            this.rdbHorizontal.UseVisualStyleBackColor = true;
            this.rdbHorizontal.Click += new System.EventHandler(this.rdbHorizontal_Click);
            // 
            // btnInitDetectionSettings1
            // 
            resources.ApplyResources(this.btnInitDetectionSettings1, "btnInitDetectionSettings1");
            this.btnInitDetectionSettings1.Name = "btnInitDetectionSettings1";
            this.btnInitDetectionSettings1.UseVisualStyleBackColor = true;
            this.btnInitDetectionSettings1.Click += new System.EventHandler(this.btnInitDetectionSettings1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPageDetection2
            // 
            this.tabPageDetection2.Controls.Add(this.tblPage3);
            resources.ApplyResources(this.tabPageDetection2, "tabPageDetection2");
            this.tabPageDetection2.Name = "tabPageDetection2";
            this.tabPageDetection2.UseVisualStyleBackColor = true;
            // 
            // tblPage3
            // 
            resources.ApplyResources(this.tblPage3, "tblPage3");
            this.tblPage3.Controls.Add(this.pnlPage3SettingItems, 0, 1);
            this.tblPage3.Controls.Add(this.label3, 0, 0);
            this.tblPage3.Name = "tblPage3";
            // 
            // pnlPage3SettingItems
            // 
            resources.ApplyResources(this.pnlPage3SettingItems, "pnlPage3SettingItems");
            this.pnlPage3SettingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage3SettingItems.Controls.Add(this.btnInitDetectionSettings2);
            this.pnlPage3SettingItems.Controls.Add(this.grbDetectAlertMobJudgeTime);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectMobSizeMaxRange);
            this.pnlPage3SettingItems.Controls.Add(this.nudDetectMobSizeMax);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectMobSizeMinRange);
            this.pnlPage3SettingItems.Controls.Add(this.nudDetectMobSizeMin);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectMobSizeMax);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectMobSizeMin);
            this.pnlPage3SettingItems.Controls.Add(this.pnlFunction);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectAlertMobSizeRange);
            this.pnlPage3SettingItems.Controls.Add(this.lblDetectAlertMobSize);
            this.pnlPage3SettingItems.Controls.Add(this.nudDetectAlertMobSize);
            this.pnlPage3SettingItems.Name = "pnlPage3SettingItems";
            // 
            // btnInitDetectionSettings2
            // 
            resources.ApplyResources(this.btnInitDetectionSettings2, "btnInitDetectionSettings2");
            this.btnInitDetectionSettings2.Name = "btnInitDetectionSettings2";
            this.btnInitDetectionSettings2.UseVisualStyleBackColor = true;
            this.btnInitDetectionSettings2.Click += new System.EventHandler(this.btnInitDetectionSettings2_Click);
            // 
            // grbDetectAlertMobJudgeTime
            // 
            this.grbDetectAlertMobJudgeTime.Controls.Add(this.tableLayoutPanel11);
            resources.ApplyResources(this.grbDetectAlertMobJudgeTime, "grbDetectAlertMobJudgeTime");
            this.grbDetectAlertMobJudgeTime.Name = "grbDetectAlertMobJudgeTime";
            this.grbDetectAlertMobJudgeTime.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.rdbDetectAlertMobJudgeTimeH, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.rdbDetectAlertMobJudgeTimeM, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.rdbDetectAlertMobJudgeTimeL, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.rdbDetectAlertMobJudgeTimeC, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.label1, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.nudDetectAlertMobJudgeTime, 2, 1);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // rdbDetectAlertMobJudgeTimeH
            // 
            resources.ApplyResources(this.rdbDetectAlertMobJudgeTimeH, "rdbDetectAlertMobJudgeTimeH");
            this.rdbDetectAlertMobJudgeTimeH.Name = "rdbDetectAlertMobJudgeTimeH";
            this.rdbDetectAlertMobJudgeTimeH.TabStop = true;
            this.rdbDetectAlertMobJudgeTimeH.UseVisualStyleBackColor = true;
            this.rdbDetectAlertMobJudgeTimeH.Click += new System.EventHandler(this.rdbSensH_Click);
            // 
            // rdbDetectAlertMobJudgeTimeM
            // 
            resources.ApplyResources(this.rdbDetectAlertMobJudgeTimeM, "rdbDetectAlertMobJudgeTimeM");
            this.rdbDetectAlertMobJudgeTimeM.Name = "rdbDetectAlertMobJudgeTimeM";
            this.rdbDetectAlertMobJudgeTimeM.TabStop = true;
            this.rdbDetectAlertMobJudgeTimeM.UseVisualStyleBackColor = true;
            this.rdbDetectAlertMobJudgeTimeM.Click += new System.EventHandler(this.rdbSensM_Click);
            // 
            // rdbDetectAlertMobJudgeTimeL
            // 
            resources.ApplyResources(this.rdbDetectAlertMobJudgeTimeL, "rdbDetectAlertMobJudgeTimeL");
            this.rdbDetectAlertMobJudgeTimeL.Name = "rdbDetectAlertMobJudgeTimeL";
            this.rdbDetectAlertMobJudgeTimeL.TabStop = true;
            this.rdbDetectAlertMobJudgeTimeL.UseVisualStyleBackColor = true;
            this.rdbDetectAlertMobJudgeTimeL.Click += new System.EventHandler(this.rdbSensL_Click);
            // 
            // rdbDetectAlertMobJudgeTimeC
            // 
            resources.ApplyResources(this.rdbDetectAlertMobJudgeTimeC, "rdbDetectAlertMobJudgeTimeC");
            this.rdbDetectAlertMobJudgeTimeC.Name = "rdbDetectAlertMobJudgeTimeC";
            this.rdbDetectAlertMobJudgeTimeC.TabStop = true;
            this.rdbDetectAlertMobJudgeTimeC.UseVisualStyleBackColor = true;
            this.rdbDetectAlertMobJudgeTimeC.Click += new System.EventHandler(this.rdbSensCustom_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // nudDetectAlertMobJudgeTime
            // 
            resources.ApplyResources(this.nudDetectAlertMobJudgeTime, "nudDetectAlertMobJudgeTime");
            this.nudDetectAlertMobJudgeTime.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudDetectAlertMobJudgeTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudDetectAlertMobJudgeTime.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.nudDetectAlertMobJudgeTime.Name = "nudDetectAlertMobJudgeTime";
            this.nudDetectAlertMobJudgeTime.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nudDetectAlertMobJudgeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblDetectMobSizeMaxRange
            // 
            resources.ApplyResources(this.lblDetectMobSizeMaxRange, "lblDetectMobSizeMaxRange");
            this.lblDetectMobSizeMaxRange.Name = "lblDetectMobSizeMaxRange";
            // 
            // nudDetectMobSizeMax
            // 
            this.nudDetectMobSizeMax.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDetectMobSizeMax, "nudDetectMobSizeMax");
            this.nudDetectMobSizeMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDetectMobSizeMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectMobSizeMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDetectMobSizeMax.Name = "nudDetectMobSizeMax";
            this.nudDetectMobSizeMax.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.nudDetectMobSizeMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblDetectMobSizeMinRange
            // 
            resources.ApplyResources(this.lblDetectMobSizeMinRange, "lblDetectMobSizeMinRange");
            this.lblDetectMobSizeMinRange.Name = "lblDetectMobSizeMinRange";
            // 
            // nudDetectMobSizeMin
            // 
            resources.ApplyResources(this.nudDetectMobSizeMin, "nudDetectMobSizeMin");
            this.nudDetectMobSizeMin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectMobSizeMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDetectMobSizeMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectMobSizeMin.Name = "nudDetectMobSizeMin";
            this.nudDetectMobSizeMin.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudDetectMobSizeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblDetectMobSizeMax
            // 
            resources.ApplyResources(this.lblDetectMobSizeMax, "lblDetectMobSizeMax");
            this.lblDetectMobSizeMax.Name = "lblDetectMobSizeMax";
            // 
            // lblDetectMobSizeMin
            // 
            resources.ApplyResources(this.lblDetectMobSizeMin, "lblDetectMobSizeMin");
            this.lblDetectMobSizeMin.Name = "lblDetectMobSizeMin";
            // 
            // pnlFunction
            // 
            this.pnlFunction.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.pnlFunction, "pnlFunction");
            this.pnlFunction.Name = "pnlFunction";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage9);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlFunctionVertical);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlFunctionVertical
            // 
            this.pnlFunctionVertical.Controls.Add(this.grbDetectVAnimal);
            this.pnlFunctionVertical.Controls.Add(this.lblDetectVLineRange);
            this.pnlFunctionVertical.Controls.Add(this.nudDetectVLine);
            this.pnlFunctionVertical.Controls.Add(this.lblDetectVLine);
            this.pnlFunctionVertical.Controls.Add(this.lblDetectVMobHeightRange);
            this.pnlFunctionVertical.Controls.Add(this.nudDetectVMobHeight);
            this.pnlFunctionVertical.Controls.Add(this.lblDetectVMobHeight);
            this.pnlFunctionVertical.Controls.Add(this.grbAreaAutoRefreshV);
            resources.ApplyResources(this.pnlFunctionVertical, "pnlFunctionVertical");
            this.pnlFunctionVertical.Name = "pnlFunctionVertical";
            // 
            // grbDetectVAnimal
            // 
            resources.ApplyResources(this.grbDetectVAnimal, "grbDetectVAnimal");
            this.grbDetectVAnimal.Controls.Add(this.tableLayoutPanel5);
            this.grbDetectVAnimal.Name = "grbDetectVAnimal";
            this.grbDetectVAnimal.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.rdbDetectVAnimalDisable, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdbDetectVAnimalEnable, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // rdbDetectVAnimalDisable
            // 
            resources.ApplyResources(this.rdbDetectVAnimalDisable, "rdbDetectVAnimalDisable");
            this.rdbDetectVAnimalDisable.Name = "rdbDetectVAnimalDisable";
            this.rdbDetectVAnimalDisable.TabStop = true;
            this.rdbDetectVAnimalDisable.UseVisualStyleBackColor = true;
            // 
            // rdbDetectVAnimalEnable
            // 
            resources.ApplyResources(this.rdbDetectVAnimalEnable, "rdbDetectVAnimalEnable");
            this.rdbDetectVAnimalEnable.Name = "rdbDetectVAnimalEnable";
            this.rdbDetectVAnimalEnable.TabStop = true;
            this.rdbDetectVAnimalEnable.UseVisualStyleBackColor = true;
            // 
            // lblDetectVLineRange
            // 
            resources.ApplyResources(this.lblDetectVLineRange, "lblDetectVLineRange");
            this.lblDetectVLineRange.Name = "lblDetectVLineRange";
            // 
            // nudDetectVLine
            // 
            this.nudDetectVLine.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDetectVLine, "nudDetectVLine");
            this.nudDetectVLine.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDetectVLine.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDetectVLine.Name = "nudDetectVLine";
            this.nudDetectVLine.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDetectVLine.ValueChanged += new System.EventHandler(this.nudNonDetectArea_ValueChanged);
            this.nudDetectVLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblDetectVLine
            // 
            resources.ApplyResources(this.lblDetectVLine, "lblDetectVLine");
            this.lblDetectVLine.Name = "lblDetectVLine";
            // 
            // lblDetectVMobHeightRange
            // 
            resources.ApplyResources(this.lblDetectVMobHeightRange, "lblDetectVMobHeightRange");
            this.lblDetectVMobHeightRange.Name = "lblDetectVMobHeightRange";
            // 
            // nudDetectVMobHeight
            // 
            resources.ApplyResources(this.nudDetectVMobHeight, "nudDetectVMobHeight");
            this.nudDetectVMobHeight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectVMobHeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDetectVMobHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDetectVMobHeight.Name = "nudDetectVMobHeight";
            this.nudDetectVMobHeight.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudDetectVMobHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblDetectVMobHeight
            // 
            resources.ApplyResources(this.lblDetectVMobHeight, "lblDetectVMobHeight");
            this.lblDetectVMobHeight.Name = "lblDetectVMobHeight";
            // 
            // grbAreaAutoRefreshV
            // 
            resources.ApplyResources(this.grbAreaAutoRefreshV, "grbAreaAutoRefreshV");
            this.grbAreaAutoRefreshV.Controls.Add(this.chkAreaAutoRefreshVDT);
            this.grbAreaAutoRefreshV.Controls.Add(this.lblSearchVHeightLimitRange);
            this.grbAreaAutoRefreshV.Controls.Add(this.nudSearchVHeightLimit);
            this.grbAreaAutoRefreshV.Controls.Add(this.lblSearchVHeightLimit);
            this.grbAreaAutoRefreshV.Name = "grbAreaAutoRefreshV";
            this.grbAreaAutoRefreshV.TabStop = false;
            // 
            // chkAreaAutoRefreshVDT
            // 
            resources.ApplyResources(this.chkAreaAutoRefreshVDT, "chkAreaAutoRefreshVDT");
            this.chkAreaAutoRefreshVDT.Name = "chkAreaAutoRefreshVDT";
            this.chkAreaAutoRefreshVDT.UseVisualStyleBackColor = true;
            // 
            // lblSearchVHeightLimitRange
            // 
            resources.ApplyResources(this.lblSearchVHeightLimitRange, "lblSearchVHeightLimitRange");
            this.lblSearchVHeightLimitRange.Name = "lblSearchVHeightLimitRange";
            // 
            // nudSearchVHeightLimit
            // 
            this.nudSearchVHeightLimit.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSearchVHeightLimit, "nudSearchVHeightLimit");
            this.nudSearchVHeightLimit.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSearchVHeightLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSearchVHeightLimit.Name = "nudSearchVHeightLimit";
            this.nudSearchVHeightLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSearchVHeightLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblSearchVHeightLimit
            // 
            resources.ApplyResources(this.lblSearchVHeightLimit, "lblSearchVHeightLimit");
            this.lblSearchVHeightLimit.Name = "lblSearchVHeightLimit";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.pnlFunctionHorizontal);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // pnlFunctionHorizontal
            // 
            this.pnlFunctionHorizontal.Controls.Add(this.grbAreaAutoRefreshH);
            resources.ApplyResources(this.pnlFunctionHorizontal, "pnlFunctionHorizontal");
            this.pnlFunctionHorizontal.Name = "pnlFunctionHorizontal";
            // 
            // grbAreaAutoRefreshH
            // 
            this.grbAreaAutoRefreshH.Controls.Add(this.chkAreaAutoRefreshHDT);
            this.grbAreaAutoRefreshH.Controls.Add(this.lblSearchHRadiusLimitRange);
            this.grbAreaAutoRefreshH.Controls.Add(this.nudSearchHRadiusLimit);
            this.grbAreaAutoRefreshH.Controls.Add(this.lblSearchHRadiusLimit);
            resources.ApplyResources(this.grbAreaAutoRefreshH, "grbAreaAutoRefreshH");
            this.grbAreaAutoRefreshH.Name = "grbAreaAutoRefreshH";
            this.grbAreaAutoRefreshH.TabStop = false;
            // 
            // chkAreaAutoRefreshHDT
            // 
            resources.ApplyResources(this.chkAreaAutoRefreshHDT, "chkAreaAutoRefreshHDT");
            this.chkAreaAutoRefreshHDT.Name = "chkAreaAutoRefreshHDT";
            this.chkAreaAutoRefreshHDT.UseVisualStyleBackColor = true;
            // 
            // lblSearchHRadiusLimitRange
            // 
            resources.ApplyResources(this.lblSearchHRadiusLimitRange, "lblSearchHRadiusLimitRange");
            this.lblSearchHRadiusLimitRange.Name = "lblSearchHRadiusLimitRange";
            // 
            // nudSearchHRadiusLimit
            // 
            this.nudSearchHRadiusLimit.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSearchHRadiusLimit, "nudSearchHRadiusLimit");
            this.nudSearchHRadiusLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSearchHRadiusLimit.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSearchHRadiusLimit.Name = "nudSearchHRadiusLimit";
            this.nudSearchHRadiusLimit.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSearchHRadiusLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblSearchHRadiusLimit
            // 
            resources.ApplyResources(this.lblSearchHRadiusLimit, "lblSearchHRadiusLimit");
            this.lblSearchHRadiusLimit.Name = "lblSearchHRadiusLimit";
            // 
            // lblDetectAlertMobSizeRange
            // 
            resources.ApplyResources(this.lblDetectAlertMobSizeRange, "lblDetectAlertMobSizeRange");
            this.lblDetectAlertMobSizeRange.Name = "lblDetectAlertMobSizeRange";
            // 
            // lblDetectAlertMobSize
            // 
            resources.ApplyResources(this.lblDetectAlertMobSize, "lblDetectAlertMobSize");
            this.lblDetectAlertMobSize.Name = "lblDetectAlertMobSize";
            // 
            // nudDetectAlertMobSize
            // 
            resources.ApplyResources(this.nudDetectAlertMobSize, "nudDetectAlertMobSize");
            this.nudDetectAlertMobSize.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectAlertMobSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDetectAlertMobSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDetectAlertMobSize.Name = "nudDetectAlertMobSize";
            this.nudDetectAlertMobSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudDetectAlertMobSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tabPageDetection3
            // 
            resources.ApplyResources(this.tabPageDetection3, "tabPageDetection3");
            this.tabPageDetection3.Controls.Add(this.tblPage4);
            this.tabPageDetection3.Name = "tabPageDetection3";
            this.tabPageDetection3.UseVisualStyleBackColor = true;
            // 
            // tblPage4
            // 
            resources.ApplyResources(this.tblPage4, "tblPage4");
            this.tblPage4.Controls.Add(this.pnlPage4SettingItems, 0, 1);
            this.tblPage4.Controls.Add(this.label4, 0, 0);
            this.tblPage4.Name = "tblPage4";
            // 
            // pnlPage4SettingItems
            // 
            resources.ApplyResources(this.pnlPage4SettingItems, "pnlPage4SettingItems");
            this.pnlPage4SettingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage4SettingItems.Controls.Add(this.btnInitDetectionSettings3);
            this.pnlPage4SettingItems.Controls.Add(this.grbStateDirt);
            this.pnlPage4SettingItems.Controls.Add(this.grbStateAreaChange);
            this.pnlPage4SettingItems.Controls.Add(this.grbStateAntiMask);
            this.pnlPage4SettingItems.Name = "pnlPage4SettingItems";
            // 
            // btnInitDetectionSettings3
            // 
            resources.ApplyResources(this.btnInitDetectionSettings3, "btnInitDetectionSettings3");
            this.btnInitDetectionSettings3.Name = "btnInitDetectionSettings3";
            this.btnInitDetectionSettings3.UseVisualStyleBackColor = true;
            this.btnInitDetectionSettings3.Click += new System.EventHandler(this.btnInitDetectionSettings3_Click);
            // 
            // grbStateDirt
            // 
            this.grbStateDirt.Controls.Add(this.lblStateDirtRateRange);
            this.grbStateDirt.Controls.Add(this.nudStateDirtRate);
            this.grbStateDirt.Controls.Add(this.lblStateDirtRate);
            this.grbStateDirt.Controls.Add(this.lblStateDirtDetectTimeRange);
            this.grbStateDirt.Controls.Add(this.nudStateDirtDetectTime);
            this.grbStateDirt.Controls.Add(this.lblStateDirtDetectTime);
            this.grbStateDirt.Controls.Add(this.rdbStateDirtDisable);
            this.grbStateDirt.Controls.Add(this.rdbStateDirtEnable);
            resources.ApplyResources(this.grbStateDirt, "grbStateDirt");
            this.grbStateDirt.Name = "grbStateDirt";
            this.grbStateDirt.TabStop = false;
            // 
            // lblStateDirtRateRange
            // 
            resources.ApplyResources(this.lblStateDirtRateRange, "lblStateDirtRateRange");
            this.lblStateDirtRateRange.Name = "lblStateDirtRateRange";
            // 
            // nudStateDirtRate
            // 
            this.nudStateDirtRate.DecimalPlaces = 1;
            resources.ApplyResources(this.nudStateDirtRate, "nudStateDirtRate");
            this.nudStateDirtRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateDirtRate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateDirtRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateDirtRate.Name = "nudStateDirtRate";
            this.nudStateDirtRate.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudStateDirtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateDirtRate
            // 
            resources.ApplyResources(this.lblStateDirtRate, "lblStateDirtRate");
            this.lblStateDirtRate.Name = "lblStateDirtRate";
            // 
            // lblStateDirtDetectTimeRange
            // 
            resources.ApplyResources(this.lblStateDirtDetectTimeRange, "lblStateDirtDetectTimeRange");
            this.lblStateDirtDetectTimeRange.Name = "lblStateDirtDetectTimeRange";
            // 
            // nudStateDirtDetectTime
            // 
            resources.ApplyResources(this.nudStateDirtDetectTime, "nudStateDirtDetectTime");
            this.nudStateDirtDetectTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.Name = "nudStateDirtDetectTime";
            this.nudStateDirtDetectTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateDirtDetectTime
            // 
            resources.ApplyResources(this.lblStateDirtDetectTime, "lblStateDirtDetectTime");
            this.lblStateDirtDetectTime.Name = "lblStateDirtDetectTime";
            // 
            // rdbStateDirtDisable
            // 
            resources.ApplyResources(this.rdbStateDirtDisable, "rdbStateDirtDisable");
            this.rdbStateDirtDisable.Name = "rdbStateDirtDisable";
            this.rdbStateDirtDisable.TabStop = true;
            this.rdbStateDirtDisable.UseVisualStyleBackColor = true;
            // 
            // rdbStateDirtEnable
            // 
            resources.ApplyResources(this.rdbStateDirtEnable, "rdbStateDirtEnable");
            this.rdbStateDirtEnable.Name = "rdbStateDirtEnable";
            this.rdbStateDirtEnable.TabStop = true;
            this.rdbStateDirtEnable.UseVisualStyleBackColor = true;
            // 
            // grbStateAreaChange
            // 
            this.grbStateAreaChange.Controls.Add(this.rdbStateAreaChangeSens);
            this.grbStateAreaChange.Controls.Add(this.lblStateAreaChangeTimeRange);
            this.grbStateAreaChange.Controls.Add(this.nudStateAreaChangeTime);
            this.grbStateAreaChange.Controls.Add(this.lblStateAreaChangeTime);
            this.grbStateAreaChange.Controls.Add(this.rdbStateAreaChangeDisable);
            this.grbStateAreaChange.Controls.Add(this.rdbStateAreaChangeEnable);
            resources.ApplyResources(this.grbStateAreaChange, "grbStateAreaChange");
            this.grbStateAreaChange.Name = "grbStateAreaChange";
            this.grbStateAreaChange.TabStop = false;
            // 
            // rdbStateAreaChangeSens
            // 
            this.rdbStateAreaChangeSens.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.rdbStateAreaChangeSens, "rdbStateAreaChangeSens");
            this.rdbStateAreaChangeSens.Name = "rdbStateAreaChangeSens";
            this.rdbStateAreaChangeSens.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.rdbStateAreaChangeSensH, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rdbStateAreaChangeSensM, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.rdbStateAreaChangeSensL, 2, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // rdbStateAreaChangeSensH
            // 
            resources.ApplyResources(this.rdbStateAreaChangeSensH, "rdbStateAreaChangeSensH");
            this.rdbStateAreaChangeSensH.Name = "rdbStateAreaChangeSensH";
            this.rdbStateAreaChangeSensH.TabStop = true;
            this.rdbStateAreaChangeSensH.UseVisualStyleBackColor = true;
            // 
            // rdbStateAreaChangeSensM
            // 
            resources.ApplyResources(this.rdbStateAreaChangeSensM, "rdbStateAreaChangeSensM");
            this.rdbStateAreaChangeSensM.Name = "rdbStateAreaChangeSensM";
            this.rdbStateAreaChangeSensM.TabStop = true;
            this.rdbStateAreaChangeSensM.UseVisualStyleBackColor = true;
            // 
            // rdbStateAreaChangeSensL
            // 
            resources.ApplyResources(this.rdbStateAreaChangeSensL, "rdbStateAreaChangeSensL");
            this.rdbStateAreaChangeSensL.Name = "rdbStateAreaChangeSensL";
            this.rdbStateAreaChangeSensL.TabStop = true;
            this.rdbStateAreaChangeSensL.UseVisualStyleBackColor = true;
            // 
            // lblStateAreaChangeTimeRange
            // 
            resources.ApplyResources(this.lblStateAreaChangeTimeRange, "lblStateAreaChangeTimeRange");
            this.lblStateAreaChangeTimeRange.Name = "lblStateAreaChangeTimeRange";
            // 
            // nudStateAreaChangeTime
            // 
            resources.ApplyResources(this.nudStateAreaChangeTime, "nudStateAreaChangeTime");
            this.nudStateAreaChangeTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.Name = "nudStateAreaChangeTime";
            this.nudStateAreaChangeTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateAreaChangeTime
            // 
            resources.ApplyResources(this.lblStateAreaChangeTime, "lblStateAreaChangeTime");
            this.lblStateAreaChangeTime.Name = "lblStateAreaChangeTime";
            // 
            // rdbStateAreaChangeDisable
            // 
            resources.ApplyResources(this.rdbStateAreaChangeDisable, "rdbStateAreaChangeDisable");
            this.rdbStateAreaChangeDisable.Name = "rdbStateAreaChangeDisable";
            this.rdbStateAreaChangeDisable.TabStop = true;
            this.rdbStateAreaChangeDisable.UseVisualStyleBackColor = true;
            // 
            // rdbStateAreaChangeEnable
            // 
            resources.ApplyResources(this.rdbStateAreaChangeEnable, "rdbStateAreaChangeEnable");
            this.rdbStateAreaChangeEnable.Name = "rdbStateAreaChangeEnable";
            this.rdbStateAreaChangeEnable.TabStop = true;
            this.rdbStateAreaChangeEnable.UseVisualStyleBackColor = true;
            // 
            // grbStateAntiMask
            // 
            this.grbStateAntiMask.Controls.Add(this.grbStateMaskSens);
            this.grbStateAntiMask.Controls.Add(this.lblStateMaskRateRange);
            this.grbStateAntiMask.Controls.Add(this.nudStateMaskRate);
            this.grbStateAntiMask.Controls.Add(this.lblStateMaskRate);
            this.grbStateAntiMask.Controls.Add(this.lblStateMaskTimeRange);
            this.grbStateAntiMask.Controls.Add(this.nudStateMaskTime);
            this.grbStateAntiMask.Controls.Add(this.lblStateMaskTime);
            this.grbStateAntiMask.Controls.Add(this.rdbStateMaskDisable);
            this.grbStateAntiMask.Controls.Add(this.rdbStateMaskEnable);
            resources.ApplyResources(this.grbStateAntiMask, "grbStateAntiMask");
            this.grbStateAntiMask.Name = "grbStateAntiMask";
            this.grbStateAntiMask.TabStop = false;
            // 
            // grbStateMaskSens
            // 
            this.grbStateMaskSens.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.grbStateMaskSens, "grbStateMaskSens");
            this.grbStateMaskSens.Name = "grbStateMaskSens";
            this.grbStateMaskSens.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.rdbStateMaskSensL, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdbStateMaskSensM, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdbStateMaskSensH, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // rdbStateMaskSensL
            // 
            resources.ApplyResources(this.rdbStateMaskSensL, "rdbStateMaskSensL");
            this.rdbStateMaskSensL.Name = "rdbStateMaskSensL";
            this.rdbStateMaskSensL.TabStop = true;
            this.rdbStateMaskSensL.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensM
            // 
            resources.ApplyResources(this.rdbStateMaskSensM, "rdbStateMaskSensM");
            this.rdbStateMaskSensM.Name = "rdbStateMaskSensM";
            this.rdbStateMaskSensM.TabStop = true;
            this.rdbStateMaskSensM.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensH
            // 
            resources.ApplyResources(this.rdbStateMaskSensH, "rdbStateMaskSensH");
            this.rdbStateMaskSensH.Name = "rdbStateMaskSensH";
            this.rdbStateMaskSensH.TabStop = true;
            this.rdbStateMaskSensH.UseVisualStyleBackColor = true;
            // 
            // lblStateMaskRateRange
            // 
            resources.ApplyResources(this.lblStateMaskRateRange, "lblStateMaskRateRange");
            this.lblStateMaskRateRange.Name = "lblStateMaskRateRange";
            // 
            // nudStateMaskRate
            // 
            this.nudStateMaskRate.DecimalPlaces = 1;
            resources.ApplyResources(this.nudStateMaskRate, "nudStateMaskRate");
            this.nudStateMaskRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateMaskRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.Name = "nudStateMaskRate";
            this.nudStateMaskRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateMaskRate
            // 
            resources.ApplyResources(this.lblStateMaskRate, "lblStateMaskRate");
            this.lblStateMaskRate.Name = "lblStateMaskRate";
            // 
            // lblStateMaskTimeRange
            // 
            resources.ApplyResources(this.lblStateMaskTimeRange, "lblStateMaskTimeRange");
            this.lblStateMaskTimeRange.Name = "lblStateMaskTimeRange";
            // 
            // nudStateMaskTime
            // 
            resources.ApplyResources(this.nudStateMaskTime, "nudStateMaskTime");
            this.nudStateMaskTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateMaskTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudStateMaskTime.Name = "nudStateMaskTime";
            this.nudStateMaskTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudStateMaskTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateMaskTime
            // 
            resources.ApplyResources(this.lblStateMaskTime, "lblStateMaskTime");
            this.lblStateMaskTime.Name = "lblStateMaskTime";
            // 
            // rdbStateMaskDisable
            // 
            resources.ApplyResources(this.rdbStateMaskDisable, "rdbStateMaskDisable");
            this.rdbStateMaskDisable.Name = "rdbStateMaskDisable";
            this.rdbStateMaskDisable.TabStop = true;
            this.rdbStateMaskDisable.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskEnable
            // 
            resources.ApplyResources(this.rdbStateMaskEnable, "rdbStateMaskEnable");
            this.rdbStateMaskEnable.Name = "rdbStateMaskEnable";
            this.rdbStateMaskEnable.TabStop = true;
            this.rdbStateMaskEnable.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabPageArea
            // 
            resources.ApplyResources(this.tabPageArea, "tabPageArea");
            this.tabPageArea.Controls.Add(this.tblPage5);
            this.tabPageArea.Name = "tabPageArea";
            this.tabPageArea.UseVisualStyleBackColor = true;
            // 
            // tblPage5
            // 
            resources.ApplyResources(this.tblPage5, "tblPage5");
            this.tblPage5.Controls.Add(this.pnlPage5AreaLine, 0, 2);
            this.tblPage5.Controls.Add(this.pnlPage5SettingItems, 0, 1);
            this.tblPage5.Controls.Add(this.label5, 0, 0);
            this.tblPage5.Name = "tblPage5";
            // 
            // pnlPage5AreaLine
            // 
            this.pnlPage5AreaLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage5AreaLine.Controls.Add(this.btnInitDetectionAreaSetting);
            this.pnlPage5AreaLine.Controls.Add(this.lblAreaOffsetUnit);
            this.pnlPage5AreaLine.Controls.Add(this.nudAreaOffset);
            this.pnlPage5AreaLine.Controls.Add(this.trbAreaOffset);
            this.pnlPage5AreaLine.Controls.Add(this.lblAreaOffset);
            this.pnlPage5AreaLine.Controls.Add(this.grbAreaDistance);
            resources.ApplyResources(this.pnlPage5AreaLine, "pnlPage5AreaLine");
            this.pnlPage5AreaLine.Name = "pnlPage5AreaLine";
            // 
            // btnInitDetectionAreaSetting
            // 
            resources.ApplyResources(this.btnInitDetectionAreaSetting, "btnInitDetectionAreaSetting");
            this.btnInitDetectionAreaSetting.Name = "btnInitDetectionAreaSetting";
            this.btnInitDetectionAreaSetting.UseVisualStyleBackColor = true;
            this.btnInitDetectionAreaSetting.Click += new System.EventHandler(this.btnInitDetectionAreaSetting_Click);
            // 
            // lblAreaOffsetUnit
            // 
            resources.ApplyResources(this.lblAreaOffsetUnit, "lblAreaOffsetUnit");
            this.lblAreaOffsetUnit.Name = "lblAreaOffsetUnit";
            // 
            // nudAreaOffset
            // 
            resources.ApplyResources(this.nudAreaOffset, "nudAreaOffset");
            this.nudAreaOffset.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAreaOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAreaOffset.Name = "nudAreaOffset";
            this.nudAreaOffset.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAreaOffset.ValueChanged += new System.EventHandler(this.nudAreaOffset_ValueChanged);
            this.nudAreaOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // trbAreaOffset
            // 
            resources.ApplyResources(this.trbAreaOffset, "trbAreaOffset");
            this.trbAreaOffset.LargeChange = 100;
            this.trbAreaOffset.Maximum = 1000;
            this.trbAreaOffset.Name = "trbAreaOffset";
            this.trbAreaOffset.SmallChange = 10;
            this.trbAreaOffset.TickFrequency = 10;
            this.trbAreaOffset.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbAreaOffset.Value = 100;
            this.trbAreaOffset.Scroll += new System.EventHandler(this.trbAreaOffset_Scroll_1);
            this.trbAreaOffset.ValueChanged += new System.EventHandler(this.trbAreaOffset_ValueChanged);
            // 
            // lblAreaOffset
            // 
            resources.ApplyResources(this.lblAreaOffset, "lblAreaOffset");
            this.lblAreaOffset.Name = "lblAreaOffset";
            // 
            // grbAreaDistance
            // 
            this.grbAreaDistance.Controls.Add(this.nudAreaDistanceHeight);
            this.grbAreaDistance.Controls.Add(this.nudAreaDistanceWidth);
            this.grbAreaDistance.Controls.Add(this.lblAreaDistanceHeightUnit);
            this.grbAreaDistance.Controls.Add(this.trbAreaDistanceHeight);
            this.grbAreaDistance.Controls.Add(this.lblAreaDistanceHeight);
            this.grbAreaDistance.Controls.Add(this.lblAreaDistanceWidthUnit);
            this.grbAreaDistance.Controls.Add(this.trbAreaDistanceWidth);
            this.grbAreaDistance.Controls.Add(this.lblAreaDistanceWidth);
            resources.ApplyResources(this.grbAreaDistance, "grbAreaDistance");
            this.grbAreaDistance.Name = "grbAreaDistance";
            this.grbAreaDistance.TabStop = false;
            // 
            // nudAreaDistanceHeight
            // 
            this.nudAreaDistanceHeight.DecimalPlaces = 1;
            resources.ApplyResources(this.nudAreaDistanceHeight, "nudAreaDistanceHeight");
            this.nudAreaDistanceHeight.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAreaDistanceHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAreaDistanceHeight.Name = "nudAreaDistanceHeight";
            this.nudAreaDistanceHeight.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAreaDistanceHeight.ValueChanged += new System.EventHandler(this.nudDistanceHeight_ValueChanged);
            this.nudAreaDistanceHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            this.nudAreaDistanceHeight.Leave += new System.EventHandler(this.nudAreaV_Leave);
            // 
            // nudAreaDistanceWidth
            // 
            this.nudAreaDistanceWidth.DecimalPlaces = 1;
            resources.ApplyResources(this.nudAreaDistanceWidth, "nudAreaDistanceWidth");
            this.nudAreaDistanceWidth.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAreaDistanceWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAreaDistanceWidth.Name = "nudAreaDistanceWidth";
            this.nudAreaDistanceWidth.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAreaDistanceWidth.ValueChanged += new System.EventHandler(this.nudDistanceWidth_ValueChanged_1);
            this.nudAreaDistanceWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            this.nudAreaDistanceWidth.Leave += new System.EventHandler(this.nudAreaH_Leave);
            // 
            // lblAreaDistanceHeightUnit
            // 
            resources.ApplyResources(this.lblAreaDistanceHeightUnit, "lblAreaDistanceHeightUnit");
            this.lblAreaDistanceHeightUnit.Name = "lblAreaDistanceHeightUnit";
            // 
            // trbAreaDistanceHeight
            // 
            resources.ApplyResources(this.trbAreaDistanceHeight, "trbAreaDistanceHeight");
            this.trbAreaDistanceHeight.LargeChange = 1000;
            this.trbAreaDistanceHeight.Maximum = 20000;
            this.trbAreaDistanceHeight.Minimum = 1000;
            this.trbAreaDistanceHeight.Name = "trbAreaDistanceHeight";
            this.trbAreaDistanceHeight.SmallChange = 10;
            this.trbAreaDistanceHeight.TickFrequency = 100;
            this.trbAreaDistanceHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbAreaDistanceHeight.Value = 20000;
            this.trbAreaDistanceHeight.Scroll += new System.EventHandler(this.trbDistanceHeight_Scroll);
            // 
            // lblAreaDistanceHeight
            // 
            resources.ApplyResources(this.lblAreaDistanceHeight, "lblAreaDistanceHeight");
            this.lblAreaDistanceHeight.Name = "lblAreaDistanceHeight";
            // 
            // lblAreaDistanceWidthUnit
            // 
            resources.ApplyResources(this.lblAreaDistanceWidthUnit, "lblAreaDistanceWidthUnit");
            this.lblAreaDistanceWidthUnit.Name = "lblAreaDistanceWidthUnit";
            // 
            // trbAreaDistanceWidth
            // 
            resources.ApplyResources(this.trbAreaDistanceWidth, "trbAreaDistanceWidth");
            this.trbAreaDistanceWidth.LargeChange = 1000;
            this.trbAreaDistanceWidth.Maximum = 20000;
            this.trbAreaDistanceWidth.Minimum = 1000;
            this.trbAreaDistanceWidth.Name = "trbAreaDistanceWidth";
            this.trbAreaDistanceWidth.SmallChange = 10;
            this.trbAreaDistanceWidth.TickFrequency = 100;
            this.trbAreaDistanceWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbAreaDistanceWidth.Value = 20000;
            this.trbAreaDistanceWidth.Scroll += new System.EventHandler(this.trbDistanceWidth_Scroll);
            // 
            // lblAreaDistanceWidth
            // 
            resources.ApplyResources(this.lblAreaDistanceWidth, "lblAreaDistanceWidth");
            this.lblAreaDistanceWidth.Name = "lblAreaDistanceWidth";
            // 
            // pnlPage5SettingItems
            // 
            this.pnlPage5SettingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage5SettingItems.Controls.Add(this.tableLayoutPanel12);
            resources.ApplyResources(this.pnlPage5SettingItems, "pnlPage5SettingItems");
            this.pnlPage5SettingItems.Name = "pnlPage5SettingItems";
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.btnConfirm1, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnResetDetectionArea, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.btnClearDetectionArea, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.btnUpdateView1, 1, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // btnConfirm1
            // 
            resources.ApplyResources(this.btnConfirm1, "btnConfirm1");
            this.btnConfirm1.Name = "btnConfirm1";
            this.btnConfirm1.UseVisualStyleBackColor = true;
            this.btnConfirm1.Click += new System.EventHandler(this.btnConfirm1_Click);
            // 
            // btnResetDetectionArea
            // 
            resources.ApplyResources(this.btnResetDetectionArea, "btnResetDetectionArea");
            this.btnResetDetectionArea.Name = "btnResetDetectionArea";
            this.btnResetDetectionArea.UseVisualStyleBackColor = true;
            this.btnResetDetectionArea.Click += new System.EventHandler(this.btnResetDetectionArea_Click);
            // 
            // btnClearDetectionArea
            // 
            resources.ApplyResources(this.btnClearDetectionArea, "btnClearDetectionArea");
            this.btnClearDetectionArea.Name = "btnClearDetectionArea";
            this.btnClearDetectionArea.UseVisualStyleBackColor = true;
            this.btnClearDetectionArea.Click += new System.EventHandler(this.btnClearDetectionArea_Click);
            // 
            // btnUpdateView1
            // 
            resources.ApplyResources(this.btnUpdateView1, "btnUpdateView1");
            this.btnUpdateView1.Name = "btnUpdateView1";
            this.btnUpdateView1.UseVisualStyleBackColor = true;
            this.btnUpdateView1.Click += new System.EventHandler(this.btnUpdateView1_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tabPageMasking
            // 
            resources.ApplyResources(this.tabPageMasking, "tabPageMasking");
            this.tabPageMasking.Controls.Add(this.tblPage7);
            this.tabPageMasking.Name = "tabPageMasking";
            this.tabPageMasking.UseVisualStyleBackColor = true;
            // 
            // tblPage7
            // 
            resources.ApplyResources(this.tblPage7, "tblPage7");
            this.tblPage7.Controls.Add(this.pnlPage7SettingItems, 0, 2);
            this.tblPage7.Controls.Add(this.grbSelectMode, 0, 3);
            this.tblPage7.Controls.Add(this.label6, 0, 0);
            this.tblPage7.Controls.Add(this.chkShowScanArea, 0, 1);
            this.tblPage7.Name = "tblPage7";
            // 
            // pnlPage7SettingItems
            // 
            this.pnlPage7SettingItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage7SettingItems.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.pnlPage7SettingItems, "pnlPage7SettingItems");
            this.pnlPage7SettingItems.Name = "pnlPage7SettingItems";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            this.tabControl2.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl2_Deselecting);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.grbMask1Mode, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grbMask1State, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grbMask1Name, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // grbMask1Mode
            // 
            this.grbMask1Mode.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.grbMask1Mode, "grbMask1Mode");
            this.grbMask1Mode.Name = "grbMask1Mode";
            this.grbMask1Mode.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.rdbMask1ModeAllocate, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.rdbMask1ModeMask, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // rdbMask1ModeAllocate
            // 
            this.rdbMask1ModeAllocate.AutoCheck = false;
            resources.ApplyResources(this.rdbMask1ModeAllocate, "rdbMask1ModeAllocate");
            this.rdbMask1ModeAllocate.Name = "rdbMask1ModeAllocate";
            this.rdbMask1ModeAllocate.UseVisualStyleBackColor = true;
            this.rdbMask1ModeAllocate.CheckedChanged += new System.EventHandler(this.rdbMask1ModeAllocate_CheckedChanged);
            this.rdbMask1ModeAllocate.Click += new System.EventHandler(this.rdbMask1ModeAllocate_Click);
            // 
            // rdbMask1ModeMask
            // 
            this.rdbMask1ModeMask.AutoCheck = false;
            resources.ApplyResources(this.rdbMask1ModeMask, "rdbMask1ModeMask");
            this.rdbMask1ModeMask.Name = "rdbMask1ModeMask";
            this.rdbMask1ModeMask.UseVisualStyleBackColor = true;
            this.rdbMask1ModeMask.CheckedChanged += new System.EventHandler(this.rdbMask1ModeMask_CheckedChanged);
            this.rdbMask1ModeMask.Click += new System.EventHandler(this.rdbMask1ModeMask_Click);
            // 
            // grbMask1State
            // 
            this.grbMask1State.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.grbMask1State, "grbMask1State");
            this.grbMask1State.Name = "grbMask1State";
            this.grbMask1State.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.rdbMask1Unable, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.rdbMask1Enable, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // rdbMask1Unable
            // 
            resources.ApplyResources(this.rdbMask1Unable, "rdbMask1Unable");
            this.rdbMask1Unable.Name = "rdbMask1Unable";
            this.rdbMask1Unable.TabStop = true;
            this.rdbMask1Unable.UseVisualStyleBackColor = true;
            this.rdbMask1Unable.CheckedChanged += new System.EventHandler(this.rdbMask1Enable_CheckedChanged);
            // 
            // rdbMask1Enable
            // 
            resources.ApplyResources(this.rdbMask1Enable, "rdbMask1Enable");
            this.rdbMask1Enable.Name = "rdbMask1Enable";
            this.rdbMask1Enable.TabStop = true;
            this.rdbMask1Enable.UseVisualStyleBackColor = true;
            this.rdbMask1Enable.CheckedChanged += new System.EventHandler(this.rdbMask1Enable_CheckedChanged);
            // 
            // grbMask1Name
            // 
            this.grbMask1Name.Controls.Add(this.txtMask1Name);
            resources.ApplyResources(this.grbMask1Name, "grbMask1Name");
            this.grbMask1Name.Name = "grbMask1Name";
            this.grbMask1Name.TabStop = false;
            // 
            // txtMask1Name
            // 
            resources.ApplyResources(this.txtMask1Name, "txtMask1Name");
            this.txtMask1Name.Name = "txtMask1Name";
            this.txtMask1Name.TextChanged += new System.EventHandler(this.txtMask1Name_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel13);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.lblColor1, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.lblColor2, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.lblColor3, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.lblColor4, 3, 1);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // lblColor1
            // 
            resources.ApplyResources(this.lblColor1, "lblColor1");
            this.lblColor1.BorderColor = System.Drawing.Color.Black;
            this.lblColor1.BorderLineSize = 0;
            this.lblColor1.FillColor = System.Drawing.Color.Empty;
            this.lblColor1.IsSelected = false;
            this.lblColor1.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.SelectedFillColor = System.Drawing.Color.Empty;
            // 
            // lblColor2
            // 
            resources.ApplyResources(this.lblColor2, "lblColor2");
            this.lblColor2.BorderColor = System.Drawing.Color.Black;
            this.lblColor2.BorderLineSize = 0;
            this.lblColor2.FillColor = System.Drawing.Color.Empty;
            this.lblColor2.IsSelected = false;
            this.lblColor2.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.SelectedFillColor = System.Drawing.Color.Empty;
            // 
            // lblColor3
            // 
            resources.ApplyResources(this.lblColor3, "lblColor3");
            this.lblColor3.BorderColor = System.Drawing.Color.Black;
            this.lblColor3.BorderLineSize = 0;
            this.lblColor3.FillColor = System.Drawing.Color.Empty;
            this.lblColor3.IsSelected = false;
            this.lblColor3.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.SelectedFillColor = System.Drawing.Color.Empty;
            // 
            // lblColor4
            // 
            resources.ApplyResources(this.lblColor4, "lblColor4");
            this.lblColor4.BorderColor = System.Drawing.Color.Black;
            this.lblColor4.BorderLineSize = 0;
            this.lblColor4.FillColor = System.Drawing.Color.Empty;
            this.lblColor4.IsSelected = false;
            this.lblColor4.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.SelectedFillColor = System.Drawing.Color.Empty;
            // 
            // grbSelectMode
            // 
            this.grbSelectMode.Controls.Add(this.tableLayoutPanel10);
            resources.ApplyResources(this.grbSelectMode, "grbSelectMode");
            this.grbSelectMode.Name = "grbSelectMode";
            this.grbSelectMode.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.rdbMouseMode, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.cmbAllocateAlarm, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.rdbSelectMode, 1, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // rdbMouseMode
            // 
            resources.ApplyResources(this.rdbMouseMode, "rdbMouseMode");
            this.rdbMouseMode.Checked = true;
            this.rdbMouseMode.Name = "rdbMouseMode";
            this.rdbMouseMode.TabStop = true;
            this.rdbMouseMode.UseVisualStyleBackColor = true;
            this.rdbMouseMode.CheckedChanged += new System.EventHandler(this.rdbMouseMode_CheckedChanged);
            // 
            // cmbAllocateAlarm
            // 
            resources.ApplyResources(this.cmbAllocateAlarm, "cmbAllocateAlarm");
            this.cmbAllocateAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllocateAlarm.FormattingEnabled = true;
            this.cmbAllocateAlarm.Name = "cmbAllocateAlarm";
            // 
            // rdbSelectMode
            // 
            resources.ApplyResources(this.rdbSelectMode, "rdbSelectMode");
            this.rdbSelectMode.Name = "rdbSelectMode";
            this.rdbSelectMode.TabStop = true;
            this.rdbSelectMode.UseVisualStyleBackColor = true;
            this.rdbSelectMode.CheckedChanged += new System.EventHandler(this.rdbMouseMode_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // chkShowScanArea
            // 
            resources.ApplyResources(this.chkShowScanArea, "chkShowScanArea");
            this.chkShowScanArea.Checked = true;
            this.chkShowScanArea.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowScanArea.Name = "chkShowScanArea";
            this.chkShowScanArea.UseVisualStyleBackColor = true;
            this.chkShowScanArea.CheckedChanged += new System.EventHandler(this.chkShowScanArea_CheckedChanged);
            // 
            // tabPage7
            // 
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Controls.Add(this.tblPage8);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tblPage8
            // 
            resources.ApplyResources(this.tblPage8, "tblPage8");
            this.tblPage8.Controls.Add(this.pnlPage8DetailExplain, 0, 2);
            this.tblPage8.Controls.Add(this.label7, 0, 0);
            this.tblPage8.Name = "tblPage8";
            // 
            // pnlPage8DetailExplain
            // 
            this.pnlPage8DetailExplain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage8DetailExplain.Controls.Add(this.btnCancel);
            this.pnlPage8DetailExplain.Controls.Add(this.btnSave);
            resources.ApplyResources(this.pnlPage8DetailExplain, "pnlPage8DetailExplain");
            this.pnlPage8DetailExplain.Name = "pnlPage8DetailExplain";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.pictureBox1);
            this.pnlButtons.Controls.Add(this.btnPrevious);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlUp, "pnlUp");
            this.pnlUp.Name = "pnlUp";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnHome, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.trbZoom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblZoom, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnHome
            // 
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.Name = "btnHome";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // trbZoom
            // 
            resources.ApplyResources(this.trbZoom, "trbZoom");
            this.trbZoom.LargeChange = 1;
            this.trbZoom.Maximum = 30;
            this.trbZoom.Minimum = 1;
            this.trbZoom.Name = "trbZoom";
            this.trbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoom.Value = 1;
            this.trbZoom.ValueChanged += new System.EventHandler(this.trbZoom_ValueChanged);
            // 
            // lblZoom
            // 
            resources.ApplyResources(this.lblZoom, "lblZoom");
            this.lblZoom.Name = "lblZoom";
            // 
            // tblMenuSelect
            // 
            resources.ApplyResources(this.tblMenuSelect, "tblMenuSelect");
            this.tblMenuSelect.Controls.Add(this.ctlRibbonMenu, 0, 0);
            this.tblMenuSelect.Name = "tblMenuSelect";
            // 
            // ctlRibbonMenu
            // 
            this.ctlRibbonMenu.BackColor = System.Drawing.Color.White;
            this.ctlRibbonMenu.CaptionBarVisible = false;
            resources.ApplyResources(this.ctlRibbonMenu, "ctlRibbonMenu");
            this.ctlRibbonMenu.Minimized = false;
            this.ctlRibbonMenu.Name = "ctlRibbonMenu";
            this.ctlRibbonMenu.OrbDropDown.BorderRoundness = 8;
            this.ctlRibbonMenu.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Location")));
            this.ctlRibbonMenu.OrbDropDown.Name = "";
            this.ctlRibbonMenu.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Size")));
            this.ctlRibbonMenu.OrbDropDown.TabIndex = ((int)(resources.GetObject("ctlRibbonMenu.OrbDropDown.TabIndex")));
            this.ctlRibbonMenu.OrbImage = null;
            this.ctlRibbonMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ctlRibbonMenu.OrbVisible = false;
            this.ctlRibbonMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonOperTab1);
            this.ctlRibbonMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.ctlRibbonMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // ribbonOperTab1
            // 
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel2);
            resources.ApplyResources(this.ribbonOperTab1, "ribbonOperTab1");
            this.ribbonOperTab1.ToolTipTitle = "Detection Settings";
            this.ribbonOperTab1.Value = "設定";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.btnDetectionSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder2);
            this.ribbonPanel1.Items.Add(this.btnDetectionAreaSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder3);
            this.ribbonPanel1.Items.Add(this.btnMaskingSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder4);
            this.ribbonPanel1.Items.Add(this.btnExportSave);
            resources.ApplyResources(this.ribbonPanel1, "ribbonPanel1");
            // 
            // btnDetectionSetting
            // 
            this.btnDetectionSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnDetectionSetting.Image")));
            this.btnDetectionSetting.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnDetectionSetting.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnDetectionSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDetectionSetting.SmallImage")));
            resources.ApplyResources(this.btnDetectionSetting, "btnDetectionSetting");
            this.btnDetectionSetting.Click += new System.EventHandler(this.btnDetectionSetting_Click);
            // 
            // lblOrder2
            // 
            resources.ApplyResources(this.lblOrder2, "lblOrder2");
            // 
            // btnDetectionAreaSetting
            // 
            this.btnDetectionAreaSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnDetectionAreaSetting.Image")));
            this.btnDetectionAreaSetting.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnDetectionAreaSetting.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnDetectionAreaSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDetectionAreaSetting.SmallImage")));
            resources.ApplyResources(this.btnDetectionAreaSetting, "btnDetectionAreaSetting");
            this.btnDetectionAreaSetting.Click += new System.EventHandler(this.btnDetectionAreaSetting_Click);
            // 
            // lblOrder3
            // 
            resources.ApplyResources(this.lblOrder3, "lblOrder3");
            // 
            // btnMaskingSetting
            // 
            this.btnMaskingSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnMaskingSetting.Image")));
            this.btnMaskingSetting.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnMaskingSetting.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnMaskingSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMaskingSetting.SmallImage")));
            resources.ApplyResources(this.btnMaskingSetting, "btnMaskingSetting");
            this.btnMaskingSetting.Click += new System.EventHandler(this.btnMaskingSetting_Click);
            // 
            // lblOrder4
            // 
            resources.ApplyResources(this.lblOrder4, "lblOrder4");
            // 
            // btnExportSave
            // 
            this.btnExportSave.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSave.Image")));
            this.btnExportSave.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnExportSave.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnExportSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExportSave.SmallImage")));
            resources.ApplyResources(this.btnExportSave, "btnExportSave");
            this.btnExportSave.Click += new System.EventHandler(this.btnExportSave_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.btnHelp);
            resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.MaximumSize = new System.Drawing.Size(50, 0);
            this.btnHelp.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.SmallImage")));
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            // 
            // RLS2020ISettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tblMenuSelect);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RLS2020ISettingForm";
            this.Shown += new System.EventHandler(this.RLS2020ISettingForm_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSettingItems.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabPageDetection1.ResumeLayout(false);
            this.tblPage2.ResumeLayout(false);
            this.tblPage2.PerformLayout();
            this.pnlPage2SettingItems.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.grbSituation.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grbDetectType.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabPageDetection2.ResumeLayout(false);
            this.tblPage3.ResumeLayout(false);
            this.tblPage3.PerformLayout();
            this.pnlPage3SettingItems.ResumeLayout(false);
            this.pnlPage3SettingItems.PerformLayout();
            this.grbDetectAlertMobJudgeTime.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectAlertMobJudgeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectMobSizeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectMobSizeMin)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlFunctionVertical.ResumeLayout(false);
            this.pnlFunctionVertical.PerformLayout();
            this.grbDetectVAnimal.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectVLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectVMobHeight)).EndInit();
            this.grbAreaAutoRefreshV.ResumeLayout(false);
            this.grbAreaAutoRefreshV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchVHeightLimit)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.pnlFunctionHorizontal.ResumeLayout(false);
            this.grbAreaAutoRefreshH.ResumeLayout(false);
            this.grbAreaAutoRefreshH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchHRadiusLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectAlertMobSize)).EndInit();
            this.tabPageDetection3.ResumeLayout(false);
            this.tblPage4.ResumeLayout(false);
            this.tblPage4.PerformLayout();
            this.pnlPage4SettingItems.ResumeLayout(false);
            this.grbStateDirt.ResumeLayout(false);
            this.grbStateDirt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtDetectTime)).EndInit();
            this.grbStateAreaChange.ResumeLayout(false);
            this.grbStateAreaChange.PerformLayout();
            this.rdbStateAreaChangeSens.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeTime)).EndInit();
            this.grbStateAntiMask.ResumeLayout(false);
            this.grbStateAntiMask.PerformLayout();
            this.grbStateMaskSens.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskTime)).EndInit();
            this.tabPageArea.ResumeLayout(false);
            this.tblPage5.ResumeLayout(false);
            this.tblPage5.PerformLayout();
            this.pnlPage5AreaLine.ResumeLayout(false);
            this.pnlPage5AreaLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaOffset)).EndInit();
            this.grbAreaDistance.ResumeLayout(false);
            this.grbAreaDistance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaDistanceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAreaDistanceWidth)).EndInit();
            this.pnlPage5SettingItems.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tabPageMasking.ResumeLayout(false);
            this.tblPage7.ResumeLayout(false);
            this.tblPage7.PerformLayout();
            this.pnlPage7SettingItems.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grbMask1Mode.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.grbMask1State.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.grbMask1Name.ResumeLayout(false);
            this.grbMask1Name.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.grbSelectMode.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tblPage8.ResumeLayout(false);
            this.tblPage8.PerformLayout();
            this.pnlPage8DetailExplain.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).EndInit();
            this.tblMenuSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
