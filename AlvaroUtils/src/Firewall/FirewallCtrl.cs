/*
 * Manages Windows Firewall entries through COM. Open ports and authorized applications go into the
 * current profile of the HNetCfg.FwMgr manager, while rules go into the rule collection of a fresh
 * HNetCfg.FwPolicy2 object. The constructor creates the manager once. Every public call then
 * creates a new port, application or rule object through the matching Get*Handle method and stores
 * it in a field. The matching CopyFirewallConfigure overload fills that object from the
 * configuration, and the current profile is re-read before it is touched. The handle must be
 * created before the copy, because the copy writes into the field the handle just set.
 */
using System;
using NetFwTypeLib;

namespace Alvaro.Utils.Firewall
{
    /// <summary>
    /// ファイアウォール制御用クラス
    /// </summary>
    /// <remarks>ファイアウォール制御用クラス</remarks>
    public class FirewallCtrl
    {
        #region Private変数
        //使用するインターフェース
        /// <summary>ポートコントロール</summary>
        private INetFwOpenPort _port;
        /// <summary>アプリケーションコントロール</summary>
        private INetFwAuthorizedApplication _app;
        /// <summary>ルールコントロール</summary>
        private INetFwRule _rule;
        /// <summary>FWManger制御用クラスタイプ</summary>
        private Type _netFwMgrType; //FirewallManager制御クラス
        /// <summary>Port制御用クラスタイプ</summary>
        private Type _netOpenPort;  //Port制御クラス
        /// <summary>App制御用クラスタイプ</summary>
        private Type _netAuthApp;   //App制御クラス
        /// <summary>Rule制御用クラスタイプ</summary>
        private Type _netRule;   //Rule制御クラス
        /// <summary>FWManager制御用インスタンス</summary>
        private INetFwMgr _fwMgr;   //manager
        /// <summary>FW設定用プロファイル</summary>
        private INetFwProfile _fwProfile;
        #endregion

        #region 公開メソッド

        /// <summary>
        /// コントロールクラスのインスタンスを生成する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public FirewallCtrl()
        {
            // The manager is created once here and reused by every later call. GetTypeFromProgID
            // is called with throwOnError false, so an unregistered ProgID yields null, and
            // Activator.CreateInstance then throws ArgumentNullException out of the constructor.
            GetFwHandle();
        }


