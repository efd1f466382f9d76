/*
 * Builds the map view's drawing settings, switches the setting pages, and moves settings between
 * the configuration files, the form's properties and the masking editor. LoadSettingFiles reads
 * the user, default, custom, search info, search init and four mask files. It must run before
 * ShowSettingFiles or UpdateMapConfig, because both read the tables and the _searchInit and
 * _tmpMaskingSetting objects it fills. _tmpMaskingSetting holds working copies of the masks that
 * the map edits; UpdateSettingFiles copies them into _maskingSetting and writes the form's
 * properties back into _searchUsrSettings. ChangeWindowState and the zoom, pan and clear handlers
 * change the shared _mapConfig and _map and then repaint lblView.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Alvaro.CustomControls;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>
        /// Refreshes _mapConfig from fixed scan geometry, the current form properties, the selected
        /// mask tab and the initial distances in _searchInit, so the next paint of lblView reflects
        /// them. It needs LoadSettingFiles to have run first, since it dereferences _searchInfo and
        /// _searchInit.
        /// </summary>
        private void UpdateMapConfig()
        {
            // These area geometry values are constants here and do not come from any setting file,
            // so changing a file does not move the drawn scan fan.
            _mapConfig.AreaMapConfig.Scale = 1.2f;
            _mapConfig.AreaMapConfig.Angle = 95f;
            _mapConfig.AreaMapConfig.CenterStep = 190;
            _mapConfig.AreaMapConfig.MaxDistance = 20000;
            _mapConfig.AreaMapConfig.StartDegree = -2.25f;
            _mapConfig.AreaMapConfig.EndDegree = 92.5f;
            _mapConfig.AreaMapConfig.LineInterval = 1;
            _mapConfig.AreaMapConfig.OriginType = 1;

            _mapConfig.MapDrawingConfig.Vertical = Vertical;
            _mapConfig.MapDrawingConfig.Horizontal = Horizontal;
            _mapConfig.MapDrawingConfig.Zoom = Zoom;

            // The map canvas takes the label's current size, so this must run again after a resize
            // for drawing to fill the view.
            _mapConfig.MapDrawingConfig.MapSize = lblView.Size;

            // int.Parse is not guarded here, so a non-numeric width or height string from the
            // settings throws out of the whole method before the rest of the config is updated.
            _mapConfig.MapData.MapDetectorSt.AreaLineH = int.Parse(AreaDistanceWidth);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = int.Parse(AreaDistanceHeight);

            // DetectType is stored as a string, so the enum's integer is formatted with "d" for
            // the comparison. The vertical detection line is drawn only in vertical mode, or in
            // auto mode with the Auto function; every other case zeroes it so no line appears.
            if (DetectType == ((int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL).ToString("d")
                || (DetectType == ((int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d")
                    && AutoFunction == (int) AutoFunctionList.Auto))
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = int.Parse(DetectVLine);
            }
            else
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = 0;
            }

            _mapConfig.MapData.MapDetectorSt.MaxDistance = 20000;
            _mapConfig.MapData.MapDetectorSt.MinDistance = 100;

            // Active and total step counts come from the search info file, while InitialArea below
            // is sampled from the separate search init data.
            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInfo.ActiveStep;
            _mapConfig.TotalStep = _searchInfo.TotalStep;
            // The selected tab picks which of the mask sets feeds the grid geometry. Any
            // exception, such as an index of -1 when no tab is selected, resets every masking
            // value to 0 instead of failing the update.
            try
            {
                _mapConfig.MaskingMapConfig.MaskingSize = _tmpMaskingSetting[tabControl2.SelectedIndex].Size;
                _mapConfig.MaskingMapConfig.TotalBlockRow = _tmpMaskingSetting[tabControl2.SelectedIndex].Row;
                _mapConfig.MaskingMapConfig.TotalBlockClumn = _tmpMaskingSetting[tabControl2.SelectedIndex].Column;
                _mapConfig.MaskingMapConfig.OffsetBlockRow = 5;
                _mapConfig.MaskingMapConfig.OffsetBlockColumn = 5;
            }
            catch
            {
                _mapConfig.MaskingMapConfig.MaskingSize = 0;
                _mapConfig.MaskingMapConfig.TotalBlockRow = 0;
                _mapConfig.MaskingMapConfig.TotalBlockClumn = 0;
                _mapConfig.MaskingMapConfig.OffsetBlockRow = 0;
                _mapConfig.MaskingMapConfig.OffsetBlockColumn = 0;
            }

            // The chained assignment turns on all four layers with a single true value.
            _mapConfig.MapDrawingConfig.ShowLayer1
                = _mapConfig.MapDrawingConfig.ShowLayer2
                  = _mapConfig.MapDrawingConfig.ShowLayer3
                    = _mapConfig.MapDrawingConfig.ShowLayer4 = true;

            // The drawn step range is fixed to steps 0 through 379, whatever TotalStep holds.
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.StartStep = 0;
            _mapConfig.MapDrawingConfig.EndStep = 379;
            _mapConfig.MapDrawingConfig.ShowAreaLine = true;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = false;
            _mapConfig.MapDrawingConfig.ShowLevelData = false;
            _mapConfig.MapDrawingConfig.ShowScanArea = chkShowScanArea.Checked;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = false;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;

            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
            _mapConfig.MapDrawingConfig.StartOffset = 10;
            _mapConfig.MapDrawingConfig.ShowMeasure = true;

            // The initial detection area outline is shown only while the detection area page is
            // open.
            if (_showPageNumber == (int) SettingPage.DETECTAREA_SETTING1)
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = true;
            }
            else
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = false;
            }

            // Samples one initial distance per active step by taking every (TotalStep /
            // ActiveStep)-th entry from the start. For example, TotalStep 380 and ActiveStep 190
            // give everystep 2, so InitialArea[j] = Distance[2j] and the last read is
            // Distance[378]. ActiveStep must be nonzero for the division.
            _mapConfig.MapData.MapMeasureDt.InitialArea = new int[_searchInit.ActiveStep];
            var everystep = _searchInit.TotalStep / _searchInit.ActiveStep;
            var j = 0;
            var k = 0;
            for (; j < _searchInit.ActiveStep; j++, k += everystep)
            {
                _mapConfig.MapData.MapMeasureDt.InitialArea[j] = _searchInit.Distance[k];
            }
        }

        /// <summary>
        /// Applies the page in _showPageNumber. It sets which toolbar button is checked, whether
        /// Previous and Next are enabled, and which single page table is visible. It also sets the
        /// map's editing modes: detection area editing is on only on the detection area page, and
        /// masking editing only on the masking page.
        /// </summary>
        private void ChangeWindowState()
        {
            changeColorSelectLabelStatus();
            // Both detection area mode fields are reset before the switch, so a page value that
            // matches no case leaves editing off.
            _detectionAreaMode = _map.DetectionAreaMode = 0;
            switch (_showPageNumber)
            {
                case (int) SettingPage.DETECT_SETTING1:
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;
                    // The first detection page has no Previous; the SAVE page below is the only
                    // one without Next.
                    btnPrevious.Enabled = false;
                    btnNext.Enabled = true;

                    tblPage2.Visible = true;
                    tblPage3.Visible = false;
                    tblPage4.Visible = false;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;
                    break;
                case (int) SettingPage.DETECT_SETTING2:
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;

                    tblPage2.Visible = false;
                    tblPage3.Visible = true;
                    tblPage4.Visible = false;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;
                    break;
                case (int) SettingPage.DETECT_SETTING3:
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;

                    tblPage2.Visible = false;
                    tblPage3.Visible = false;
                    tblPage4.Visible = true;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;
                    break;
                case (int) SettingPage.DETECTAREA_SETTING1:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = true;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;

                    tblPage2.Visible = false;
                    tblPage3.Visible = false;
                    tblPage4.Visible = false;
                    tblPage5.Visible = true;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    // While the detection area is being edited, masking is hidden so only the
                    // editable outline is drawn.
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 1;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;
                    break;
                case (int) SettingPage.MASKAREA_SETTING:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = true;
                    btnExportSave.Checked = false;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;

                    tblPage2.Visible = false;
                    tblPage3.Visible = false;
                    tblPage4.Visible = false;
                    tblPage5.Visible = false;
                    tblPage7.Visible = true;
                    tblPage8.Visible = false;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 1;
                    // On the masking page the scan step shading and detection fill are turned off,
                    // so the mask grid stays visible under the cursor.
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = false;
                    _mapConfig.DrawFillDetectionArea = false;
                    // The masking operation follows the radio buttons: 0 when mouse mode is
                    // checked, 1 otherwise. Every other page forces 0.
                    if (rdbMouseMode.Checked)
                    {
                        _mapConfig.MaskingMapConfig.Operation = 0;
                    }
                    else
                    {
                        _mapConfig.MaskingMapConfig.Operation = 1;
                    }
                    break;
                case (int) SettingPage.SAVE:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = true;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = false;

                    tblPage2.Visible = false;
                    tblPage3.Visible = false;
                    tblPage4.Visible = false;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = true;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionAreaMode
                        = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;
                    break;
            }

            // Invalidate queues a repaint so the new visibility flags and modes show up.
            lblView.Invalidate();
        }

        /// <summary>
        /// Each wheel event moves the zoom trackbar by exactly one tick in the wheel's direction,
        /// whatever the size of Delta. Setting a TrackBar value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException, and the empty catch swallows it, so zoom simply stops at
        /// either end. A successful change raises trbZoom_ValueChanged, which recomputes Zoom.
        /// </summary>
        private void RLS2020ISettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                trbZoom.Value += (e.Delta > 0 ? 1 : -1);
            }
            catch
            {
            }

            lblView.Invalidate();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Clearing both pan offsets recentres the map without changing the zoom.
            _mapConfig.MapDrawingConfig.OffsetX = _mapConfig.MapDrawingConfig.OffsetY = 0;
            lblView.Invalidate();
        }

        /// <summary>
        /// Discards all cut points and area points, then rebuilds the detection area from the
        /// initial distances. This returns the area to its initial outline.
        /// </summary>
        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();

            // The loop strides by TotalStep / ActiveStep but reads distances from the end of the
            // array, so point 0 gets the last distance. For example, TotalStep 380 and ActiveStep
            // 190 give a stride of 2: i=0 adds Distance[379] as point 0, i=2 adds Distance[377] as
            // point 1, and i=378 adds Distance[1] as point 189.
            for (var i = 0; i < _searchInit.TotalStep; i += _searchInit.TotalStep / _searchInit.ActiveStep)
            {
                _map.AddDetectionAreaPoint(_searchInit.Distance[_searchInit.TotalStep - i - 1], i / (_searchInit.TotalStep / _searchInit.ActiveStep), false);
            }

            // The confirm button is disabled after a reset, so the rebuilt initial outline cannot
            // be confirmed until it is enabled again.
            btnConfirm1.Enabled = false;
            lblView.Invalidate();
        }

        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // Maps the trackbar to a zoom factor of Maximum / (Maximum - Value + 1), cast to float
            // to avoid integer division. With Maximum 10: Value 10 gives 10, Value 5 gives 10/6 ≈
            // 1.67, and Value 0 gives 10/11 ≈ 0.91. Higher values zoom in ever faster.
            Zoom = (float) trbZoom.Maximum/(trbZoom.Maximum - trbZoom.Value + 1);
            lblView.Invalidate();
        }

        private void rdbIndoor_Click(object sender, EventArgs e)
        {
            // Reloads _searchUsrSettings from the default file with argument 1, which is the same
            // argument LoadSettingFiles passes when the stored situation is 0. This drops any
            // values that were overlaid from the user file, then pushes the reloaded values into
            // the form properties.
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, 1);
            ShowSettingFiles();
        }

        private void changeControlStateByFunction(int function)
        {
            switch (function)
            {
                case (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL:
                    break;
                case (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL:
                    break;
                case (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO:
                    break;
            }
        }

        /// <summary>
        /// Loads every setting source into the form's tables. The stored situation number in the
        /// user file, plus one, is passed to LoadFile for the defaults file. That file is loaded
        /// twice so _searchUsrDefSettings keeps the defaults while _searchUsrSettings receives the
        /// user's overrides. int.Parse throws if the situation value is missing or not numeric.
        /// </summary>
        private void LoadSettingFiles()
        {
            var searchUserInfo = new ListTable();
            searchUserInfo.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF, 1);

            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF,
                int.Parse(searchUserInfo.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION))
                + 1);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF,
                int.Parse(searchUserInfo.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION))
                + 1);

            // Overlays user values onto the defaults by name. Each user entry replaces the value
            // of every default entry with an equal name. User names with no match in the defaults
            // are dropped, and defaults with no user entry keep their default value.
            for (var j = 0; j < searchUserInfo.Count; j++)
            {
                for (var i = 0; i < _searchUsrSettings.Count; i++)
                {
                    if (searchUserInfo[j].Name.CompareTo(_searchUsrSettings[i].Name) == 0)
                    {
                        _searchUsrSettings[i].Value = searchUserInfo[j].Value;
                    }
                }
            }

            //Lấy thông tin từ File (search_custom.conf)
            _searchCustomSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_CUSTOM_CONF,
                1);

            // The search info supplies the active and total step counts for the map, and the
            // search init supplies the initial distance per step. Both are read from their own
            // files.
            _searchInfo = new RLS2020SearchSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INFO);
            _searchInit = new RLS2020SearchInit(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INIT);

            #region mask.conf===================

            // Each of the four mask files gets a deep copy in _tmpMaskingSetting that the masking
            // editor can change. Edits therefore reach _maskingSetting only when
            // UpdateSettingFiles copies them back.
            _maskingSetting[0] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK1);
            _tmpMaskingSetting[0] = _maskingSetting[0].DeepCopy();
            _maskingSetting[1] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK2);
            _tmpMaskingSetting[1] = _maskingSetting[1].DeepCopy();
            _maskingSetting[2] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK3);
            _tmpMaskingSetting[2] = _maskingSetting[2].DeepCopy();
            _maskingSetting[3] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK4);
            _tmpMaskingSetting[3] = _maskingSetting[3].DeepCopy();
            #endregion
        }

        /// <summary>
        /// Copies the string values of _searchUsrSettings into the form's setting properties. It
        /// then fills the first mask's name, enable and mode controls from the committed
        /// _maskingSetting[0], not from the working copy.
        /// </summary>
        private void ShowSettingFiles()
        {
            #region 基本設定

            StateSettingSituation = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
            DetectType = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
            DetectMobSizeMin = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
            DetectMobSizeMax = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);
            DetectAlertMobSize = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
            DetectAlertMobJudgeTime = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);
            DetectVMobHeight = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
            DetectVLine = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
            AreaAutoRefresh = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);
            SearchVHeightLimit = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);
            DetectVAnimal = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);
            SearchHRadiusLimit = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
            StateMaskEnable = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
            StateMaskTime = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
            StateMaskRate = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
            StateMaskSens = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);
            StateAreaChangeEnable = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
            StateAreaChangeTime = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
            StateAreaChangeSens = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);
            StateDirtEnable = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
            StateDirtDetectTime = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
            StateDirtRate = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);
            AreaDistanceWidth = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);
            AreaDistanceHeight = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);
            AreaOffset = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);

            #endregion

            #region マスキング設定

            // Each radio pair is set as complements so exactly one of the two is checked. Enable
            // must equal 1 to count as enabled, and Detect 0 selects the mask mode while any other
            // value selects allocate.
            txtMask1Name.Text = _maskingSetting[0].Name;
            rdbMask1Enable.Checked = _maskingSetting[0].Enable == 1;
            rdbMask1Unable.Checked = !rdbMask1Enable.Checked;
            rdbMask1ModeMask.Checked = _maskingSetting[0].Detect == 0;
            rdbMask1ModeAllocate.Checked = !rdbMask1ModeMask.Checked;

            AddCmbAllocateAlarmList();

            #endregion
        }

        /// <summary>
        /// Writes the form's properties back into the in-memory _searchUsrSettings table and
        /// commits the mask working copies. Common keys are always written. Mode-specific keys are
        /// written only for the active detection mode, so keys for other modes keep whatever value
        /// was loaded. No file is written here.
        /// </summary>
        private void UpdateSettingFiles()
        {
            #region 基本設定

            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, StateSettingSituation);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_TYPE, DetectType);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, DetectMobSizeMin);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, DetectMobSizeMax);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, DetectAlertMobSize);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, DetectAlertMobJudgeTime);

            // int.Parse throws if DetectType is not numeric, and the common keys above have
            // already been changed by then.
            var detectionMode = int.Parse(DetectType);

            //水平モード (horizontal mode)
            if (detectionMode == (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL)
            {
                //検知領域自動リフレッシュ
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                //検知領域自動リフレッシュ期間
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                //探索水平距離リミット
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, SearchHRadiusLimit);

                //新規アラーム経過時間
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, "0");
            }
            else if (detectionMode == (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL)
            {
                // Vertical mode writes the vertical height and line settings instead of the
                // horizontal radius, and does not touch the alarm time key.
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, DetectVMobHeight);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, DetectVLine);
                //検知領域自動リフレッシュ
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                //検知領域自動リフレッシュ期間
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                //探索鉛直高さリミット
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, SearchVHeightLimit);
                //人体以外接地許可
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, DetectVAnimal);
            }
            //自動モード
            else if (detectionMode == (int) SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO)
            {
                // In auto mode the Bike function writes the same keys as horizontal mode, and the
                // Auto function the same as vertical mode. Any other AutoFunction value writes no
                // mode-specific key.
                if (AutoFunction == (int) AutoFunctionList.Bike)
                {
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, SearchHRadiusLimit);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, "0");
                }
                else if (AutoFunction == (int) AutoFunctionList.Auto)
                {
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, DetectVMobHeight);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, DetectVLine);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, SearchVHeightLimit);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, DetectVAnimal);
                }
            }

            #endregion

            #region 稼働設定

            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE, StateMaskEnable);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_TIME, StateMaskTime);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_RATE, StateMaskRate);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_SENS, StateMaskSens);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, StateAreaChangeEnable);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, StateAreaChangeTime);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS, StateAreaChangeSens);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, StateDirtEnable);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, StateDirtDetectTime);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_RATE, StateDirtRate);

            #endregion

            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, AreaDistanceWidth);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, AreaDistanceHeight);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_OFFSET, AreaOffset);

            #region マスキング設定

            // The map's current mask cells are saved only into the working copy of the selected
            // tab. Edits for other tabs must already be in their working copies before this runs,
            // or they are lost when all copies are committed below.
            _tmpMaskingSetting[tabControl2.SelectedIndex].Cell = _map.MaskedArray;
            // The mask enable flag becomes 1 if any of the committed masks is enabled, and stays 0
            // only when none is. The selected tab is then stored 1-based as the mask file
            // selection.
            var maskEnable = 0;
            for (var i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = _tmpMaskingSetting[i].DeepCopy();
                if (_maskingSetting[i].Enable == 1)
                {
                    maskEnable = 1;
                }
            }
            // The mask enable flag is saved as the string "1" or "0". The next statement stores
            // tabControl2.SelectedIndex + 1 as the mask file selection, so tab 0 is saved as 1.
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, maskEnable.ToString());

            // Set selected page
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, (tabControl2.SelectedIndex + 1).ToString());

            #endregion
        }
    }
}
