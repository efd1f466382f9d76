/*
 * Defines the plugin contract: identifying strings, the Run and Stop lifecycle calls, help shown
 * by HelpLocation, and three outcome events whose names match the PluginEventResult values.
 */
namespace Alvaro.RLSManager.Plugins
{
    using System;

    public enum PluginEventResult
    {
        SUCCESS,
        FAILED,
        INCOMPATIBLE
    }

    public interface IPlugin
    {
        string PluginName { get; }
        string PluginCompany { get; }
        string PluginVersion { get; }
        string PluginDescription { get; }

        event EventHandler<PluginSuccessEvent> Success;
        event EventHandler<PluginFailedEvent> Failed;
        event EventHandler<PluginIncompatibleEvent> Incompatible;

        void Run();
        void Stop();
        void ShowHelp(HelpLocation location);
    }

    public enum HelpLocation
    {
        APP_MENU_CONNECTIONSETTINGS,
        APP_MENU_TOOLS,
        APP_MENU_VIEW,
        APP_MENU_REDSCANMANAGERSETTINGS
    }
}
