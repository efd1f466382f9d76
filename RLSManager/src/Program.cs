/*
 * The program's start: login, configuration, plug-ins, groups, then the main window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Alvaro.OriginalCtrl.Login;
using Alvaro.RLSManager.Plugins;

namespace RLSManager
{
    static class Program
    {
        /// <summary>
        /// The configuration files, with the separator of the running system (the constants use '\').
        /// </summary>
        internal static readonly string PathOption = ConfigPaths.PATH_CONFIG_OPTION.Replace('\\', Path.DirectorySeparatorChar);

        internal static readonly string PathForm = ConfigPaths.PATH_CONFIG_FORM.Replace('\\', Path.DirectorySeparatorChar);

        [STAThread]
        static void Main()
        {
            // Every path of the program is relative to the exe's folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string groupFolder = Path.Combine(ConfigPaths.FOLDER_CONFIG, ConfigPaths.FOLDER_GROUP);
            string pluginFolder = Path.Combine(ConfigPaths.FOLDER_PLUGIN, ConfigPaths.FOLDER_DETECTOR);
            Directory.CreateDirectory(groupFolder);
            Directory.CreateDirectory(pluginFolder);

            if (!Login())
            {
                return;
            }

            OptionFormConfiguration option = new OptionFormConfiguration();
            option.LoadFormFile(PathOption);
            RLSManagerFormConfiguration formConfig = new RLSManagerFormConfiguration();
            formConfig.ReadConfiguration(PathForm);

            List<ILaserDetectorSetting> settings = LoadSettingPlugins(pluginFolder);
            InfoGroups infoGroups = new InfoGroups(groupFolder);
            foreach (ILaserDetectorSetting setting in settings)
            {
                infoGroups.ModelList.Add(setting.ProductModel);
            }

            if (infoGroups.GroupList.Count == 0)
            {
                using (InitRegForm form = new InitRegForm(infoGroups))
                {
                    form.ShowDialog();
                }
                // The wizard's Exit leaves without registering: the program ends then.
                if (infoGroups.GroupList.Count == 0)
                {
                    return;
                }
            }

            Application.Run(new RLSManagerForm(infoGroups, option, formConfig, settings));
        }

        /// <summary>
        /// Shows the login dialog unless the registry says it is hidden. The pair to enter is the
        /// stored one or, when none is stored, the one OptionForm falls back to. False when the
        /// user cancels.
        /// </summary>
        internal static bool Login()
        {
            RLSRegistryCtrl registry = new RLSRegistryCtrl();
            try
            {
                if (registry.IsLoginFormHide())
                {
                    return true;
                }
            }
            catch
            {
                // Nothing stored yet: the dialog is shown.
            }

            LoginConfiguration conf;
            try
            {
                conf = registry.GetLoginConfiguration();
            }
            catch
            {
                conf = OptionForm.DefaultLoginConfiguration();
            }

            using (LoginForm form = new LoginForm(conf))
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Creates one object of each ILaserDetectorSetting class found in the plug-in folder.
        /// </summary>
        internal static List<ILaserDetectorSetting> LoadSettingPlugins(string folder)
        {
            List<ILaserDetectorSetting> settings = new List<ILaserDetectorSetting>();
            PluginInfos infos = new PluginInfos(folder, new string[] { "ILaserDetectorSetting" });
            foreach (PluginInfo info in infos.PluginInfoList)
            {
                ILaserDetectorSetting setting = info.CreateInstance<ILaserDetectorSetting>();
                if (setting != null)
                {
                    settings.Add(setting);
                }
            }
            return settings;
        }
    }
}
