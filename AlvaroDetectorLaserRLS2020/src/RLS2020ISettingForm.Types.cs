/*
 * Declares the nested types of the RLS2020ISettingForm partial class. These are an enum of its six
 * setting pages, an enum of timer indexes, and two delegate types. The delegates carry a
 * SettingFormUpdateArea or a SettingFormSaveClicked argument for the form's area-update and save
 * events.
 */
using System.Windows.Forms;
using Alvaro.Utils;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;
using Alvaro.CustomControls;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// レーザセンサの設定画面クラス
    /// </summary>
    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>
        /// 各設定情報のタブ名を定義した列挙体
        /// </summary>
        private enum SettingPage : int
        {
            /// <summary>
            /// Members are numbered 0 to 5 by position, so inserting or reordering one renumbers
            /// every member after it.
            /// </summary>
            DETECT_SETTING1,
            DETECT_SETTING2,
            DETECT_SETTING3,
            DETECTAREA_SETTING1,
            MASKAREA_SETTING,
            SAVE,
        }

        /// <summary>
        /// 動作可視化枠の更新処理のタイマ間隔のインデックスを定義した列挙体
        /// </summary>
        protected enum TimerNo : int
        {
            UPDATE_SENSING = 0,
        }

        /// <summary>
        /// マスクエリア領域の設定タブで更新イベントの時に発生するデリゲート
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        public delegate void UpdateAreaEventHandler(object sender, SettingFormUpdateArea e);

        /// <summary>
        /// RLS2020S.cs wraps EventHandler&lt;SettingFormSaveClicked&gt; subscribers in this type so
        /// they can be added to the form's Save event.
        /// </summary>
        public delegate void SaveClickedEventHandler(object sender, SettingFormSaveClicked e);
    }
}
