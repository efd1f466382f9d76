/*
 * Reacts to the dialog's controls by writing values into string-typed setting properties,
 * rebuilding the detection-area map held in _map and repainting lblView. Track bars and numeric
 * boxes feed the same properties, and the width and height boxes are scaled by 1000 on the way in.
 * Each reset button asks for confirmation and then copies one section's defaults from
 * _searchUsrDefSettings. The area calculation reads _map, _searchInfo and _searchInit, replaces
 * the points in _map and repaints. The refresh button starts and stops the UPDATE_SENSING entry in
 * _timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.CustomControls;
using Alvaro.Detector.Laser.RLS2020;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
        #region 名前付きタイマーリスト
        /// <summary>
        /// Keys for _timer entries; btnUpdateView1 adds and removes UPDATE_SENSING.
        /// </summary>
        protected enum TimerNo
        {
            UPDATE_SENSING,    // 現在の計測状態の更新用
            UPDATE_SENARIO
        }
        #endregion 名前付きタイマーリスト

        #region イベントハンドラ
        //---------------------------------------------ユーザメンテボタン
        private void btnConfirm1_Click(object sender, EventArgs e)         // 設定範囲広さの計算
        {
            // Map distances come back in the opposite order to _searchInit.Distance, so each step
            // below reads them from the end.
            int[] detectionAreaDistances = _map.GetDetectionAreaDistances();
            // Integer ratio of total to active steps: an ActiveStep of 0 throws
            // DivideByZeroException here, and a ratio that is not whole rounds down, e.g. 9/4
            // gives 2. AreaOffset must also parse as an int below, or int.Parse throws.
            int divisionnum = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            int[] newDistances = new int[_searchInfo.TotalStep];

            // Each step gets the smaller of the mirrored map distance and the initial distance,
            // raised to AreaOffset when the map distance is not above it. E.g. map 5000, init
            // 4000, offset 300 gives 4000; map 200, init 4000, offset 300 gives 300.
            if (divisionnum == 1)
            {
                for (int count = 0; count < _searchInfo.TotalStep; count++)
                {
                    newDistances[count] = (detectionAreaDistances[_searchInfo.TotalStep - count - 1] < _searchInit.Distance[count])
                            ? detectionAreaDistances[_searchInfo.TotalStep - count - 1] : _searchInit.Distance[count];
                    // The test compares the mirrored map distance, not the value chosen on the
                    // line above, with AreaOffset.
                    newDistances[count] = (detectionAreaDistances[_searchInfo.TotalStep - count - 1] > int.Parse(AreaOffset))
                            ? newDistances[count] : int.Parse(AreaOffset);
                }
            }
            else
            {
                // Any exception, such as an index past either array, leaves the map as it is.
                try
                {
                    // Each active map point fills its group of divisionnum slots: for TotalStep 8 and
                    // ActiveStep 4, count runs 0,2,4,6 while count2 reads map entries 3,2,1,0.
                    for (int count = 0, count2 = 0; count < _searchInfo.TotalStep - 1; count += divisionnum, count2++)
                    {
                        newDistances[count] = (detectionAreaDistances[_searchInfo.ActiveStep - count2 - 1] < _searchInit.Distance[count])
                            ? detectionAreaDistances[_searchInfo.ActiveStep - count2 - 1] : _searchInit.Distance[count];
                        newDistances[count] = (detectionAreaDistances[_searchInfo.ActiveStep - count2 - 1] > int.Parse(AreaOffset))
                            ? newDistances[count] : int.Parse(AreaOffset);
                        // The other slots of the group copy slot count.
                        for (int k = 1; k < divisionnum; k++) newDistances[count + k] = newDistances[count];
                    }
                }
                catch
                {
                    //ステップ数が存在しない場合は適用なし
                    return;
                }
            }
            // Existing points are cleared first so the rebuilt set replaces them rather than
            // adding to them.
            _map.DelAllDetectionAreaPoint();
            // Adds one point every divisionnum steps, reading slots from the end to undo the
            // earlier reversal. For TotalStep 8 and ActiveStep 4, i = 0,2,4,6 reads slots 7,5,3,1
            // and passes the active step i/divisionnum = 0,1,2,3 as the second argument.
            for (int i = 0; i < _searchInfo.TotalStep; i += (_searchInfo.TotalStep / _searchInfo.ActiveStep))
            {
                _map.AddDetectionAreaPoint((newDistances[(_searchInfo.TotalStep - i - 1)]), (i / divisionnum), false);
            }
            // Repaints the view so the rebuilt area shows at once.
            lblView.Invalidate();

        }

        // 設定範囲更新ボタン
        private void btnUpdateView1_Click(object sender, EventArgs e)
        {
            // 設定範囲更新ボタンを押す度に更新・停止のモードを切り替え
            if (btnUpdateView1.Text.CompareTo(RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE) == 0)
            {
                // 更新モードに切り替え
                btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_STOP_AREA_UPDATE;

                //設定範囲更新
                _timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
            }
            else
            {
                // 停止モードに切り替え
                btnUpdateView1.Text = RLS2020ISettingFormCustomRes.BTN_START_AREA_UPDATE;
                // Removing the entry stops the 1000 ms updates that the start branch added.
                _timer.Remove(TimerNo.UPDATE_SENSING);
            }
        }

        /// <summary>
        /// Clears the hover flag in _mapConfig and repaints lblView so the view redraws without the
        /// pointer over it.
        /// </summary>
        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            _mapConfig.MouseOnView = false;
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Sets the hover flag in _mapConfig and repaints lblView so the view redraws with the
        /// pointer over it.
        /// </summary>
        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            _mapConfig.MouseOnView = true;
            this.lblView.Invalidate();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // _showPageNumber picks the help file for the current page, 0 to 5; any other
                // value opens the page-0 file.
                switch (_showPageNumber)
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
                // Any failure to start the help file, such as a missing path, shows the not-found
                // message instead of throwing.
                MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_NOTFOUND_HELP, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each preset radio button loads its own default judge time, H, M or L, into
        /// DetectAlertMobJudgeTime.
        /// </summary>
        private void rdbSensH_Click(object sender, EventArgs e)
        {
            DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H);
        }

        private void rdbSensM_Click(object sender, EventArgs e)
        {
            DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M);
        }

        private void rdbSensL_Click(object sender, EventArgs e)
        {
            DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L);
        }

        /// <summary>
        /// Only the custom choice enables the judge-time box; the preset handlers here do not
        /// disable it.
        /// </summary>
        private void rdbSensCustom_Click(object sender, EventArgs e)
        {
            nudDetectAlertMobJudgeTime.Enabled = true;
        }

        /// <summary>
        /// Drops minus and comma keystrokes so the numeric boxes accept neither a sign nor a group
        /// separator.
        /// </summary>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == ','))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The track bar already holds the raw value, so it is stored unscaled.
        /// </summary>
        private void trbDistanceWidth_Scroll(object sender, EventArgs e)
        {
            AreaDistanceWidth = trbAreaDistanceWidth.Value.ToString();
        }

        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            // The box shows thousands, so its value is multiplied by 1000 and truncated: 2.5 and
            // 2.5004 both give "2500".
            AreaDistanceWidth = ((int)(nudAreaDistanceWidth.Value * 1000)).ToString();
        }

        private void trbDistanceHeight_Scroll(object sender, EventArgs e)
        {
            AreaDistanceHeight = trbAreaDistanceHeight.Value.ToString();
        }

        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            AreaDistanceHeight = ((int)(nudAreaDistanceHeight.Value * 1000)).ToString();
        }

        /// <summary>
        /// Repeats the ValueChanged conversion when focus leaves the width box, so the property
        /// holds the box's value at that point too.
        /// </summary>
        private void nudAreaH_Leave(object sender, EventArgs e)
        {
            AreaDistanceWidth = ((int)(nudAreaDistanceWidth.Value * 1000)).ToString();
        }

        /// <summary>
        /// Same conversion as the height box's ValueChanged handler, applied when focus leaves.
        /// </summary>
        private void nudAreaV_Leave(object sender, EventArgs e)
        {
            AreaDistanceHeight = ((int)(nudAreaDistanceHeight.Value * 1000)).ToString();
        }

        /// <summary>
        /// The offset bar's value change and scroll events both write the same unscaled value.
        /// </summary>
        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            AreaOffset = trbAreaOffset.Value.ToString();
        }

        private void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            // The offset box is stored unscaled, unlike the width and height boxes.
            AreaOffset = nudAreaOffset.Value.ToString();
        }

        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            AreaOffset = trbAreaOffset.Value.ToString();
        }

        private void DetectTypeClick(object sender, EventArgs e)
        {
            // ToString("d") stores the mode's numeric enum value as text rather than its name.
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.VERTICAL.ToString("d");
        }

        private void rdbHorizontal_Click(object sender, EventArgs e)
        {
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.HORIZONTAL.ToString("d");
        }

        private void rdbAuto_Click(object sender, EventArgs e)
        {
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d");
        }

        #region マップ関連
        /// <summary>
        /// 指定個所追加ラジオボタン切り替えイベント
        /// </summary>
        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 指定個所削除ラジオボタン切り替えイベント
        /// </summary>
        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the work while _map is not yet set; otherwise removes every cut point and
            // repaints.
            if (this._map != null)
            {
                this._map.DelAllDetectionCutPoint();
                this.lblView.Invalidate();
            }
        }
        #region JAMマスク関連
        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            // Repaints the view so the scan-area toggle shows at once.
            this.lblView.Invalidate();
        }

        private void SetLabelColor()
        {
            // The selected tab of tabControl2 indexes _tmpMaskingSetting, so the tab order must
            // match that array. Detect 0 shows a single mask legend entry and blanks the rest;
            // Detect 1 fills four coloured entries; any other value leaves the labels as they
            // were.
            if (_tmpMaskingSetting[tabControl2.SelectedIndex].Detect == 0)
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
            else if (_tmpMaskingSetting[tabControl2.SelectedIndex].Detect == 1)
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
        #endregion JAMマスク関連

        #endregion 

        private void btnInitDetectionSettings1_Click(object sender, EventArgs e) // ユーザー設定
        {
            // Cancel leaves every setting untouched; OK restores only this section's defaults:
            // installation state, detection target and detection type.
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            //ユーザーメンテ規定値読込
            //スタンド設置有無
            StateSettingSituation = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);

            //検知対象
            SearchBadEnv = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV);

            DetectType = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
        }

        private void btnInitDetectionSettings2_Click(object sender, EventArgs e) // 詳細設定
        {
            // On OK, restores the size, sensitivity, vertical and detail detection defaults; the
            // masking and area sections are not touched.
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            //個数設定
            DetectMobSizeMin = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
            DetectMobSizeMax = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);

            //検知感度設定
            DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);

            //縦設定
            DetectAlertMobSize = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
            DetectVMobHeight = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
            DetectVLine = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
            AreaAutoRefresh = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);

            //検知詳細設定１
            SearchVHeightLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);

            //検知詳細設定２
            DetectVAnimal = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);

            //検知詳細設定３
            SearchHRadiusLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
        }
        private void btnInitDetectionSettings3_Click(object sender, EventArgs e) // センサー設定
        {
            // On OK, restores the defaults for masking, installation-state checks, dirt detection
            // and DQ output.
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            //マスク設定
            StateMaskEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
            StateMaskTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
            StateMaskRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
            StateMaskSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);

            //設置状態検知
            StateAreaChangeEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
            StateAreaChangeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
            StateAreaChangeSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);

            //汚れ検知
            StateDirtEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
            StateDirtDetectTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
            StateDirtRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);

            //DQ出力関連
            StateDQOutputEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE);
            StateDQOutputDelayTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME);

        }

        private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e) // 検知探索エリア初期値設定
        {
            // On OK, restores the area width, height and offset defaults; the map points are not
            // rebuilt here.
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            //検知探索エリア幅
            AreaDistanceWidth = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);

            //検知探索エリア高さ
            AreaDistanceHeight = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);

            AreaOffset = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);
        }
        #endregion

        /// <summary>
        /// Dispose 処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and Form then frees
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);

        }
    }
}
