/*
 * Adds the RLS-2020S model by deriving from RLS2020I and overriding only the model name and the
 * detection settings window that CreateSettingForm builds. IDetectionSettingForm is the common
 * surface both windows show to that code. Each form implements it explicitly: it forwards the
 * write-only Vertical, Horizontal and Zoom to its own properties. It also wraps EventHandler<T>
 * subscribers in its own delegate types for Save and UpdateArea.
 */
using System;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// RLS-2020S の設定プラグイン: RLS2020I's code (events, auto function file, the same IO settings
    /// window) with the RLS-2020S detection settings window, RLS2020SSettingForm.
    /// </summary>
    public class RLS2020S : RLS2020I
    {
        public override string ProductModel
        {
            get { return "RLS-2020S"; }
        }

        internal override IDetectionSettingForm CreateSettingForm(ListTable conf)
        {
            // A null table selects the parameterless constructor; otherwise conf is handed to the
            // form.
            return conf == null ? new RLS2020SSettingForm() : new RLS2020SSettingForm(conf);
        }
    }

    /// <summary>
    /// The detection settings window as RLS2020I shows it; the forms of both models implement it.
    /// </summary>
    internal interface IDetectionSettingForm : IDisposable
    {
        /// <summary>
        /// Write-only: callers can set the view mode through the interface but not read it back.
        /// </summary>
        bool Vertical { set; }
        bool Horizontal { set; }
        float Zoom { set; }
        int AutoFunction { get; set; }
        /// <summary>
        /// StartPosition, Close, Refresh, ShowDialog and Dispose match members every Form already
        /// has, so the forms need no code of their own for them.
        /// </summary>
        FormStartPosition StartPosition { get; set; }
        event EventHandler<SettingFormSaveClicked> Save;
        event EventHandler<SettingFormUpdateArea> UpdateArea;
        void SetMapData(MapData data);
        void Close();
        void Refresh();
        DialogResult ShowDialog();
    }

    public partial class RLS2020ISettingForm : IDetectionSettingForm
    {
        /// <summary>
        /// Explicit implementation, reachable only through an IDetectionSettingForm reference; it
        /// forwards to the form's own setter.
        /// </summary>
        bool IDetectionSettingForm.Vertical { set { Vertical = value; } }
        bool IDetectionSettingForm.Horizontal { set { Horizontal = value; } }
        float IDetectionSettingForm.Zoom { set { Zoom = value; } }
        event EventHandler<SettingFormSaveClicked> IDetectionSettingForm.Save
        {
            // Adapts the generic handler to the form's delegate type so the form's Save event can
            // hold it.
            add { Save += new SaveClickedEventHandler(value); }
            remove { Save -= new SaveClickedEventHandler(value); }
        }
        event EventHandler<SettingFormUpdateArea> IDetectionSettingForm.UpdateArea
        {
            add { UpdateArea += new UpdateAreaEventHandler(value); }
            remove { UpdateArea -= new UpdateAreaEventHandler(value); }
        }
    }

    public partial class RLS2020SSettingForm : IDetectionSettingForm
    {
        /// <summary>
        /// Mirrors the RLS2020ISettingForm block above; a change to an interface member needs the
        /// same change in both.
        /// </summary>
        bool IDetectionSettingForm.Vertical { set { Vertical = value; } }
        bool IDetectionSettingForm.Horizontal { set { Horizontal = value; } }
        float IDetectionSettingForm.Zoom { set { Zoom = value; } }
        event EventHandler<SettingFormSaveClicked> IDetectionSettingForm.Save
        {
            add { Save += new SaveClickedEventHandler(value); }
            remove { Save -= new SaveClickedEventHandler(value); }
        }
        event EventHandler<SettingFormUpdateArea> IDetectionSettingForm.UpdateArea
        {
            add { UpdateArea += new UpdateAreaEventHandler(value); }
            remove { UpdateArea -= new UpdateAreaEventHandler(value); }
        }
    }
}
