using System;
using System.Text;

namespace Alvaro.Utils.Encode
{
    /// <summary>
    /// Base64変換クラス
    /// </summary>
    public class Base64Enc
    {
        #region enum定義
        //**********************
        //◆変数
        //**********************
        /// <summary>エンコード情報</summary>
        private System.Text.Encoding _enc;
        #endregion

        #region public 関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">エンコードコード</param>
        public Base64Enc(string code)
        {
            _enc = System.Text.Encoding.GetEncoding(code);
        }

        /// <summary>
        /// Base64化
        /// </summary>
        /// <param name="str">変換文字列</param>
        /// <returns>変換後文字列</returns>
        public string Encode(string str)
        {
            return Convert.ToBase64String(_enc.GetBytes(str));  
        }

        /// <summary>
        /// デコード化
        /// </summary>
        /// <param name="str">変換文字列</param>
        /// <returns>変換後文字列</returns>
        public string Decode(string str)
        {
            return _enc.GetString(Convert.FromBase64String(str));
        }

        #endregion
    }
}
