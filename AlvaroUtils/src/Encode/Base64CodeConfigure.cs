namespace Alvaro.Utils.Encode
{
    /// <summary>
    /// Base64変換クラス
    /// </summary>
    public class Base64CodeConfigure
    {
        #region enum定義
        /// <summary>コードタイプ：UTF8</summary>
        public const string CODE_UTF8 = "UTF-8";
        /// <summary>コードタイプ：SHIFT-JIS</summary>
        public const string CODE_SHIFTJIS = "shift-jis";
        #endregion
    }
}
