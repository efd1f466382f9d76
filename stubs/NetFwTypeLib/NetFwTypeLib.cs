// Stand-in for the Windows Firewall COM type library (NetFwTypeLib, the interop of hnetcfg.dll / FirewallAPI.dll).
// It holds only the interfaces and enums, with the members, that Alvaro.Utils.Firewall.FirewallCtrl uses, so that
// the library compiles off Windows. There is no COM here: FirewallCtrl cannot run on Mono.
namespace NetFwTypeLib
{
    /// <summary>
    /// Declares the firewall interfaces as plain interfaces with no COM import or GUID, so unlike
    /// the Windows library they are not bound to the firewall's COM objects.
    /// </summary>
    public enum NET_FW_SCOPE_ { NET_FW_SCOPE_ALL = 0, NET_FW_SCOPE_LOCAL_SUBNET = 1, NET_FW_SCOPE_CUSTOM = 2, NET_FW_SCOPE_MAX = 3 }

    public enum NET_FW_IP_PROTOCOL_ { NET_FW_IP_PROTOCOL_TCP = 6, NET_FW_IP_PROTOCOL_UDP = 17, NET_FW_IP_PROTOCOL_ANY = 256 }

    public enum NET_FW_ACTION_ { NET_FW_ACTION_BLOCK = 0, NET_FW_ACTION_ALLOW = 1, NET_FW_ACTION_MAX = 2 }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwOpenPorts GloballyOpenPorts { get; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
        /// <summary>
        /// Read-only here; in the Windows library it can also be set.
        /// </summary>
        bool FirewallEnabled { get; }
    }

    public interface INetFwOpenPorts
    {
        void Add(INetFwOpenPort port);
        void Remove(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
        INetFwOpenPort Item(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
    }

    public interface INetFwOpenPort
    {
        string Name { get; set; }
        NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        int Port { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        bool Enabled { get; set; }
    }

    public interface INetFwAuthorizedApplications
    {
        void Add(INetFwAuthorizedApplication app);
        void Remove(string imageFileName);
        INetFwAuthorizedApplication Item(string imageFileName);
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        bool Enabled { get; set; }
    }

    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
    }

    public interface INetFwRules
    {
        void Add(INetFwRule rule);
        void Remove(string name);
        INetFwRule Item(string name);
    }

    public interface INetFwRule
    {
        NET_FW_ACTION_ Action { get; set; }
        string ApplicationName { get; set; }
        string Description { get; set; }
        bool Enabled { get; set; }
        string Name { get; set; }
        string InterfaceTypes { get; set; }
    }
}
