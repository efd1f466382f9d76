/*
 * Shows modal windows for editing a laser detector's detection and I/O settings, and turns each
 * successful save in them into a Save event raised to the host. Before a detection window opens,
 * the class raises UpdateSettingData so a subscriber can refresh SensingMapData, then passes that
 * map to the window. The window's UpdateArea event repeats that refresh-then-pass order. Each
 * window is disposed when its modal dialog returns.
 */
using System;
using System.Windows.Forms;
using Alvaro.RLSManager.Plugins;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class RLS2020I : ILaserDetectorSetting, IProduct
    {
        /// <summary>
        /// Kept in a field so the Timeout handler in OpenProc can stop and release the same
        /// instance that was shown.
        /// </summary>
        protected OriginalCtrl.Progress.ProgressForm _progressForm;

        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;

        /// <summary>
        /// The windows read this right after raising UpdateSettingData, so only a value a
        /// subscriber sets synchronously reaches them. With no subscriber, the current value,
        /// possibly null, is passed.
        /// </summary>
        public Map.MapData SensingMapData { get; set; }

        public string ProductCompany
        {
            get { return "ALVARO.CO.,LTD."; }
        }

        /// <summary>
        /// Virtual so a derived model class can report its own model string.
        /// </summary>
        public virtual string ProductModel
        {
            get { return "RLS-2020I"; }
        }

        private void OnSave(SaveEvent e)
        {
            // With no subscribers nothing happens. An exception thrown by a subscriber propagates
            // to the caller, where the Save handlers below catch it.
            if (Save != null) Save(this, e);
        }
        private void OnImportSensingDataEvent()
        {
            if (UpdateSettingData != null) UpdateSettingData(this, new UpdateSettingDataEvent());
        }

        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
        {
            using (IDetectionSettingForm _form = CreateSettingForm(null))
            {
                _form.Vertical = vertical;
                _form.Horizontal = horizontal;
                // Passes the file's first byte, or -1 when it cannot be read.
                _form.AutoFunction = ReadAutoFunctionFile();
                _form.Zoom = zoom;
                // Must run before SetMapData so the window receives the refreshed map rather than
                // the previous one.
                OnImportSensingDataEvent();
                _form.SetMapData(SensingMapData);
                _form.Save += (sender, e) =>
                {
                    // If a Save subscriber throws, an error box is shown and the window stays open
                    // so the user can retry. The window is closed only after a successful save.
                    try
                    {
                        var saveEvent = new SaveEvent();
                        saveEvent.DetectionSetting = true;
                        this.OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    _form.Close();
                };
                _form.UpdateArea += (sender, e) =>
                {
                    this.OnImportSensingDataEvent();
                    _form.SetMapData(SensingMapData);
                };
                // Exceptions while showing the dialog are swallowed, and the using block still
                // disposes the form.
                try
                {
                    _form.StartPosition = FormStartPosition.CenterParent;
                    _form.ShowDialog();
                }
                catch { }
            }
        }
        /// <summary>
        /// Same flow as the overload above, but conf goes to the form factory. On UpdateArea the
        /// form is also repainted after the new map is set.
        /// </summary>
        public void ShowSettingWindow(Utils.Lists.ListTable conf, bool vertical, bool horizontal, float zoom)
        {
            using (IDetectionSettingForm _form = CreateSettingForm(conf))
            {
                _form.Vertical = vertical;
                _form.Horizontal = horizontal;
                _form.AutoFunction = ReadAutoFunctionFile();
                _form.Zoom = zoom;
                OnImportSensingDataEvent();
                _form.SetMapData(SensingMapData);
                _form.Save += (sender, e) =>
                {
                    try
                    {
                        var saveEvent = new SaveEvent();
                        saveEvent.DetectionSetting = true;
                        this.OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    _form.Close();
                };
                _form.UpdateArea += (sender, e) =>
                {
                    this.OnImportSensingDataEvent();
                    _form.SetMapData(SensingMapData);
                    _form.Refresh();
                };
                try
                {
                    _form.StartPosition = FormStartPosition.CenterParent;
                    _form.ShowDialog();
                }
                catch { }
            }
        }
        /// <summary>
        /// Save here sets IOSetting instead of DetectionSetting. Unlike the detection windows,
        /// ShowDialog is not wrapped in a try, so its exceptions reach the caller.
        /// </summary>
        public void ShowIOSettingWindow()
        {
            using (var _form = new IOSettingForm())
            {
                _form.Save += (sender, e) =>
                {
                    try
                    {
                        var saveEvent = new SaveEvent();
                        saveEvent.IOSetting = true;
                        this.OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    _form.Close();
                };
                _form.StartPosition = FormStartPosition.CenterParent;
                _form.ShowDialog();
            }
        }
        /// <summary>
        /// Same as the parameterless overload, but the form is built from conf.
        /// </summary>
        public void ShowIOSettingWindow(Utils.Lists.ListTable conf)
        {
            using (var _form = new IOSettingForm(conf))
            {
                _form.Save += (sender, e) =>
                {
                    try
                    {
                        var saveEvent = new SaveEvent();
                        saveEvent.IOSetting = true;
                        this.OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    _form.Close();
                };
                _form.StartPosition = FormStartPosition.CenterParent;
                _form.ShowDialog();
            }
        }
        /// <summary>
        /// The detection settings window of this model; conf, when not null, overrides the files' values.
        /// </summary>
        internal virtual IDetectionSettingForm CreateSettingForm(Utils.Lists.ListTable conf)
        {
            return conf == null ? new RLS2020ISettingForm() : new RLS2020ISettingForm(conf);
        }
        protected int ReadAutoFunctionFile()
        {
            try
            {
                string filepath = Directories.SETTINGS + RLS2020Names.FILENAME_AUTO_FUNCTION;
                // Opened read-only. The file must already exist, because FileMode.Open throws
                // otherwise.
                using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // ReadByte returns the first byte as 0 to 255, or -1 if the file is empty. So
                    // -1 stands for both an empty file and the failures caught below.
                    return fs.ReadByte();
                }
            }
            catch
            {
                return -1;
            }
        }

        private void OpenProc()
        {
            _progressForm = new OriginalCtrl.Progress.ProgressForm(Properties.Resources.MESSAGE_AREASET, Properties.Resources.TITLE_AREASET, 10, 12000);

            _progressForm.Timeout += (sender, e) =>
            {
                // On timeout the progress window shows the timeout message and is then released.
                _progressForm.Stop(Properties.Resources.MESSAGE_TIMEOUT);
                _progressForm.Release();
            };
            _progressForm.ShowDialog();
        }
    }

    /// <summary>
    /// Carries no data; the type alone tells handlers which action happened.
    /// </summary>
    public class SettingFormSaveClicked : System.EventArgs
    {
    }
    public class SettingFormUpdateArea : System.EventArgs
    {
    }
    public class IOSettingFormSaveClicked : System.EventArgs
    {
    }
    public class IOSettingFormCancelClicked : System.EventArgs
    {
    }
}
