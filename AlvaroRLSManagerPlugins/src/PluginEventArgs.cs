/*
 * Event argument classes that carry a message for each plugin outcome raised through the Success,
 * Failed and Incompatible events of IPlugin.
 */
namespace Alvaro.RLSManager.Plugins
{
    using System;

    public class PluginSuccessEvent : System.EventArgs
    {
        /// <summary>
        /// The constructor does not set this, so it stays SUCCESS, the enum's zero value, unless
        /// assigned.
        /// </summary>
        public PluginEventResult Result;
        public string Message;
        public PluginSuccessEvent(string message)
        {
            this.Message = message;
        }
    }

    public class PluginFailedEvent : System.EventArgs
    {
        public string Message;
        public PluginFailedEvent(string message)
        {
            this.Message = message;
        }
    }

    public class PluginIncompatibleEvent : System.EventArgs
    {
        public string Message;
        public PluginIncompatibleEvent(string message)
        {
            this.Message = message;
        }
    }
}
