namespace Alvaro.Utils.Lists
{
    /// <summary>
    /// 【クラス】　パラメータ設定用構造体
    /// </summary>
    /// <remarks>
    /// 名前と値で構成されたシングルリストです。
    /// </remarks>
    public class SingleTable
    {
        /// <summary>
        /// 検索用のキーになる名前
        /// </summary>
        public string Name;
        /// <summary>
        /// テーブルに格納された値
        /// </summary>
        public string Value;

        /// <summary>
        /// 【関数】　シングルテーブルの初期化
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 設定は何も行いません
        /// </remarks>
        public SingleTable()
        {            
        }

        /// <summary>
        /// 【関数】　シングルテーブルの初期化
        /// </summary>
        /// <param name="name">初期するテーブルの名前</param>
        /// <param name="value">初期するテーブルの値</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ：　name : 初期するテーブルの名前を指定
        ///           value : 初期するテーブルの値を指定
        /// 
        /// 戻り値： void
        /// </remarks>
        public SingleTable(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
