/*
 * Sets up the dialog's state and its map view. The conf constructor copies selected user settings
 * into _searchUsrSettings. The Shown handler fills _mapConfig, builds _map from it and seeds the
 * detection points from _searchInfo. The page buttons and Next/Previous set _showPageNumber and
 * then call ChangeWindowState, which shows one page panel, sets the navigation buttons and page
 * toggles, and picks the map's mode and drawing flags before repainting lblView. The zoom, pan,
 * clear and preset handlers change _mapConfig, _map or the two setting lists and then repaint or
 * refresh the shown settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// Runs the parameterless constructor first, then copies each listed key from conf into
        /// _searchUsrSettings under the same key, so the dialog starts from the caller's values for
        /// these keys; keys not listed keep whatever _searchUsrSettings held after this().
        /// </summary>
        public RLS2020SSettingForm(Alvaro.Utils.Lists.ListTable conf) : this()
        {
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, conf.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION));//設置環境
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_TYPE,conf.GetValue(SEARCHUSR_NAMES.DETECT_TYPE));
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, conf.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN));//最小検出物体サイズ
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, conf.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX));//最大検出物体サイズ
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE));//警報対象物最小サイズ
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME));//警報対象物判定時間
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE,conf.GetValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE));//検知間隔有効
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH,conf.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH));//検知エリア自動更新
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, conf.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT));//検知半径水平リミット
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, conf.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME));//警報発報時の判定時間
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT));//垂直検出物高さ
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE));//垂直検出線
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, conf.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT));//検知半径垂直リミット
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, conf.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL));//垂直検出動物のみ
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE));//マスキング反応機能
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME));//マスキング反応判定時間
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_RATE, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE));//マスキング反応判定閾値
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_SENS, conf.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS));//マスキング反応感度
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE));//状態異常機能有効
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME));//異常判定時間
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS, conf.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS));//異常判定閾値
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE));//汚れ・異物検知有効
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME));//汚れ・異物検知時間
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_RATE, conf.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE));//汚れ・異物検知閾値
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, conf.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE));//異常時出力機能有効
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, conf.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME));
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, conf.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH));
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, conf.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT));
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_OFFSET, conf.GetValue(SEARCHUSR_NAMES.AREA_OFFSET));
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the form and removes the UPDATE_SENSING entry
        /// that the refresh button may have added to _timer.
        /// </summary>
        ~RLS2020SSettingForm()
        {
            _timer.Remove(TimerNo.UPDATE_SENSING);
        }

        #region Event
        /// <summary>
        /// Raises Save only when at least one handler is subscribed; with none, the call does
        /// nothing.
        /// </summary>
        protected virtual void OnSave(SettingFormSaveClicked e)
        {
            // if there is an event handler
            if (Save != null)
                Save(this, e);
        }
        /// <summary>
        /// Same pattern as OnSave, for the UpdateArea event.
        /// </summary>
        protected virtual void OnUpdateArea(SettingFormUpdateArea e)
        {
            // if there is an event handler
            if (UpdateArea != null)
                UpdateArea(this, e);
        }
        #endregion
        
        /// <summary>
        /// Order matters here: UpdateMapConfig fills _mapConfig before _map is built from it, and
        /// the detection points are added before the first repaint.
        /// </summary>
        private void RLS2020SSettingForm_Shown(object sender, EventArgs e)
        {
            // マップ設定
            UpdateMapConfig();
            _map = new LaserDetectorConfigurationMap(_mapConfig);
            // The mask cells come from the masking setting of the tab selected in tabControl2, so
            // that index must be valid for _tmpMaskingSetting.
            _map.MaskedArray = _tmpMaskingSetting[tabControl2.SelectedIndex].Cell;

            // Seeds one point per active step from the measured distances, read from the end of
            // the array. For TotalStep 8 and ActiveStep 4 the stride is 2, so n runs 0,2,4,6,
            // reads indexes 7,5,3,1 and passes active steps 0,1,2,3. An ActiveStep of 0 throws
            // DivideByZeroException.
            for (int n = 0; n < _searchInfo.TotalStep; n += _searchInfo.TotalStep / _searchInfo.ActiveStep)
            {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - n - 1], n / (_searchInfo.TotalStep / _searchInfo.ActiveStep), false);
            }
            ShowSettingFiles();

            lblView.Invalidate();
            // Inverts the formula in trbZoom_ValueChanged and truncates to int. With Maximum 10
            // and Zoom 2 the value is 11 - 5 = 6, which maps back to 10/(10-6+1) = 2. With Zoom 3
            // it is (int)7.67 = 7, which maps back to 2.5. Setting Value raises ValueChanged when
            // the value changes, and that handler rewrites Zoom.
            trbZoom.Value = (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom);
            btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE;
            this.Refresh();
            // ChangeWindowState comes last so the page panels and map flags match _showPageNumber
            // before the user acts.
            ChangeWindowState();
        }
        /// <summary>
        /// Steps to the next SettingPage value without a bound check here; ChangeWindowState
        /// disables Next on the SAVE page and Previous on the first page, which keeps the number in
        /// range.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            _showPageNumber++;
            ChangeWindowState();
            lblView.Invalidate();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Mirror of btnNext_Click. A number that matches no page case leaves the panels as
            // they were, but ChangeWindowState still resets the detection mode to 0.
            _showPageNumber--;
            ChangeWindowState();
            lblView.Invalidate();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnDetectionSetting_Click(object sender, EventArgs e)
        {
            // Jumps to the first detection page. ChangeWindowState sets the mode and drawing flags
            // again for the chosen page, so its values are the ones that stay.
            _showPageNumber = (int)SettingPage.DETECT_SETTING1;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }
        private void btnDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            // The area page is the only one that puts _map into detection mode 1 and hides the
            // masking layer.
            _showPageNumber = (int)SettingPage.DETECTAREA_SETTING1;
            _map.DetectionAreaMode = _detectionAreaMode = 1;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
            ChangeWindowState();
        }
        private void btnMaskingSetting_Click(object sender, EventArgs e)
        {
            // On the masking page ChangeWindowState also sets MaskingMapConfig.Operation from
            // rdbMouseMode.
            _showPageNumber = (int)SettingPage.MASKAREA_SETTING;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 1;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }
        private void btnExportSave_Click(object sender, EventArgs e)
        {
            // Jumps to the last page, where ChangeWindowState disables Next.
            _showPageNumber = (int)SettingPage.SAVE;
            _map.DetectionAreaMode = _detectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        private void changeColorSelectLabelStatus()
        {

        }
        
        private void UpdateMapConfig()
        {
            // Fixed scan geometry for the map; none of these values depends on the settings.
            _mapConfig.AreaMapConfig.Scale = 1.2f;
            _mapConfig.AreaMapConfig.Angle = 95;
            _mapConfig.AreaMapConfig.CenterStep = 190;
            _mapConfig.AreaMapConfig.MaxDistance = 20000;
            _mapConfig.AreaMapConfig.StartDegree = -2.25f;
            _mapConfig.AreaMapConfig.EndDegree = 92.5f;
            _mapConfig.AreaMapConfig.LineInterval = 1;
            _mapConfig.AreaMapConfig.OriginType = 1;

            // View state for drawing: orientation, zoom and the current size of lblView.
            _mapConfig.MapDrawingConfig.Vertical = Vertical;
            _mapConfig.MapDrawingConfig.Horizontal = Horizontal;
            _mapConfig.MapDrawingConfig.Zoom = Zoom;
            _mapConfig.MapDrawingConfig.MapSize = lblView.Size;

            // Int32.Parse throws FormatException if any of these string settings is not a whole
            // number, such as "2.5", and OverflowException if it is outside int range. The width
            // and height box handlers store the box value times 1000 as an integer string, so
            // "2500" parses.
            _mapConfig.MapData.MapDetectorSt.AreaLineH = Int32.Parse(AreaDistanceWidth);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = Int32.Parse(AreaDistanceHeight);
            _mapConfig.MapData.MapDetectorSt.DetectVLine = Int32.Parse(DetectVLine);
            _mapConfig.MapData.MapDetectorSt.MaxDistance = 20000;
            _mapConfig.MapData.MapDetectorSt.MinDistance = 100;
            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInfo.ActiveStep;
            _mapConfig.TotalStep = _searchInfo.TotalStep;
            // Any exception while reading the selected tab's masking setting, such as an index
            // past the end of _tmpMaskingSetting, zeroes the whole masking grid instead of
            // propagating.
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

            // レイヤー表示フラグ
            _mapConfig.MapDrawingConfig.ShowLayer1 = _mapConfig.MapDrawingConfig.ShowLayer2 = _mapConfig.MapDrawingConfig.ShowLayer3 = _mapConfig.MapDrawingConfig.ShowLayer4 = true;

            // ステップ範囲表示フラグ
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


            // The initial-area outline is shown only on the area page. ChangeWindowState does not
            // call this method, so the flag reflects the page number at the last call.
            if (_showPageNumber == (int)SettingPage.DETECTAREA_SETTING1) _mapConfig.MapDrawingConfig.ShowInitialArea = true;
            else _mapConfig.MapDrawingConfig.ShowInitialArea = false;

            // One slot per active step. An ActiveStep of 0 makes the division for everystep throw
            // below.
            _mapConfig.MapData.MapMeasureDt.InitialArea = new Int32[_searchInit.ActiveStep];

            int everystep = (_searchInit.TotalStep) / _searchInit.ActiveStep;
            // Samples _searchInit.Distance every everystep entries in forward order from index 0.
            // For TotalStep 8 and ActiveStep 4, k runs 0,2,4,6 into slots 0 to 3. The point
            // seeding in the Shown and clear handlers reads Distance from the end instead. If
            // TotalStep is smaller than ActiveStep, everystep is 0 and every slot reads index 0.
            for (int n = 0, k = 0; n < _searchInit.ActiveStep; n++, k += everystep)
            {
                _mapConfig.MapData.MapMeasureDt.InitialArea[n] = _searchInit.Distance[k];
            }
        }
        
        private void ChangeWindowState()
        {
            changeColorSelectLabelStatus();
            // The detection mode is reset before the switch, so a page number that matches no case
            // ends in mode 0, with only the repaint following.
            _map.DetectionAreaMode = _detectionAreaMode = 0;

            switch (_showPageNumber)
            {
                // Each case checks one of the four page toggles, shows one of the six page panels
                // and sets the map flags. The three detection pages differ only in which panel is
                // visible and whether Previous is enabled.
                case (int)SettingPage.DETECT_SETTING1:
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;

                    // Previous is disabled only on this first page.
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

                    _map.DetectionAreaMode = _detectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;

                    break;
                case (int)SettingPage.DETECT_SETTING2:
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

                    _map.DetectionAreaMode = _detectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;

                    break;
                case (int)SettingPage.DETECT_SETTING3:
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

                    _map.DetectionAreaMode = _detectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;

                    break;
                case (int)SettingPage.DETECTAREA_SETTING1:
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
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = false;

                    // This is the only case that sets detection mode 1. The masking layer is
                    // hidden here.
                    _map.DetectionAreaMode = _detectionAreaMode = 1;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;

                    break;
                case (int)SettingPage.MASKAREA_SETTING:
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

                    _map.DetectionAreaMode = _detectionAreaMode = 0;
                    _maskingAreaMode = 1;
                    // The masking page draws the detection area unfilled and without step drawing.
                    // A checked rdbMouseMode gives Operation 0; otherwise Operation is 1.
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = false;
                    _mapConfig.DrawFillDetectionArea = false;
                    if (rdbMouseMode.Checked) _mapConfig.MaskingMapConfig.Operation = 0;
                    else _mapConfig.MaskingMapConfig.Operation = 1;

                    break;
                case (int)SettingPage.SAVE:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = true;

                    btnPrevious.Enabled = true;
                    // Next is disabled only on this last page, SAVE.
                    btnNext.Enabled = false;
                    tblPage2.Visible = false;
                    tblPage3.Visible = false;
                    tblPage4.Visible = false;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = true;

                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;

                    _map.DetectionAreaMode = _detectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = 0;

                    break;
            }
            lblView.Invalidate();
        }
        // マウスホイール
        private void RLS2020SSettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Moves the zoom bar one tick per wheel event, whatever the size of Delta.
                // Stepping past Minimum or Maximum makes TrackBar throw
                // ArgumentOutOfRangeException; the exception is swallowed, so the bar stays at its
                // limit. A real change raises trbZoom_ValueChanged, which recomputes Zoom.
                trbZoom.Value += e.Delta > 0 ? 1 : -1;
            }
            catch { }
            lblView.Invalidate();
        }

        // HOME
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Resets the pan offset to zero and leaves the zoom as it is.
            _mapConfig.MapDrawingConfig.OffsetX = _mapConfig.MapDrawingConfig.OffsetY = 0;
            lblView.Invalidate();
        }
        
        
        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            // Removes the cut points and area points, then reseeds one point per active step from
            // the initial distances in _searchInit, not from the measured _searchInfo used by the
            // Shown handler. With TotalStep 8 and ActiveStep 4 it reads indexes 7,5,3,1 for active
            // steps 0 to 3.
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            for (int n = 0; n < _searchInit.TotalStep; n += _searchInit.TotalStep / _searchInit.ActiveStep)
            {
                _map.AddDetectionAreaPoint(_searchInit.Distance[_searchInit.TotalStep - n - 1], n / (_searchInit.TotalStep / _searchInit.ActiveStep), false);
            }
            // btnConfirm1 is disabled after this reset; this handler does not enable it again.
            btnConfirm1.Enabled = false;
            lblView.Invalidate();
        }

        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // Maps the bar to a zoom factor. A Value equal to Maximum gives Zoom = Maximum, and
            // each step down shrinks it: with Maximum 10, Value 6 gives 10/5 = 2 and Value 1 gives
            // 1. Float division keeps fractions, so Value 7 gives 2.5.
            Zoom = (float)trbZoom.Maximum / (trbZoom.Maximum - trbZoom.Value + 1);
            lblView.Invalidate();
        }

        private void rdbIndoor_Click(object sender, EventArgs e)
        {
            // Loads the same preset index from the same file into both the default list and the
            // current list, then calls ShowSettingFiles. The reset buttons copy their values from
            // _searchUsrDefSettings, so afterwards they restore this preset.
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE2M_5X20);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE2M_5X20);
            ShowSettingFiles();
        }

        private void rdbIndoorThrowin_Click(object sender, EventArgs e)
        {
            // Same loading order as rdbIndoor_Click with another preset index; the two preset
            // handlers below follow the same pattern.
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE1M_20X38);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE1M_20X38);
            ShowSettingFiles();
        }

        private void rdbIndoorHighResolution_Click(object sender, EventArgs e)
        {
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE500MM_95X95);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE500MM_95X95);
            ShowSettingFiles();
        }

        private void rdbOutdoor_Click(object sender, EventArgs e)
        {
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE30M_1520X20);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, (int)RLS2020Enum.E_SEARCH_USERDEF.RANGE30M_1520X20);
            ShowSettingFiles();
        }

        private void changeControlStateByFunction(int function)
        {
            switch (function)
            { 
                case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL:
                
                    break;
                case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL:

                    break;

                case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO:
                    break;
            }
        }
    }
}
