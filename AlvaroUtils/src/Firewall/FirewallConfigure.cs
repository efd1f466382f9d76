using System;
using NetFwTypeLib;

namespace Alvaro.Utils.Firewall
{
    /// <summary>
    /// 例外からの復帰設定情報
    /// </summary>
    public class FirewallConfigureApp
    {
        /// <summary>
        /// 名前
        /// </summary>
        public string Name;
        /// <summary>
        /// 有効化
        /// </summary>
        public bool Enabled;
        /// <summary>
        /// アプリのパス
        /// </summary>
        public string ProcessImageFileName;
        /// <summary>
        /// 例外スコープ
        /// </summary>
        public NET_FW_SCOPE_ Scope;
    }
    /// <summary>
    /// ポート復帰設定情報
    /// </summary>
    public class FirewallConfigurePort
    {
        /// <summary>
        /// 名前
        /// </summary>
        public string Name;
        /// <summary>
        /// 有効化
        /// </summary>
        public bool Enabled;
        /// <summary>
        /// ポート番号
        /// </summary>
        public Int32 Port;
        /// <summary>
        /// プロトコル
        /// </summary>
        public NET_FW_IP_PROTOCOL_ Protocol;
        /// <summary>
        /// 例外スコープ
        /// </summary>
        public NET_FW_SCOPE_ Scope;
    }
    /// <summary>
    /// FWルール設定情報
    /// </summary>
    public class FirewallConfigureRule
    {
        /// <summary>
        /// 名前
        /// </summary>
        public string Name;
        /// <summary>
        /// 有効化
        /// </summary>
        public bool Enabled;
        /// <summary>
        /// 説明
        /// </summary>
        public string Description;
        /// <summary>
        /// パス
        /// </summary>
        public string Path;
        /// <summary>
        /// インターフェース種別
        /// </summary>
        public string InterfaceTypes;
        /// <summary>
        /// アクション
        /// </summary>
        public NET_FW_ACTION_ Action;
    }
}
