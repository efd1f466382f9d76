/*
 * Loads the detection-condition tables, the search info and init files and four masking files,
 * shows them on the form, lets the user edit them, and writes them back when Save is pressed.
 * Masking edits go only to the working copies in _tmpMaskingSetting, one per tab of tabControl2,
 * while the map holds just the current tab's cell array; that array is copied back into the
 * working copy on a tab change and on save. The label view is redrawn through _map after each
 * mouse or option change. Mouse handling depends on whether detection-area mode or masking-area
 * mode is on. Save runs UpdateSettingFiles, rebuilds the step distances, then calls
 * SaveToSettingFiles and raises OnSave.
 */
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Utils.Lists;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 設定フォームのグラフィカルなコンポーネントと　SM-ID230034-7-10　描画、入力取得用
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// 設定ファイルから読み込む
        /// </summary>
        private void LoadSettingFiles()
        {
            Alvaro.Utils.Lists.ListTable searchUserInfo = new Alvaro.Utils.Lists.ListTable();
            // The user table is read first, from column 1, because its STATE_SETTING_SITUATION
            // value chooses which column of the user-defined file to load; int.Parse throws if
            // that value is not numeric.
            searchUserInfo.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF, 1);

            // The column is the situation value plus one, e.g. a stored situation of 2 loads
            // column 3; both tables start from the same column of the same file.
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, int.Parse(searchUserInfo.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION)) + 1);
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, int.Parse(searchUserInfo.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION)) + 1);
            // Every entry of the user table then overrides the same-named entry in
            // _searchUsrSettings, so the user's own values win over the column values while
            // _searchUsrDefSettings keeps them unchanged; names found only in the user table are
            // not added, and if the user table repeats a name the later row wins.
            for (int i = 0; i < searchUserInfo.Count; i++)
            {
                for (int j = 0; j < _searchUsrSettings.Count; j++)
                {
                    if (searchUserInfo[i].Name.CompareTo(_searchUsrSettings[j].Name) == 0)
                    {
                        _searchUsrSettings[j].Value = searchUserInfo[i].Value;
                    }
                }
            }

            // The custom table always reads column 1, whatever the situation value is.
            _searchCustomSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_CUSTOM_CONF, 1);

            // Search info holds TotalStep, ActiveStep and the Distance array that the save handler
            // rewrites; search init supplies the per-step Distance values that cap those
            // distances.
            _searchInfo = new RLS2020SearchSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INFO);
            _searchInit = new RLS2020SearchInit(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INIT);
            // Each masking file is kept twice: the loaded setting, which is what gets written on
            // save, and a deep copy that all the form's edits change, so the loaded setting stays
            // as read until UpdateSettingFiles replaces it; indexes 0 to 3 follow the tabs of
            // tabControl2.
            _maskingSetting[0] = new MaskingSetting(Alvaro.Detector.Laser.RLS2020.Directories.SETTINGS + Alvaro.Detector.Laser.RLS2020.RLS2020Names.FILENAME_SEARCH_MASK1);
            _tmpMaskingSetting[0] = _maskingSetting[0].DeepCopy();
            _maskingSetting[1] = new MaskingSetting(Alvaro.Detector.Laser.RLS2020.Directories.SETTINGS + Alvaro.Detector.Laser.RLS2020.RLS2020Names.FILENAME_SEARCH_MASK2);
            _tmpMaskingSetting[1] = _maskingSetting[1].DeepCopy();
            _maskingSetting[2] = new MaskingSetting(Alvaro.Detector.Laser.RLS2020.Directories.SETTINGS + Alvaro.Detector.Laser.RLS2020.RLS2020Names.FILENAME_SEARCH_MASK3);
            _tmpMaskingSetting[2] = _maskingSetting[2].DeepCopy();
            _maskingSetting[3] = new MaskingSetting(Alvaro.Detector.Laser.RLS2020.Directories.SETTINGS + Alvaro.Detector.Laser.RLS2020.RLS2020Names.FILENAME_SEARCH_MASK4);
            _tmpMaskingSetting[3] = _maskingSetting[3].DeepCopy();
        }
        /// <summary>
        /// 設定内容を表示する
        /// </summary>
        private void ShowSettingFiles()
        {
            // 自動設定条件
            StateSettingSituation = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
            SearchBadEnv = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV);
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

            // 状態マスク条件情報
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
            StateDQOutputEnable = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE);
            StateDQOutputDelayTime = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME);

            // 撮像領域条件情報
            AreaDistanceWidth = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);
            AreaDistanceHeight = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);
            AreaOffset = _searchUsrSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);

            // マスキング条件
            txtMask1Name.Text = _maskingSetting[0].Name;
            // マスキング1
            rdbMask1Enable.Checked = _maskingSetting[0].Enable == 1;
            // Each masking setting fills its own tab's name box and radio buttons; Enable 1
            // checks the enable button, and Detect 0 checks mask mode while any other Detect value
            // checks allocate mode.
            rdbMask1Unable.Checked = !rdbMask1Enable.Checked;
            rdbMask1ModeMask.Checked = _maskingSetting[0].Detect == 0;
            rdbMask1ModeAllocate.Checked = !rdbMask1ModeMask.Checked;
            // マスキング2～4
            TextBox[] txtMaskName = { txtMask2Name, txtMask3Name, txtMask4Name };
            RadioButton[,] rdbMask = { { rdbMask2Enable, rdbMask2Unable, rdbMask2ModeMask, rdbMask2ModeAllocate },
                                       { rdbMask3Enable, rdbMask3Unable, rdbMask3ModeMask, rdbMask3ModeAllocate },
                                       { rdbMask4Enable, rdbMask4Unable, rdbMask4ModeMask, rdbMask4ModeAllocate } };
            for (int i = 1; i < _maskingSetting.Length; i++)
            {
                txtMaskName[i - 1].Text = _maskingSetting[i].Name;
                rdbMask[i - 1, 0].Checked = (_maskingSetting[i].Enable == 1);
                rdbMask[i - 1, 1].Checked = !rdbMask[i - 1, 0].Checked;
                rdbMask[i - 1, 2].Checked = (_maskingSetting[i].Detect == 0);
                rdbMask[i - 1, 3].Checked = !rdbMask[i - 1, 2].Checked;
            }
            // Rebuilds the combo list for the current tab's Detect value and selects its first
            // entry.
            AddCmbAllocateAlarmList();
        }
        /// <summary>
        /// 保存する設定内容を更新する
        /// </summary>
        private void UpdateSettingFiles()
        {
            // 自動設定条件
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, StateSettingSituation);
            // These detection keys are written for every detect type; which further keys are
            // written depends on the type.
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV, SearchBadEnv);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_TYPE, DetectType);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, DetectMobSizeMin);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, DetectMobSizeMax);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, DetectAlertMobSize);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, DetectAlertMobJudgeTime);

            // int.Parse throws on a non-numeric DetectType. Types 1 and 0 write different key
            // sets, and type 3 picks one of those two sets by AutoFunction; any other type leaves
            // those keys at the values already in the table. Every branch forces the interval key
            // to "1", and the type 1 set forces the alarm time key to "0".
            int detectType = int.Parse(DetectType);
            if (detectType == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL)
            {
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, SearchHRadiusLimit);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, "0");
            }
            else if (detectType == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL)
            {
                // This overwrites the DETECT_V_LINE value that nudNonDetectArea_ValueChanged
                // stores with the DetectVLine property.
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, DetectVMobHeight);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, DetectVLine);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, SearchVHeightLimit);
                _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, DetectVAnimal);
            }
            else if (detectType == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO)
            {
                // For type 3, AutoFunction 1 writes the same keys as type 1 and AutoFunction 0 the
                // same keys as type 0; any other AutoFunction value writes none of them.
                if (AutoFunction == (int)AutoFunctionList.Bike)
                {
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, SearchHRadiusLimit);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, "0");
                }
                else if (AutoFunction == (int)AutoFunctionList.Auto)
                {
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, DetectVMobHeight);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, DetectVLine);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, "1");
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, SearchVHeightLimit);
                    _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, DetectVAnimal);
                }
            }

            // 状態マスク条件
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
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, StateDQOutputEnable);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, StateDQOutputDelayTime);

            // 撮像領域条件
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, AreaDistanceWidth);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, AreaDistanceHeight);
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.AREA_OFFSET, AreaOffset);

            // マスキング条件
            _tmpMaskingSetting[tabControl2.SelectedIndex].Cell = _map.MaskedArray;

            // The current tab's cells were just copied from the map because the tab handlers sync
            // them only on a tab switch. The loop then replaces each loaded masking setting with
            // its working copy and sets maskEnable to 1 if any of the four is enabled, e.g. only
            // mask 3 enabled still stores "1".
            int maskEnable = 0;
            for (int i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = _tmpMaskingSetting[i].DeepCopy();
                if (_maskingSetting[i].Enable == 1)
                {
                    maskEnable = 1;
                }
            }
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, maskEnable.ToString());

            // The stored file selection is the current tab index plus one, so saving with the
            // second tab showing stores "2".
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, (tabControl2.SelectedIndex + 1).ToString());
        }
        /// <summary>
        /// 設定ファイルを保存する
        /// </summary>
        private void SaveToSettingFiles()
        {
            // Search settings are written to the user file, and search info and each of the four
            // masking settings are written through their own WriteFile.
            _searchUsrSettings.SaveToFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
            _searchInfo.WriteFile();
            foreach (MaskingSetting ms in _maskingSetting)
            {
                ms.WriteFile();
            }
        }
        /// <summary>
        /// 保存ボタン押下イベントハンドラ
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The tables are updated first so the map's masking cells and the form values are in
            // them before any file is written.
            UpdateSettingFiles();

            // Distance[i] takes dist read backwards, and each stored value is the smaller of the
            // map distance and the init distance at the same index.
            int[] dist = _map.GetDetectionAreaDistances();
            // Integer division, so ActiveStep must not be zero; e.g. TotalStep 8 with ActiveStep 4
            // gives step 2, and TotalStep 8 with ActiveStep 8 gives 1.
            int step = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            if (step == 1)
            {
                // With step 1 every index is filled: for TotalStep 4, Distance[0] takes the
                // smaller of dist[3] and init[0], and Distance[3] the smaller of dist[0] and
                // init[3].
                for (int i = 0; i < _searchInfo.TotalStep; i++)
                {
                    _searchInfo.Distance[i] = dist[_searchInfo.TotalStep - i - 1] < _searchInit.Distance[i] ? dist[_searchInfo.TotalStep - i - 1] : _searchInit.Distance[i];
                }
            }
            else
            {
                try
                {
                    // Each sampled value fills index i to i+step-1. For TotalStep 8 and ActiveStep 4,
                    // i runs 0, 2, 4, 6 while j runs 0 to 3, so Distance[0] and [1] come from
                    // dist[3] and Distance[6] and [7] from dist[0], each capped by init at i. Any
                    // exception in the loop is swallowed, and later entries keep their earlier
                    // values.
                    for (int i = 0, j = 0; i < _searchInfo.TotalStep - 1; i += step, j++)
                    {
                        _searchInfo.Distance[i] = dist[_searchInfo.ActiveStep - j - 1] < _searchInit.Distance[i] ? dist[_searchInfo.ActiveStep - j - 1] : _searchInit.Distance[i];
                        for (int k = 1; k < step; k++) _searchInfo.Distance[i + k] = _searchInfo.Distance[i];
                    }
                }
                catch
                {
                }
            }

            // Files are written only after the distances are rebuilt, and only then is OnSave
            // raised with a new SettingFormSaveClicked.
            SaveToSettingFiles();

            OnSave(new SettingFormSaveClicked());
        }
        public void SetMapData(MapData data)
        {
            // The map data is ignored while _mapConfig is still null.
            if (_mapConfig != null)
            {
                _mapConfig.MapData = data;
            }
        }

        /// <summary>
        /// detectModeData値変化のイベントハンドラ
        /// </summary>
        private void nudNonDetectArea_ValueChanged(object sender, System.EventArgs e)
        {
            // The spinner value is multiplied by 1000 and truncated to int, e.g. 1.25 becomes
            // 1250, and goes straight into the table without passing through DetectVLine.
            _searchUsrSettings.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, ((int)(nudDetectVLine.Value * 1000)).ToString());
        }
        /// <summary>
        /// 検知領域内リセットボタン押下イベントハンドラ
        /// </summary>
        private void btnResetDetectionArea_Click(object sender, System.EventArgs e)
        {
            // Both cut points and boundary points are removed before the boundary is rebuilt from
            // the stored distances.
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            // One point is added per active step, reading Distance backwards: with TotalStep 8 and
            // ActiveStep 4 the loop visits i 0, 2, 4, 6 and adds Distance[7], [5], [3], [1] with
            // second arguments 0, 1, 2, 3. The step expression divides by ActiveStep on every
            // pass.
            for (int i = 0; i < _searchInfo.TotalStep; i += _searchInfo.TotalStep / _searchInfo.ActiveStep)
            {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - i - 1], i / (_searchInfo.TotalStep / _searchInfo.ActiveStep), false);
            }
            this.lblView.Invalidate();
        }
        /// <summary>
        /// 指定方法の「ﾏｳｽ指定」がチェックされた
        /// </summary>
        private void rdbMouseMode_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mouse mode disables the alarm combo and sets operation 0; the other mode enables the
            // combo and sets operation 1. In detection-area mode, MouseMove pans on a plain left
            // drag only while the operation is not 1.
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
        /// 複数個設定のタブが変わったイベントハンドラ
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // WinForms raises Deselecting for the old tab before Selected for the new one, so the
            // leaving tab's cells are already saved when the new tab's working cells are handed to
            // the map.
            _map.MaskedArray = _tmpMaskingSetting[tabControl2.SelectedIndex].Cell;
            // The alarm list and legend follow the new tab's Detect value.
            AddCmbAllocateAlarmList();
            SetLabelColor();
            this.lblView.Invalidate();
        }
        /// <summary>
        /// 現在のタブが変化する前のイベントハンドラ
        /// </summary>
        private void tabControl2_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            // SelectedIndex still names the tab being left here, so the map's cells go into that
            // tab's working copy.
            _tmpMaskingSetting[tabControl2.SelectedIndex].Cell = _map.MaskedArray;
            this.lblView.Invalidate();
        }
        /// <summary>
        /// 指定方法の「指定ﾏｽｸ」をクリック
        /// </summary>
        private void rdbMaskModeMask_Click(object sender, System.EventArgs e)
        {
            // If the clicked button was not yet checked, the user must confirm. Cancel returns
            // before Detect changes; OK erases every cell of the current tab and hands the cleared
            // array back to the map.
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                if (System.Windows.Forms.MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Alvaro.Detector.Laser.RLS2020.Properties.Resources.TITLE_CONFIRM, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // 設定をリセット
                ClearMaskingArea();
                _map.MaskedArray = _tmpMaskingSetting[tabControl2.SelectedIndex].Cell;
                this.lblView.Invalidate();
            }
            // Detect 0 selects mask placement, which switches the combo to the mask and delete
            // entries.
            _tmpMaskingSetting[tabControl2.SelectedIndex].Detect = 0;

            AddCmbAllocateAlarmList();
            SetLabelColor();
            CheckMaskMode(rdb);
        }
        /// <summary>
        /// 指定方法の「配置別警報」をクリック
        /// </summary>
        private void rdbMaskModeAllocate_Click(object sender, System.EventArgs e)
        {
            // Same confirmation and reset as the mask-mode click, but it ends with Detect set to
            // 1.
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                if (System.Windows.Forms.MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Alvaro.Detector.Laser.RLS2020.Properties.Resources.TITLE_CONFIRM, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // 設定をリセット
                ClearMaskingArea();
                _map.MaskedArray = _tmpMaskingSetting[tabControl2.SelectedIndex].Cell;
                this.lblView.Invalidate();
            }
            // Detect 1 gives the allocate list of B2, B1, A1, A2 and delete.
            _tmpMaskingSetting[tabControl2.SelectedIndex].Detect = 1;

            AddCmbAllocateAlarmList();
            SetLabelColor();
            CheckMaskMode(rdb);
        }
        /// <summary>
        /// The mode buttons do not check themselves (AutoCheck off): checks the clicked one and
        /// clears the other mode button beside it.
        /// </summary>
        private void CheckMaskMode(RadioButton rdb)
        {
            rdb.Checked = true;
            foreach (Control c in rdb.Parent.Controls)
            {
                if (c != rdb && c is RadioButton) ((RadioButton)c).Checked = false;
            }
        }
        /// <summary>
        /// Index of the masking tab, and of its _tmpMaskingSetting entry, that holds the control.
        /// </summary>
        private int MaskIndexOf(Control c)
        {
            while (c.Parent != tabControl2) c = c.Parent;
            return tabControl2.TabPages.IndexOf((System.Windows.Forms.TabPage)c);
        }
        /// <summary>
        /// 配置別警報リストの設定
        /// </summary>
        private void AddCmbAllocateAlarmList()
        {
            // BeginUpdate and EndUpdate hold off redrawing while the items are replaced.
            cmbAllocateAlarm.BeginUpdate();
            cmbAllocateAlarm.Items.Clear();
            // マスク配置の場合
            if (_tmpMaskingSetting[tabControl2.SelectedIndex].Detect == 0)
            {
                // Detect 0 offers mask and delete; any other Detect value gets the four alarm
                // entries plus delete. Index 0 is selected afterwards, so the first entry is
                // always active after a rebuild.
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK);
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE);
            }
            else
            {
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B2);
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B1);
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A1);
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A2);
                cmbAllocateAlarm.Items.Add(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE);
            }
            cmbAllocateAlarm.EndUpdate();
            cmbAllocateAlarm.SelectedIndex = 0;
        }
        /// <summary>
        /// Maps the combo's current text to the byte passed to AddMaskingData by exact comparison
        /// with the same resource strings AddCmbAllocateAlarmList adds: delete 15, mask 14, A1 1,
        /// A2 0, B1 2, B2 3. Text that matches none of them, including empty text, also gives 15,
        /// the same as delete.
        /// </summary>
        private byte GetMaskingFlag()
        {
            byte maskingFlag = MASKING_AREA.NONE;
            if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_DELETE) == 0)
            {
                maskingFlag = MASKING_AREA.NONE;
            }
            else if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK) == 0)
            {
                maskingFlag = 14;
            }
            else if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A1) == 0)
            {
                maskingFlag = 1;
            }
            else if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_A2) == 0)
            {
                maskingFlag = 0;
            }
            else if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B1) == 0)
            {
                maskingFlag = 2;
            }
            else if (cmbAllocateAlarm.Text.CompareTo(RLS2020ISettingFormCustomRes.CMBLIST_MASK_B2) == 0)
            {
                maskingFlag = 3;
            }
            else
            {
                maskingFlag = MASKING_AREA.NONE;
            }

            return maskingFlag;
        }
        /// <summary>
        /// Sets every cell of the current tab's working copy to NONE, indexed [row, column] over
        /// Row by Column; other tabs are not touched.
        /// </summary>
        private void ClearMaskingArea()
        {
            for (int y = 0; y < _tmpMaskingSetting[tabControl2.SelectedIndex].Row; y++)
            {
                for (int x = 0; x < _tmpMaskingSetting[tabControl2.SelectedIndex].Column; x++)
                {
                    _tmpMaskingSetting[tabControl2.SelectedIndex].Cell[y, x] = MASKING_AREA.NONE;
                }
            }
        }
        /// <summary>
        /// マスキング名入力
        /// </summary>
        private void txtMaskName_TextChanged(object sender, System.EventArgs e)
        {
            // Name edits go to the working copy of the tab that holds the box.
            TextBox txt = (TextBox)sender;
            _tmpMaskingSetting[MaskIndexOf(txt)].Name = txt.Text;
        }
        /// <summary>
        /// マスキング「有効」チェック状態
        /// </summary>
        private void rdbMaskEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enable is written into the working copy of the button's tab, and the view is repainted
            // because painting reads it for MaskedEnable.
            RadioButton rdb = (RadioButton)sender;
            if (rdb.Checked)
            {
                _tmpMaskingSetting[MaskIndexOf(rdb)].Enable = 1;
            }
            else
            {
                _tmpMaskingSetting[MaskIndexOf(rdb)].Enable = 0;
            }

            this.lblView.Invalidate();
        }
        /// <summary>
        /// マスキング「無効」チェック状態
        /// </summary>
        private void rdbMaskDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes the inverse of the enable handler, so both buttons leave the same Enable
            // value.
            RadioButton rdb = (RadioButton)sender;
            if (rdb.Checked)
            {
                _tmpMaskingSetting[MaskIndexOf(rdb)].Enable = 0;
            }
            else
            {
                _tmpMaskingSetting[MaskIndexOf(rdb)].Enable = 1;
            }
            this.lblView.Invalidate();
        }
        /// <summary>
        /// マスキング「マスク」のチェック状態が変わった
        /// </summary>
        private void rdbMaskModeMask_CheckedChanged(object sender, System.EventArgs e)
        {
            // Rebuilds the combo and label colour from the current working copy's Detect value
            // whenever mask mode is checked or unchecked.
            AddCmbAllocateAlarmList();
            SetLabelColor();
        }
        /// <summary>
        /// マスキング「配置別警報」のチェック状態が変わった
        /// </summary>
        private void rdbMaskModeAllocate_CheckedChanged(object sender, System.EventArgs e)
        {
            AddCmbAllocateAlarmList();
            SetLabelColor();
        }

        //===============================================================
        // 画面描画イベントハンドラ------------------------
        /// <summary>
        /// マップ描画イベントハンドラ
        /// </summary>
        private void lblView_Paint(object sender, PaintEventArgs e)
        {
            // The map config is refreshed before each paint, and MaskedEnable follows the current
            // tab's Enable.
            UpdateMapConfig();
            _map.MaskedEnable = _tmpMaskingSetting[tabControl2.SelectedIndex].Enable == 1;
            _map.GetAreaBmp(e.Graphics, _mapConfig);
        }
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is kept so the release can tell a click from a drag.
            _mouseDownP.X = e.X;
            _mouseDownP.Y = e.Y;

            if (_detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // In detection-area mode a left press asks the map to check for a boundary
                    // point to drag.
                    _map.CheckMoveDetectionAreaPoint();
                }
            }
            this.lblView.Invalidate();
        }
        private void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            // Detection-area mode is tested first, so the masking branch runs only when it is off.
            if (_detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (_detectionAreaMode == 1)
                    {
                        // A left release at the exact press position counts as a click: it adds a
                        // cut point at the mouse, then removes what lies between cut points,
                        // ignoring any exception. Any dragged point is released in either case.
                        if (_mouseDownP.X == e.X && _mouseDownP.Y == e.Y)
                        {
                            _map.AddCurrentMouseToDetectionCutPoint();
                            try
                            {
                                _map.RemoveBetweenDetectionCutPoint();
                            }
                            catch
                            {
                            }
                        }
                    }
                    _map.ReleaseMoveDetectionAreaPoint();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // A right click clears all cut points if there are any; otherwise it deletes
                    // the boundary point under the mouse, or adds one at the mouse if none is
                    // there.
                    if (_map.IsExistDetectionCutPoint())
                    {
                        _map.DelAllDetectionCutPoint();
                    }
                    else
                    {
                        if (_map.IsExistMouseOverDetectionAreaPoint())
                        {
                            _map.DeleteMouseOverDetectionAreaPoint();
                        }
                        else
                        {
                            _map.AddCurrentMouseToDetectionAreaPoint();
                        }
                    }
                }
                // The confirm button is enabled only while there are at least two boundary points.
                this.btnConfirm1.Enabled = _map.DetectionAreaPoints.Count >= 2;
            }
            else if (_maskingAreaMode == 1)
            {
                // マスキングが有効な場合
                if (_tmpMaskingSetting[tabControl2.SelectedIndex].Enable == 1)
                {
                    // A left release in select mode paints with the flag from the combo, and only
                    // while the current tab's masking is enabled.
                    if (rdbSelectMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData(GetMaskingFlag());
                        }
                    }
                }
            }
            // -1 marks that no press is in progress.
            _mouseDownP.X = -1;
            _mouseDownP.Y = -1;
            this.lblView.Invalidate();
        }
        private void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            // Every move records the pointer position in the map config that paint passes to the
            // map.
            _mapConfig.CurrentPoint = new Point(e.X, e.Y);
            if (_detectionAreaMode == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // While a boundary point is being dragged, RemoveBetweenSelectedPoint runs
                    // before the point is moved.
                    if (_map.IsExistMoveDetectionAreaPoint())
                    {
                        _map.RemoveBetweenSelectedPoint();
                        _map.MoveDetectionAreaPoint();
                    }
                    else
                    {
                        if (_mapConfig.MaskingMapConfig.Operation != 1)
                        {
                            // Panning uses the change since the previous move, and Horizontal and
                            // Vertical reverse its sign; e.g. a 10-pixel drag to the right adds 10
                            // to OffsetX, or subtracts 10 when Horizontal is true.
                            if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                            {
                                if (Horizontal)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                                }
                                if (Vertical)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                                }
                            }
                        }
                    }
                }
            }
            else if (_maskingAreaMode == 1)
            {
                // マスキングが有効な場合
                if (_tmpMaskingSetting[tabControl2.SelectedIndex].Enable == 1)
                {
                    // A left drag in select mode keeps painting cells with the combo's flag; in
                    // the other mode it pans the view instead.
                    if (rdbSelectMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData(GetMaskingFlag());
                        }
                    }
                    else
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                            {
                                if (Horizontal)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                                }
                                if (Vertical)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With neither mode on, a left drag always pans.
                if (e.Button == MouseButtons.Left)
                {
                    if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                    {
                        if (Horizontal)
                        {
                            _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                        }
                        if (Vertical)
                        {
                            _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                        }
                    }
                }
            }
            // The previous point is updated after every move, pressed or not, so the first step of
            // a drag is measured from the last hover position.
            this.lblView.Invalidate();
            _prevPoint.X = e.X;
            _prevPoint.Y = e.Y;
        }

        private void lblView_Click(object sender, System.EventArgs e)
        {
            // Clicking the view gives it focus.
            this.lblView.Focus();
        }
        private void lblView_SizeChanged(object sender, System.EventArgs e)
        {
            // Repaints the view after its size changes.
            this.lblView.Invalidate();
        }
    }
}
