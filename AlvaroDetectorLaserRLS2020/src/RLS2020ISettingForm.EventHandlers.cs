/*
 * Event handlers for a settings form that edits a laser detector's detection area, masking grid
 * and detection options over a map drawn in lblView. The map object holds the detection-area
 * points. The confirm and save handlers turn those points into a per-step distance array, capped
 * by _searchInit.Distance. Mouse handlers use _detectionAreaMode and _maskingAreaMode to decide
 * whether a drag edits points, paints mask cells or pans the view. _prevPoint and _mouseDownP
 * carry pointer positions between the down, move and up events. Each masking tab keeps its cell
 * grid in _tmpMaskingSetting, and the grid is swapped in and out of _map.MaskedArray when the tab
 * changes.
 */
namespace Alvaro.Detector.Laser.RLS2020
{
    using Alvaro.Detector.Laser.Map;
    using Properties;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>
        /// Rebuilds the drawn detection area from the points the user edited, without saving
        /// anything. The map returns its distances in reverse order of the step array, so both
        /// branches read them from the far end.
        /// </summary>
        private void btnConfirm1_Click(object sender, EventArgs e)
        {
            int i;
            int[] detectionAreaDistances = this._map.GetDetectionAreaDistances();
            // Integer division. For example, TotalStep 8 and ActiveStep 4 give step 2, so each
            // active point covers two consecutive steps.
            int step = this._searchInfo.TotalStep / this._searchInfo.ActiveStep;
            int[] newDistances = new int[this._searchInfo.TotalStep];
            if (step == 1)
            {
                for (i = 0; i < this._searchInfo.TotalStep; i++)
                {
                    // Takes the smaller of the drawn distance and the initial distance for this
                    // step, so the area can never reach past the initial limit.
                    newDistances[i] = (detectionAreaDistances[(this._searchInfo.TotalStep - i) - 1] < this._searchInit.Distance[i]) ? detectionAreaDistances[(this._searchInfo.TotalStep - i) - 1] : this._searchInit.Distance[i];
                    // The test is on the drawn distance, not on the capped value. If the drawn
                    // distance is at or below AreaOffset, the step is raised to AreaOffset;
                    // otherwise the cap from the line above stays.
                    newDistances[i] = (detectionAreaDistances[(this._searchInfo.TotalStep - i) - 1] > int.Parse(this.AreaOffset)) ? newDistances[i] : int.Parse(this.AreaOffset);
                }
            }
            else
            {
                try
                {
                    // Visits the first step of each group. With TotalStep 8 and step 2, i runs 0,
                    // 2, 4, 6, and index runs 0 to 3, reading the map distances 3, 2, 1, 0.
                    for (i = 0; i < (this._searchInfo.TotalStep - 1); i += step)
                    {
                        int index = i / step;
                        newDistances[i] = (detectionAreaDistances[this._searchInfo.ActiveStep - index - 1] < this._searchInit.Distance[i]) ? detectionAreaDistances[this._searchInfo.ActiveStep - index - 1] : this._searchInit.Distance[i];
                        newDistances[i] = (detectionAreaDistances[this._searchInfo.ActiveStep - index - 1] > int.Parse(this.AreaOffset)) ? newDistances[i] : int.Parse(this.AreaOffset);                      

                        // Copies the group's value to the other steps it covers. With step 2, the
                        // value at i = 6 also fills slot 7.
                        for (int k = 1; k < step; k++) newDistances[i + k] = newDistances[i];
                    }
                }
                catch
                {
                    // Any exception, such as an index out of range or an AreaOffset that does not
                    // parse, abandons the confirm and leaves the map's points as they were.
                    return;
                }
            }
            this._map.DelAllDetectionAreaPoint();
            // Replaces the map points with one point per group, read back in reverse. With
            // TotalStep 8 and step 2, i = 0 adds newDistances[7] as point 0, and i = 6 adds
            // newDistances[1] as point 3.
            for (i = 0; i < this._searchInfo.TotalStep; i += this._searchInfo.TotalStep / this._searchInfo.ActiveStep)
            {
                this._map.AddDetectionAreaPoint(newDistances[this._searchInfo.TotalStep - i - 1], i / step, false);
            }
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Opens the help file for the settings page on show. Any page not listed falls back to the
        /// first detection-settings help file.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this._showPageNumber)
                {
                    case (int)SettingPage.DETECT_SETTING1:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_23);
                        break;
                    case (int)SettingPage.DETECT_SETTING2:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_24);
                        break;
                    case (int)SettingPage.DETECT_SETTING3:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_25);
                        break;
                    case (int)SettingPage.DETECTAREA_SETTING1:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_26);
                        break;
                    case (int)SettingPage.MASKAREA_SETTING:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_27);
                        break;
                    case (int)SettingPage.SAVE:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_28);
                        break;
                    default:
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_23);
                        break;
                }
            }
            catch
            {
                // Process.Start throws when the file cannot be opened, so a missing help file ends
                // up as this message instead of an unhandled exception.
                MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_NOTFOUND_HELP, Resources.TITLE_ERROR, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// After the user confirms, restores the detection-area width, height and offset from the
        /// default settings. Cancel changes nothing.
        /// </summary>
        private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.AreaDistanceWidth = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);
                this.AreaDistanceHeight = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);
                this.AreaOffset = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);
            }
        }

        /// <summary>
        /// After the user confirms, restores the first detection page's situation and detect-type
        /// values from the defaults.
        /// </summary>
        private void btnInitDetectionSettings1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.StateSettingSituation = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
                this.DetectType = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
            }
        }

        /// <summary>
        /// After the user confirms, restores the second detection page's size, timing, line and
        /// limit values from the defaults.
        /// </summary>
        private void btnInitDetectionSettings2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.DetectMobSizeMin = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
                this.DetectMobSizeMax = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);
                this.DetectAlertMobJudgeTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);
                this.DetectAlertMobSize = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
                this.DetectVMobHeight = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
                this.DetectVLine = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
                this.AreaAutoRefresh = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);
                this.SearchVHeightLimit = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);
                this.DetectVAnimal = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);
                this.SearchHRadiusLimit = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
            }
        }

        /// <summary>
        /// After the user confirms, restores the third page's mask, area-change and dirt state
        /// values from the defaults.
        /// </summary>
        private void btnInitDetectionSettings3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.StateMaskEnable = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
                this.StateMaskTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
                this.StateMaskRate = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
                this.StateMaskSens = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);
                this.StateAreaChangeEnable = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
                this.StateAreaChangeTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
                this.StateAreaChangeSens = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);
                this.StateDirtEnable = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
                this.StateDirtDetectTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
                this.StateDirtRate = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);
            }
        }

        /// <summary>
        /// Throws away every edit and redraws the area from the distances currently held in
        /// _searchInfo. The stored array is read from its end, as in the confirm handler, so each
        /// point lines up with its step.
        /// </summary>
        private void btnResetDetectionArea_Click(object sender, EventArgs e)
        {
            this._map.DelAllDetectionCutPoint();
            this._map.DelAllDetectionAreaPoint();
            for (int i = 0; i < this._searchInfo.TotalStep; i += this._searchInfo.TotalStep / this._searchInfo.ActiveStep)
            {
                this._map.AddDetectionAreaPoint(this._searchInfo.Distance[(this._searchInfo.TotalStep - i) - 1], i / (this._searchInfo.TotalStep / this._searchInfo.ActiveStep), false);
            }
            this.lblView.Invalidate();
        }

        /// <summary>
        /// UpdateSettingFiles runs before the distances are copied, and the files are written only
        /// after the copy, so the written _searchInfo holds the new distances.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.UpdateSettingFiles();
            int i;
            int[] detectionAreaDistances = this._map.GetDetectionAreaDistances();
            int step = this._searchInfo.TotalStep / this._searchInfo.ActiveStep;
            if (step == 1)
            {
                for (i = 0; i < this._searchInfo.TotalStep; i++)
                {
                    // Unlike the confirm handler, there is no AreaOffset floor here. Each step
                    // stores the smaller of the drawn distance and the initial distance.
                    this._searchInfo.Distance[i] = (detectionAreaDistances[(this._searchInfo.TotalStep - i) - 1] < this._searchInit.Distance[i]) ? detectionAreaDistances[(this._searchInfo.TotalStep - i) - 1] : this._searchInit.Distance[i];
                }
            }
            else
            {
                try
                {
                    for (i = 0; i < (this._searchInfo.TotalStep - 1); i += step)
                    {
                        int index = i / step;
                        this._searchInfo.Distance[i] = (detectionAreaDistances[this._searchInfo.ActiveStep - index - 1] < this._searchInit.Distance[i]) ? detectionAreaDistances[this._searchInfo.ActiveStep - index - 1] : this._searchInit.Distance[i];
                        // Copies each group's value to the steps it covers, as in the confirm
                        // handler.
                        for (int k = 1; k < step; k++) this._searchInfo.Distance[i + k] = this._searchInfo.Distance[i];
                    }
                }
                catch
                {
                }
            }
            this.SaveToSettingFiles();
            // Tells subscribers that the save finished after all files have been written.
            this.OnSave(new SettingFormSaveClicked());
        }

        /// <summary>
        /// The button's caption serves as the toggle state. The start caption adds a repeating
        /// UPDATE_SENSING timer with period 1000, and any other caption removes that timer.
        /// </summary>
        private void btnUpdateView1_Click(object sender, EventArgs e)
        {
            if (this.btnUpdateView1.Text.CompareTo(RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE) == 0)
            {
                this.btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_STOP_AREA_UPDATE;
                this._timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
            }
            else
            {
                this.btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE;
                this._timer.Remove(TimerNo.UPDATE_SENSING);
            }
        }

        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Resets every cell of the current tab's temporary grid to NONE. The loops run to the
        /// grid's own Row and Column bounds.
        /// </summary>
        private void ClearMaskingArea()
        {
            for (int i = 0; i < this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Row; i++)
            {
                for (int j = 0; j < this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Column; j++)
                {
                    this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Cell[i, j] = MASKING_AREA.NONE;
                }
            }
        }

        private void rdbMask1ModeAllocate_CheckedChanged(object sender, EventArgs e)
        {
            this.AddCmbAllocateAlarmList();
            this.SetLabelColor();
        }

        /// <summary>
        /// Switches the first mask tab to allocation mode. The grid is cleared only when the mode
        /// actually changes, and only after the user confirms. Clicking the mode that is already
        /// active just refreshes the list and legend.
        /// </summary>
        private void rdbMask1ModeAllocate_Click(object sender, EventArgs e)
        {
            if (!this.rdbMask1ModeAllocate.Checked)
            {
                if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                this.ClearMaskingArea();
                // Points the map at the cleared grid again so the drawing shows the empty grid at
                // once.
                this._map.MaskedArray = this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Cell;
                this.lblView.Invalidate();
            }
            this.AddCmbAllocateAlarmList();
            this.SetLabelColor();
            // The Detect flag is always written to tab 0, the only tab whose list depends on the
            // mode: 1 here for allocation, 0 in the mask handler.
            this._tmpMaskingSetting[0].Detect = 1;
            // Both radio buttons are set explicitly so that only one of them is checked after the
            // click.
            this.rdbMask1ModeAllocate.Checked = true;
            this.rdbMask1ModeMask.Checked = false;
        }

        private void rdbMask1ModeMask_CheckedChanged(object sender, EventArgs e)
        {
            this.AddCmbAllocateAlarmList();
            this.SetLabelColor();
        }

        /// <summary>
        /// Mirror of the allocation handler. It confirms and clears the grid when leaving
        /// allocation mode, then sets Detect to 0.
        /// </summary>
        private void rdbMask1ModeMask_Click(object sender, EventArgs e)
        {
            if (!this.rdbMask1ModeMask.Checked)
            {
                if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                this.ClearMaskingArea();
                this._map.MaskedArray = this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Cell;
                this.lblView.Invalidate();
            }
            this.AddCmbAllocateAlarmList();
            this.SetLabelColor();
            this._tmpMaskingSetting[0].Detect = 0;
            this.rdbMask1ModeMask.Checked = true;
            this.rdbMask1ModeAllocate.Checked = false;
        }

        /// <summary>
        /// Keeps tab 0's Enable flag in step with the radio button. Mouse painting and the map's
        /// masked display both check this flag.
        /// </summary>
        private void rdbMask1Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbMask1Enable.Checked)
            {
                this._tmpMaskingSetting[0].Enable = 1;
            }
            else
            {
                this._tmpMaskingSetting[0].Enable = 0;
            }
            this.lblView.Invalidate();
        }

        /// <summary>
        /// When the mouse-mode button is checked, Operation is set to 0 and the alarm list is
        /// disabled; otherwise Operation is 1. In detection-area mode, dragging pans the view only
        /// while Operation is not 1.
        /// </summary>
        private void rdbMouseMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbMouseMode.Checked)
            {
                this.cmbAllocateAlarm.Enabled = false;
                this._mapConfig.MaskingMapConfig.Operation = 0;
            }
            else
            {
                this.cmbAllocateAlarm.Enabled = true;
                this._mapConfig.MaskingMapConfig.Operation = 1;
            }
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Fires while SelectedIndex still names the tab being left, so the map's current grid is
        /// saved into that tab before the switch.
        /// </summary>
        private void tabControl2_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Cell = this._map.MaskedArray;
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Fires after the switch, so SelectedIndex now names the new tab and its grid is handed to
        /// the map. Together with Deselecting, this keeps each tab's edits separate.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this._map.MaskedArray = this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Cell;
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Stores the typed name on whichever masking tab is selected, not always the first one.
        /// </summary>
        private void txtMask1Name_TextChanged(object sender, EventArgs e)
        {
            this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Name = ((TextBox)sender).Text;
        }

        public void SetMapData(MapData data)
        {
            // Data that arrives before _mapConfig exists is dropped.
            if (this._mapConfig != null)
            {
                this._mapConfig.MapData = data;
            }
        }

        /// <summary>
        /// Fills the allocation list for the current tab. Only tab 0 in allocation mode gets the
        /// alarm entries; every other case gets the mask entries.
        /// </summary>
        private void AddCmbAllocateAlarmList()
        {
            bool maskMode = true;
            switch (this.tabControl2.SelectedIndex)
            {
                case 0:
                    if (this.rdbMask1ModeAllocate.Checked)
                    {
                        maskMode = false;
                    }
                    break;
            }
            this.cmbAllocateAlarm.BeginUpdate();
            this.cmbAllocateAlarm.Items.Clear();
            if (maskMode)
            {
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK);
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE);
            }
            else
            {
                // The order B2, B1, A1, A2 matches lblColor1 to lblColor4 in SetLabelColor, so the
                // list and the legend read the same way.
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B2);
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B1);
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A1);
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A2);
                this.cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE);
            }
            this.cmbAllocateAlarm.EndUpdate();
            // Selects the first entry after every refill, so a mode switch never leaves a stale
            // choice.
            this.cmbAllocateAlarm.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps the selected list text to the cell value that the map stores. Mask gives 14, A1
        /// gives 1, A2 gives 0, B1 gives 2, B2 gives 3. Delete and any text that matches none of
        /// these give NONE.
        /// </summary>
        private byte GetMaskingFlag()
        {
            byte maskingFlag = MASKING_AREA.NONE;
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE) == 0)
            {
                return MASKING_AREA.NONE;
            }
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK) == 0)
            {
                return 14;
            }
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A1) == 0)
            {
                return 1;
            }
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A2) == 0)
            {
                return 0;
            }
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B1) == 0)
            {
                return 2;
            }
            if (this.cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B2) == 0)
            {
                maskingFlag = 3;
            }
            return maskingFlag;
        }

        private void lblView_Paint(object sender, PaintEventArgs e)
        {
            // The config is refreshed before drawing so the map uses the current control values.
            // MaskedEnable follows the selected tab's Enable flag.
            this.UpdateMapConfig();
            this._map.MaskedEnable = this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Enable == 1;
            this._map.GetAreaBmp(e.Graphics, this._mapConfig);
        }

        private void lblView_Click(object sender, EventArgs e)
        {
            // Taking focus on click lets the view receive focus-dependent input.
            this.lblView.Focus();
        }

        /// <summary>
        /// Records where the press happened so MouseUp can tell a click from a drag. In
        /// detection-area mode, a left press lets the map pick up a point for moving.
        /// </summary>
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseDownP.X = e.X;
            this._mouseDownP.Y = e.Y;
            if (this._detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                   this._map.CheckMoveDetectionAreaPoint();
                }
            }
            this.lblView.Invalidate();
        }

        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            this._mapConfig.MouseOnView = true;
            this.lblView.Invalidate();
        }

        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            this._mapConfig.MouseOnView = false;
            this.lblView.Invalidate();
        }

        /// <summary>
        /// The pointer position is stored first because the map's point, masking and cut operations
        /// read CurrentPoint.
        /// </summary>
        private void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            this._mapConfig.CurrentPoint = new Point(e.X, e.Y);
            if (this._detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // If a point was picked up on press, the drag moves that point and removes
                    // points lying between the selected ones. Otherwise the drag pans the view.
                    if (this._map.IsExistMoveDetectionAreaPoint())
                    {
                        this._map.RemoveBetweenSelectedPoint();
                        this._map.MoveDetectionAreaPoint();
                    }
                    else
                    {
                        if (_mapConfig.MaskingMapConfig.Operation != 1)
                        {
                            // A coordinate of -1 marks the previous position as unset, and no pan
                            // is applied then.
                            if ((this._prevPoint.X != -1) && (this._prevPoint.Y != -1))
                            {
                                // Pans by the pointer delta. For example, with the previous X at
                                // 100 and e.X at 110, OffsetX grows by 10. When Horizontal is true
                                // it shrinks by 10 instead, and Vertical inverts OffsetY the same
                                // way.
                                if (Horizontal)
                                {
                                    this._mapConfig.MapDrawingConfig.OffsetX -= e.X - this._prevPoint.X;
                                }
                                else
                                {
                                    this._mapConfig.MapDrawingConfig.OffsetX += e.X - this._prevPoint.X;
                                }
                                if (Vertical)
                                {
                                    this._mapConfig.MapDrawingConfig.OffsetY -= e.Y - this._prevPoint.Y;
                                }
                                else
                                {
                                    this._mapConfig.MapDrawingConfig.OffsetY += e.Y - this._prevPoint.Y;
                                }
                            }
                        }
                    }
                }
            }
            else if (this._maskingAreaMode == 1)
            {
                // Masking edits and pans happen only while the selected tab is enabled.
                if (this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Enable == 1)
                {
                    if (this.rdbSelectMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            // In select mode, each left-button move paints the cell under the
                            // pointer with the value chosen in the list.
                            this._map.AddMaskingData(this.GetMaskingFlag());
                        }
                    }
                    else if (e.Button == MouseButtons.Left)
                    {
                        if ((this._prevPoint.X != -1) && (this._prevPoint.Y != -1))
                        {
                            if (Horizontal)
                            {
                                this._mapConfig.MapDrawingConfig.OffsetX -= e.X - this._prevPoint.X;
                            }
                            else
                            {
                                this._mapConfig.MapDrawingConfig.OffsetX += e.X - this._prevPoint.X;
                            }
                            if (Vertical)
                            {
                                this._mapConfig.MapDrawingConfig.OffsetY -= e.Y - this._prevPoint.Y;
                            }
                            else
                            {
                                this._mapConfig.MapDrawingConfig.OffsetY += e.Y - this._prevPoint.Y;
                            }
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if ((this._prevPoint.X != -1) && (this._prevPoint.Y != -1))
                {
                    if (Horizontal)
                    {
                        this._mapConfig.MapDrawingConfig.OffsetX -= e.X - this._prevPoint.X;
                    }
                    else
                    {
                        this._mapConfig.MapDrawingConfig.OffsetX += e.X - this._prevPoint.X;
                    }
                    if (Vertical)
                    {
                        this._mapConfig.MapDrawingConfig.OffsetY -= e.Y - this._prevPoint.Y;
                    }
                    else
                    {
                        this._mapConfig.MapDrawingConfig.OffsetY += e.Y - this._prevPoint.Y;
                    }
                }
            }
            this.lblView.Invalidate();
            // _prevPoint is updated on every move, even with no button held, so the first drag
            // delta is measured from the last position seen.
            this._prevPoint.X = e.X;
            this._prevPoint.Y = e.Y;
        }

        /// <summary>
        /// Handles a left release, which either adds a cut point on a plain click or drops a moved
        /// point, and a right release, which clears cut points or removes or adds an area point.
        /// Masking mode also paints on release.
        /// </summary>
        private void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            if (this._detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this._detectionAreaMode == 1)
                    {
                        // A release at the exact press position counts as a click. The click adds
                        // a cut point at the pointer and tries to remove the area points between
                        // cut points.
                        if ((this._mouseDownP.X == e.X) && (this._mouseDownP.Y == e.Y))
                        {
                            this._map.AddCurrentMouseToDetectionCutPoint();
                            try
                            {
                               this._map.RemoveBetweenDetectionCutPoint();
                            }
                            catch
                            {
                            }
                        }
                    }
                   this._map.ReleaseMoveDetectionAreaPoint();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // A right click first clears any pending cut points. Only when none exist does
                    // it delete the point under the pointer, or add a new point there if there is
                    // none.
                    if (this._map.IsExistDetectionCutPoint())
                    {
                        this._map.DelAllDetectionCutPoint();
                    }
                    else
                    {
                        if (this._map.IsExistMouseOverDetectionAreaPoint())
                        {
                            this._map.DeleteMouseOverDetectionAreaPoint();
                        }
                        else
                        {
                            this._map.AddCurrentMouseToDetectionAreaPoint();
                        }
                    }
                }
                // The confirm button needs at least two area points.
                this.btnConfirm1.Enabled = this._map.DetectionAreaPoints.Count >= 2;
            }
            else if (this._maskingAreaMode == 1)
            {
                if (this._tmpMaskingSetting[this.tabControl2.SelectedIndex].Enable == 1)
                {
                    if (this.rdbSelectMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            // Painting again on release covers a click without movement, since
                            // MouseMove does not paint then.
                            this._map.AddMaskingData(this.GetMaskingFlag());
                        }
                    }
                }
            }
            // Marks the press position as unset until the next MouseDown.
            this._mouseDownP.X = this._mouseDownP.Y = -1;
            this.lblView.Invalidate();
        }

        private void lblView_SizeChanged(object sender, EventArgs e)
        {
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Drops minus and comma keystrokes before the numeric box sees them, so the user cannot
        /// type negative values or a comma separator.
        /// </summary>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == ','))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The track bar value is stored as it is, while the numeric boxes for width and height
        /// multiply by 1000 first.
        /// </summary>
        private void trbDistanceWidth_Scroll(object sender, EventArgs e)
        {
            this.AreaDistanceWidth = (this.trbAreaDistanceWidth.Value).ToString();
        }

        private void trbDistanceHeight_Scroll(object sender, EventArgs e)
        {
            this.AreaDistanceHeight = (this.trbAreaDistanceHeight.Value).ToString();
        }

        private void nudAreaH_Leave(object sender, EventArgs e)
        {
            // Converts the box value by multiplying by 1000 and truncating. For example, 1.5 is
            // stored as "1500".
            this.AreaDistanceWidth = ((int)(this.nudAreaDistanceWidth.Value * 1000m)).ToString();
        }

        private void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            // Stored without scaling, unlike the width and height boxes.
            this.AreaOffset = this.nudAreaOffset.Value.ToString();
        }

        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            this.AreaOffset = (this.trbAreaOffset.Value).ToString();
        }

        /// <summary>
        /// Both Scroll and ValueChanged write the same value, so offset changes made in code as
        /// well as by dragging reach AreaOffset.
        /// </summary>
        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            this.AreaOffset = (this.trbAreaOffset.Value).ToString();
        }

        private void nudAreaV_Leave(object sender, EventArgs e)
        {
            this.AreaDistanceHeight = ((int)(this.nudAreaDistanceHeight.Value * 1000m)).ToString();
        }

        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            this.AreaDistanceHeight = ((int)(this.nudAreaDistanceHeight.Value * 1000m)).ToString();
        }

        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            this.AreaDistanceWidth = ((int)(this.nudAreaDistanceWidth.Value * 1000m)).ToString();
        }

        private void nudNonDetectArea_ValueChanged(object sender, EventArgs e)
        {
            // Writes the vertical line setting straight into the user settings, scaled by 1000
            // like the area sizes, and then redraws so the view shows the new value.
            this._searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, ((int)(this.nudDetectVLine.Value * 1000.0m)).ToString());
            this.lblView.Invalidate();
        }

        private void rdbAuto_Click(object sender, EventArgs e)
        {
            // The "d" format writes the enum's numeric value, not its name, as the detect type.
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d");
            this.lblView.Invalidate();
        }

        private void DetectTypeClick(object sender, EventArgs e)
        {
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL.ToString("d");
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Handler with an empty body.
        /// </summary>
        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing the delete mode throws away any pending cut points. The null check covers
        /// events raised before the map exists.
        /// </summary>
        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (this._map != null)
            {
                this._map.DelAllDetectionCutPoint();
                this.lblView.Invalidate();
            }
        }

        private void rdbHorizontal_Click(object sender, EventArgs e)
        {
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL.ToString("d");
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Custom sensitivity only unlocks the judge-time box and leaves the current value
        /// unchanged.
        /// </summary>
        private void rdbSensCustom_Click(object sender, EventArgs e)
        {
            this.nudDetectAlertMobJudgeTime.Enabled = true;
        }

        /// <summary>
        /// The preset buttons load their judge time from the defaults, under a separate key for
        /// each level.
        /// </summary>
        private void rdbSensH_Click(object sender, EventArgs e)
        {
            this.DetectAlertMobJudgeTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H);
        }

        private void rdbSensL_Click(object sender, EventArgs e)
        {
            this.DetectAlertMobJudgeTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L);
        }

        private void rdbSensM_Click(object sender, EventArgs e)
        {
            this.DetectAlertMobJudgeTime = this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M);
        }

        /// <summary>
        /// Writes the user configuration into the settings directory, then the search info, then
        /// each entry of _maskingSetting. Note that this is _maskingSetting, not the temporary
        /// per-tab copies.
        /// </summary>
        private void SaveToSettingFiles()
        {
            this._searchUsrSettings.SaveToFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
            this._searchInfo.WriteFile();
            foreach (MaskingSetting setting in this._maskingSetting)
            {
                setting.WriteFile();
            }
        }

        /// <summary>
        /// Sets the colour legend for the current mask mode. Mask mode uses one black swatch and
        /// blanks the other three labels. Allocation mode labels lblColor1 to lblColor4 as B2, B1,
        /// A1 and A2. If neither button is checked, the legend stays as it was.
        /// </summary>
        private void SetLabelColor()
        {
            if (this.rdbMask1ModeMask.Checked)
            {
                this.lblColor1.Text = RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK;
                this.lblColor1.ForeColor = Color.White;
                this.lblColor1.FillColor = Color.Black;
                this.lblColor2.Text = "";
                this.lblColor2.FillColor = Color.Transparent;
                this.lblColor3.Text = "";
                this.lblColor3.FillColor = Color.Transparent;
                this.lblColor4.Text = "";
                this.lblColor4.FillColor = Color.Transparent;
            }
            else if (this.rdbMask1ModeAllocate.Checked)
            {
                this.lblColor1.Text = "B2";
                this.lblColor1.ForeColor = Color.Black;
                this.lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160);
                this.lblColor2.Text = "B1";
                this.lblColor2.ForeColor = Color.Black;
                this.lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);
                this.lblColor3.Text = "A1";
                this.lblColor3.ForeColor = Color.Black;
                this.lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255);
                this.lblColor4.Text = "A2";
                this.lblColor4.ForeColor = Color.Black;
                this.lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192);
            }
        }

        protected override void Dispose(bool disposing)
        {            
            // Disposes the designer's components only on an explicit dispose, then lets the base
            // Form release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }

}
