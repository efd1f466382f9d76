/*
 * Reads and writes the login settings (user ID, password, hide flag) under a fixed key in
 * HKEY_LOCAL_MACHINE. User ID and password are stored as Base64 text of their UTF-8 bytes via
 * Base64Enc, and the hide flag is stored through SetValue with a bool. Getters open the key
 * read-only and throw RLSRegistryCtrlNullException when it is absent, while setters open it
 * writable and create it if missing, so on a machine without the key a setter must run before any
 * getter can succeed. Each method opens and closes its own key, and no state is kept between
 * calls.
 */
using System;

using Microsoft.Win32;

using Alvaro.Utils.Encode;
using Alvaro.OriginalCtrl.Login;

namespace RLSManager
{
    /// <summary>
    /// RLS Managerのレジストリ操作
    /// </summary>
    public class RLSRegistryCtrl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RLSRegistryCtrl() 
        {
        }

        #region ログイン情報のレジストリ操作

        /// <summary>
        /// ログイン情報の取得メソッド
        /// </summary>
        public LoginConfiguration GetLoginConfiguration()
        {
            // A missing key raises an exception instead of returning an empty configuration, so
            // callers must handle RLSRegistryCtrlNullException.
            RegistryKey regkey = this.OpenReadOnlyRegistry(RLSRegistries.DIR_SECURITY);
            if (regkey == null)
            {
                throw new RLSRegistryCtrlNullException();
            }

            //データ取得
            LoginConfiguration conf = new LoginConfiguration();
            Base64Enc enc = new Base64Enc("UTF-8");
            // Values are decoded with the same UTF-8 Base64Enc that SetLoginConfiguration uses to
            // encode them.
            conf.UserID = enc.Decode((String)regkey.GetValue(RLSRegistries.PRM_USERID));
            conf.Password = enc.Decode((String)regkey.GetValue(RLSRegistries.PRM_PASSWORD));

            //バージョンが古い場合はnullが帰ってくる
            Object val = regkey.GetValue(RLSRegistries.PRM_HIDE);
            // The key is closed before the hide flag is converted; when the value is absent, Hide
            // keeps its LoginConfiguration default.
            regkey.Close();
            if (val != null)
            {
                // SetValue with a bool stores its string form, such as "True", which ToBoolean
                // parses back.
                conf.Hide = System.Convert.ToBoolean(val);
            }

            return conf;
        }

        /// <summary>
        /// ログイン情報のセットメソッド
        /// </summary>
        public void SetLoginConfiguration(LoginConfiguration conf)
        {
            RegistryKey regkey = this.OpenWritableRegistry(RLSRegistries.DIR_SECURITY);
            if (regkey == null)
            {
                // CreateSubKey creates any missing keys along the path and returns the key open
                // for writing.
                regkey = Registry.LocalMachine.CreateSubKey(RLSRegistries.DIR_SECURITY);
            }

            //データセット
            Base64Enc enc = new Base64Enc("UTF-8");
            // All three values are written in one call, so the hide flag and both credentials are
            // always overwritten together.
            regkey.SetValue(RLSRegistries.PRM_HIDE, conf.Hide);
            regkey.SetValue(RLSRegistries.PRM_USERID, enc.Encode(conf.UserID));
            regkey.SetValue(RLSRegistries.PRM_PASSWORD, enc.Encode(conf.Password));
            regkey.Close();
        }

        /// <summary>
        /// ログイン画面非表示設定の取得メソッド
        /// </summary>
        public bool IsLoginFormHide()
        {
            RegistryKey regkey = this.OpenReadOnlyRegistry(RLSRegistries.DIR_SECURITY);
            if (regkey == null)
            {
                throw new RLSRegistryCtrlNullException();
            }

            //バージョンが古い場合はnullが帰ってくる
            Object val = regkey.GetValue(RLSRegistries.PRM_HIDE);
            regkey.Close();
            // An absent hide value means the login form is shown.
            if (val == null)
            {
                return false;
            }

            return System.Convert.ToBoolean(val);
        }

        /// <summary>
        /// ログイン画面非表示設定のセットメソッド
        /// </summary>
        public void SetLoginFormHide(bool hide)
        {
            RegistryKey regkey = this.OpenWritableRegistry(RLSRegistries.DIR_SECURITY);
            if (regkey == null)
            {
                regkey = Registry.LocalMachine.CreateSubKey(RLSRegistries.DIR_SECURITY);
            }

            regkey.SetValue(RLSRegistries.PRM_HIDE, hide);
            regkey.Close();
        }
        #endregion レジストリ操作

        #region レジストリアクセス

        /// <summary>
        /// 読み込み専用のレジストリオープン
        /// </summary>
        private RegistryKey OpenReadOnlyRegistry(string path)
        {
            // Passing false opens the key read-only; OpenSubKey returns null when the key does not
            // exist.
            return Registry.LocalMachine.OpenSubKey(path, false);
        }

        /// <summary>
        /// 読み書き可能なレジストリオープン
        /// </summary>
        private RegistryKey OpenWritableRegistry(string path)
        {
            // Passing true opens the key for writing; it also returns null when the key does not
            // exist.
            return Registry.LocalMachine.OpenSubKey(path, true);
        }
        #endregion レジストリアクセス
    }

    #region Exception

    /// <summary>
    /// レジストリが見つからない例外
    /// </summary>
    [Serializable]
    class RLSRegistryCtrlNullException : System.Exception
    {
        /// <summary>
        /// Thrown by the getters when the security key is absent; all constructors simply forward
        /// to Exception.
        /// </summary>
        public RLSRegistryCtrlNullException() :
            base()
        {
        }

        public RLSRegistryCtrlNullException(String msg) :
            base(msg)
        {
        }

        public RLSRegistryCtrlNullException(String msg, System.Exception inner) :
            base(msg, inner)
        {
        }
    }

    #endregion Exception
}