        /// <summary>
        /// ポート設定の追加を行います
        /// </summary>
        /// <param name="conf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void AddFirewall(FirewallConfigurePort conf)
        {
            // A new open-port object is created on each call, so values from an earlier call never
            // carry over into this one.
            GetPortHandle();

            CopyFirewallConfigure(conf);

            GetCurrentProfile();

            // The port joins the profile read just above. RemoveFirewall and IsOpenedPort later
            // look entries up by the port number and protocol set here.
            _fwProfile.GloballyOpenPorts.Add(_port);
        }
        /// <summary>
        /// 例外アプリケーションの追加を行います
        /// </summary>
        /// <param name="conf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void AddFirewall(FirewallConfigureApp conf)
        {
            GetAppHandle();

            CopyFirewallConfigure(conf);

            GetCurrentProfile();

            // The application entry is found later by its image file path, which is the value
            // RemoveFirewallApp and IsOpenedApp pass in.
            _fwProfile.AuthorizedApplications.Add(_app);
        }
        /// <summary>
        /// FWルールの追加を行います
        /// </summary>
        /// <param name="conf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void AddFirewall(FirewallConfigureRule conf)
        {
            GetRuleHandle();

            CopyFirewallConfigure(conf);

            // Rules go through a policy object created fresh on each call, not through the
            // manager's profile used by the port and application methods.
            INetFwPolicy2 firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(
                Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
            firewallPolicy.Rules.Add(_rule);
        }
        /// <summary>
        /// FWルールの変更を行います
        /// </summary>
        /// <param name="conf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void ChangeFirewallRule(FirewallConfigureRule conf)
        {
            GetRuleHandle();

            CopyFirewallConfigure(conf);

            INetFwPolicy2 firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(
                Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

            // The rule object is filled from conf above, but only InterfaceTypes is written to the
            // existing rule named conf.Name. Rules.Item throws when no rule has that name, and
            // that exception reaches the caller.
            firewallPolicy.Rules.Item(conf.Name).InterfaceTypes = conf.InterfaceTypes;

        }
        /// <summary>
        /// ポート設定の削除を行います
        /// </summary>
        /// <param name="protocol">プロトコル</param>
        /// <param name="port">ポート番号</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void RemoveFirewall(NET_FW_IP_PROTOCOL_ protocol, Int32 port)
        {
            GetPortHandle();

            GetCurrentProfile();

            // Removal matches on port number and protocol only, so the name, scope and enabled
            // flag given when adding play no part here.
            _fwProfile.GloballyOpenPorts.Remove(port, protocol);

        }
        /// <summary>
        /// 例外アプリケーションの削除を行います
        /// </summary>
        /// <param name="imageFileName">アプリのパス</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void RemoveFirewallApp(string imageFileName)
        {
            GetAppHandle();

            GetCurrentProfile();

            // Removal matches on the image file path, the same value that was set as
            // ProcessImageFileName when adding.
            _fwProfile.AuthorizedApplications.Remove(imageFileName);
        }
        /// <summary>
        /// FWルールの削除を行います
        /// </summary>
        /// <param name="name">名前</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        public void RemoveFirewallRule(string name)
        {
            GetRuleHandle();
            INetFwPolicy2 firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(
            Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

            // The rule is removed by the same name that AddFirewall set on it.
            firewallPolicy.Rules.Remove(name);
        }

        /// <summary>
        /// ポートが開いているか判別する
        /// </summary>
        /// <param name="protocol">プロトコル</param>
        /// <param name="port">ポート番号</param>
        /// <returns>true 開いている</returns>
        /// <returns>false 開いてない</returns>
        /// <remarks>
        /// </remarks>
        public bool IsOpenedPort(NET_FW_IP_PROTOCOL_ protocol, Int32 port)
        {
            GetPortHandle();

            GetCurrentProfile();


            try
            {
                // Item throws when no open port matches, so reaching the return below means the
                // port is listed. Any other exception, such as a COM failure, also reads as false.
                _fwProfile.GloballyOpenPorts.Item(port, protocol);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// アプリが例外になっているか判別する
        /// </summary>
        /// <param name="imageFileName">アプリのパス</param>
        /// <returns>true 例外確認</returns>
        /// <returns>false  例外になってない</returns>
        /// <remarks>
        /// </remarks>
        public bool IsOpenedApp(string imageFileName)
        {
            GetAppHandle();

            GetCurrentProfile();


            try
            {
                // Same pattern as IsOpenedPort: the lookup result is discarded, and only whether
                // Item throws decides the answer.
                _fwProfile.AuthorizedApplications.Item(imageFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// FWルールが存在するか判別する
        /// </summary>
        /// <param name="name">名前</param>
        /// <returns>true 確認</returns>
        /// <returns>false FWルールが存在しない</returns>
        /// <remarks>
        /// </remarks>
        public bool IsOpenedRule(string name)
        {
            GetRuleHandle();

            try
            {
                // The policy object is created inside the try, so a failure to create it also
                // returns false instead of throwing.
                INetFwPolicy2 firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(
                Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

                firewallPolicy.Rules.Item(name);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// FW設定されているか否かを取得する
        /// </summary>
        /// <returns>true or false</returns>
        /// <remarks>
        /// </remarks>
        public bool IsFirewallEnabled()
        {
            GetPortHandle();

            GetCurrentProfile();


            // Reports the enabled flag of the manager's current profile only.
            return _fwProfile.FirewallEnabled;
        }
        #endregion

        #region 非公開メソッド
        /// <summary>
        /// 復帰設定情報をAPIに渡す（Port用）
        /// </summary>
        /// <param name="cf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void CopyFirewallConfigure(FirewallConfigurePort cf)
        {
            // Writes every field of the port configuration into the COM object that GetPortHandle
            // created. Without that earlier call, these assignments would hit a null field or the
            // object from a previous call.
            _port.Name = cf.Name;
            _port.Protocol = cf.Protocol;
            _port.Port = cf.Port;
            _port.Scope = cf.Scope;
            _port.Enabled = cf.Enabled;
        }
        /// <summary>
        /// 復帰設定情報をAPIに渡す（App用）
        /// </summary>
        /// <param name="cf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void CopyFirewallConfigure(FirewallConfigureApp cf)
        {
            _app.Name = cf.Name;
            _app.ProcessImageFileName = cf.ProcessImageFileName;
            _app.Scope = cf.Scope;
            _app.Enabled = cf.Enabled;
        }
        /// <summary>
        /// 復帰設定情報をAPIに渡す（Rule用）
        /// </summary>
        /// <param name="cf">ファイアウォール復帰設定情報</param>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void CopyFirewallConfigure(FirewallConfigureRule cf)
        {
            // ApplicationName receives conf.Path, and the InterfaceTypes string is passed straight
            // through.
            _rule.Action = cf.Action;
            _rule.ApplicationName = cf.Path;
            _rule.Description = cf.Description;
            _rule.Enabled = cf.Enabled;
            _rule.Name = cf.Name;
            _rule.InterfaceTypes = cf.InterfaceTypes;
        }

        /// <summary>
        /// FW設定のプロファイルを取得する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void GetCurrentProfile()
        {
            // The profile is re-read on each call rather than cached, so each operation works on
            // whichever profile the manager reports as current at that moment.
            _fwProfile = _fwMgr.LocalPolicy.CurrentProfile;
        }

        /// <summary>
        /// FW設定の制御用ハンドルを取得する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void GetFwHandle()
        {
            _netFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr", false);
            _fwMgr = (INetFwMgr)Activator.CreateInstance(_netFwMgrType);
        }

        /// <summary>
        /// ポート設定の制御用ハンドルを取得する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void GetPortHandle()
        {
            // As in the other Get*Handle methods, a missing ProgID gives a null type, and
            // CreateInstance then throws.
            _netOpenPort = Type.GetTypeFromProgID("HNetCfg.FWOpenPort", false);
            _port = (INetFwOpenPort)Activator.CreateInstance(_netOpenPort);
        }
        /// <summary>
        /// アプリケーション設定の制御用ハンドルを取得する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void GetAppHandle()
        {
            _netAuthApp = Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication", false);
            _app = (INetFwAuthorizedApplication)Activator.CreateInstance(_netAuthApp);
        }
        /// <summary>
        /// FWルールの制御用ハンドルを取得する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// </remarks>
        private void GetRuleHandle()
        {
            _netRule = Type.GetTypeFromProgID("HNetCfg.FWRule", false);
            _rule = (INetFwRule)Activator.CreateInstance(_netRule);
        }
        #endregion
    }
}
