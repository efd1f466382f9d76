using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
        #region 変数、定数
        /// <summary>
        /// 設定完了ボタンをクリックしたときに発生するデリゲート型の定義
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">データ</param>
        public delegate void SaveClickedEventHandler(object sender,
                                                            SettingFormSaveClicked e);

        /// <summary>
        /// エリア変更をしたときに発生するデリゲート型の定義
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">データ</param>
        public delegate void UpdateAreaEventHandler(object sender,
                                                            SettingFormUpdateArea e);

        /// <summary>
        /// タブページ
        /// </summary>
        private enum SettingPage : int
        {
            DETECT_SETTING1     , // 検知設定1
            DETECT_SETTING2     , // 検知設定2
            DETECT_SETTING3     , // 検知設定3
            DETECTAREA_SETTING1 , // 検知エリア設定1
            MASKAREA_SETTING    , // マスクエリア設定
            SAVE                , // 設定保存
        }
        #endregion
    }
}
