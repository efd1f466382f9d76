/*
 * The main window: a menu that opens the program's windows and the setting windows of each
 * loaded setting plug-in. The View menu's check items set the flip flags (UpReverse, LeftReverse)
 * that the detection setting windows get; the view flags are saved to formConfig.xml when the window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.RLSManager.Plugins;

namespace RLSManager
{
    public partial class RLSManagerForm : Form
    {
        private InfoGroups _infoGroups;

        private OptionFormConfiguration _option;

        private RLSManagerFormConfiguration _formConfig;

        /// <summary>
        /// The map data the setting plug-ins get when they ask for it (UpdateSettingData).
        /// </summary>
        private MapData _mapData;

        public RLSManagerForm(InfoGroups infoGroups, OptionFormConfiguration option, RLSManagerFormConfiguration formConfig, List<ILaserDetectorSetting> settings)
        {
            InitializeComponent();
            _infoGroups = infoGroups;
            _option = option;
            _formConfig = formConfig;
            _mapData = new MapData();
            mnuUpReverse.Checked = _formConfig.UpReverse;
            mnuLeftReverse.Checked = _formConfig.LeftReverse;

            // One submenu per plug-in model, with its two setting windows.
            foreach (ILaserDetectorSetting setting in settings)
            {
                ILaserDetectorSetting plugin = setting;
                plugin.UpdateSettingData += delegate(object sender, UpdateSettingDataEvent e)
                {
                    plugin.SensingMapData = _mapData;
                };
                ToolStripMenuItem model = new ToolStripMenuItem(plugin.ProductModel);
                model.DropDownItems.Add("Detection settings...", null, delegate(object sender, EventArgs e)
                {
                    plugin.ShowSettingWindow(_formConfig.UpReverse, _formConfig.LeftReverse, 1f);
                });
                model.DropDownItems.Add("IO settings...", null, delegate(object sender, EventArgs e)
                {
                    plugin.ShowIOSettingWindow();
                });
                mnuTools.DropDownItems.Add(model);
            }
            mnuTools.Enabled = settings.Count > 0;
        }

        private void mnuConnectionSettings_Click(object sender, EventArgs e)
        {
            using (InfoGroupsForm form = new InfoGroupsForm(_infoGroups))
            {
                form.ShowDialog(this);
            }
        }

        private void mnuOption_Click(object sender, EventArgs e)
        {
            using (OptionForm form = new OptionForm(_option))
            {
                // Config is edited even when the dialog is cancelled, so it is taken only on OK.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _option = form.Config;
                    _option.SaveToXmlFile(Program.PathOption);
                }
            }
        }

        /// <summary>
        /// Shown modeless with the step axis (steps 1-760) and the level axis (a byte per sample).
        /// </summary>
        private void mnuLevelView_Click(object sender, EventArgs e)
        {
            LevelViewFormConfigure config = new LevelViewFormConfigure();
            config.XMin = 0;
            config.XMax = 760;
            config.YMin = 0;
            config.YMax = 255;
            LevelViewForm form = new LevelViewForm(config);
            form.OnDrawingEvent += LevelView_Drawing;
            form.Show(this);
        }

        /// <summary>
        /// The level samples come from a detector through a device plug-in (ILaserDetector),
        /// which the program does not load yet; so the graph keeps its empty data.
        /// </summary>
        private void LevelView_Drawing(object sender, LayerViewFormDrawingEvent e)
        {
        }

        private void mnuUpReverse_Click(object sender, EventArgs e)
        {
            _formConfig.UpReverse = mnuUpReverse.Checked;
        }

        private void mnuLeftReverse_Click(object sender, EventArgs e)
        {
            _formConfig.LeftReverse = mnuLeftReverse.Checked;
        }

        private void mnuVersion_Click(object sender, EventArgs e)
        {
            using (VersionForm form = new VersionForm())
            {
                form.ShowDialog(this);
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RLSManagerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _formConfig.SaveConfiguration(Program.PathForm);
        }
    }
}
