/*
 * Shows a dialog that edits a private copy of the display options and can rewrite the stored login
 * credentials. The constructor clones the given configuration, then InitializeControl selects an
 * item in each combo box from it. Each selection raises a SelectedIndexChanged handler that writes
 * the list position back into Config, so Config matches what is shown. The credential change takes
 * a separate path: it is written to the registry at once, whether the dialog later ends with OK or
 * Close.
 */
using System;
using System.Windows.Forms;
using Alvaro.OriginalCtrl;
using Alvaro.OriginalCtrl.Login;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.IO;

namespace RLSManager
{
    public partial class OptionForm : Form
    {


        #region "メンバー変数"

        /// <summary>
        /// Working copy of the options, public so the owner of the dialog can read the edited
        /// values; it starts as a clone, so edits here leave the object passed in unchanged.
        /// </summary>
        public OptionFormConfiguration Config;

        #endregion

        public OptionForm(OptionFormConfiguration conf)
        {
            InitializeComponent();

            // Cloned before InitializeControl, because selecting combo items there already fires
            // the handlers that write into Config.
            Config = (OptionFormConfiguration)conf.Clone();

            InitializeControl();

        }

        private void InitializeControl()
        {
            // Index 0 shows the login screen and index 1 hides it.
            if ( Config.LoginHide == false)
            {
                this.cmbAuth.SelectedIndex = 0;
            }
            else
            {
                this.cmbAuth.SelectedIndex = 1;
            }

            // Each switch maps a stored value to a list position, and unknown values fall back to
            // item 0. The handler fired by that selection then stores 0, so for example ColorMode
            // 7 becomes 0 in Config.
            switch (Config.ColorMode)
            {
                case COLORMODE.TYPE1:
                    this.cmbColor.SelectedIndex = 0;
                    break;
                case COLORMODE.TYPE2:
                    this.cmbColor.SelectedIndex = 1;
                    break;
                default: 
                    this.cmbColor.SelectedIndex = 0;
                    break;
            }
            switch (Config.Unit)
            {
                case UNIT.METER:
                    this.cmbUnit.SelectedIndex = 0;
                    break;
                case UNIT.FEET:
                    this.cmbUnit.SelectedIndex = 1;
                    break;
                default: 
                    this.cmbUnit.SelectedIndex = 0;
                    break;
            }
            switch (Config.ObjectShape)
            {
                case OBJECTSHAPE.CIRCLE:
                    this.cmbObject.SelectedIndex = 0;
                    break;
                case OBJECTSHAPE.OBJECT:
                    this.cmbObject.SelectedIndex = 1;
                    break;
                default:
                    this.cmbObject.SelectedIndex = 0;
                    break;
            }
            if (Config.PropertiesHide == false)
            {
                this.cmbDocking.SelectedIndex = 0;
            }
            else
            {
                this.cmbDocking.SelectedIndex = 1;
            }

            switch (Config.DrawEdgeDetectionArea)
            {
                case DRAWEDGEDETECTIONAREA.STEP:
                    this.cmbDrowEdgeDetectionArea.SelectedIndex = 0;
                    break;
                case DRAWEDGEDETECTIONAREA.EDGE:
                    this.cmbDrowEdgeDetectionArea.SelectedIndex = 1;
                    break;
                default:
                    this.cmbDrowEdgeDetectionArea.SelectedIndex = 0;
                    break;
            }
            // These items are added here, not in the designer, and they must exist before
            // SelectedIndex is set, since an index past the item count throws. Their order
            // (standard, low, ultralow) is the stored value 0, 1, 2.
            cmbPerformance.Items.Add(OptionFormCustomRes.CMBLIST_PCPERFORMANCE_STANDARD);
            cmbPerformance.Items.Add(OptionFormCustomRes.CMBLIST_PCPERFORMANCE_LOW);
            cmbPerformance.Items.Add(OptionFormCustomRes.CMBLIST_PCPERFORMANCE_ULTRALOW);
            switch (Config.Performance)
            {
                case PERFORMANCE.NORMAL:
                    cmbPerformance.SelectedIndex = 0;
                    break;
                case PERFORMANCE.MIDDLE:
                    cmbPerformance.SelectedIndex = 1;
                    break;
                case PERFORMANCE.LOW:
                    cmbPerformance.SelectedIndex = 2;
                    break;
                // A value outside 0 to 2 leaves nothing selected, so no handler runs and
                // Config.Performance keeps that value.
                default:
                    break;
            }

        }

        #region "イベント"

        /// <summary>
        /// Each handler below stores the list position as the option value, and treats any other
        /// index, such as -1 when nothing is selected, as the first item.
        /// </summary>
        private void cmbAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbAuth.SelectedIndex)
            {
                case 0:
                    Config.LoginHide = false;
                    break;
                case 1:
                    Config.LoginHide = true;
                    break;
                default:
                    Config.LoginHide = false;
                    break;
            }
        }

        private void cmbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbColor.SelectedIndex)
            {
                case 0:
                    Config.ColorMode = COLORMODE.TYPE1;
                    break;
                case 1:
                    Config.ColorMode = COLORMODE.TYPE2;
                    break;
                default:
                    Config.ColorMode = COLORMODE.TYPE1;
                    break;
            }
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (this.cmbUnit.SelectedIndex)
            {
                case 0:
                    Config.Unit = UNIT.METER;
                    break;
                case 1:
                    Config.Unit = UNIT.FEET;
                    break;
                default:
                    Config.Unit = UNIT.METER;
                    break;
            }
        }


        private void cmbObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbObject.SelectedIndex)
            {
                case 0:
                    Config.ObjectShape = OBJECTSHAPE.CIRCLE;
                    break;
                case 1:
                    Config.ObjectShape = OBJECTSHAPE.OBJECT;
                    break;
                default:
                    Config.ObjectShape = OBJECTSHAPE.CIRCLE;
                    break;
            }
        }

        private void cmbDocking_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbDocking.SelectedIndex)
            {
                case 0:
                    Config.PropertiesHide = false;
                    break;
                case 1:
                    Config.PropertiesHide = true;
                    break;
                default:
                    Config.PropertiesHide = false;
                    break;

            }
        }

        private void cmbDrowEdgeDetectionArea_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (this.cmbDrowEdgeDetectionArea.SelectedIndex)
            {
                case 0:
                    Config.DrawEdgeDetectionArea = DRAWEDGEDETECTIONAREA.STEP;
                    break;
                case 1:
                    Config.DrawEdgeDetectionArea = DRAWEDGEDETECTIONAREA.EDGE;
                    break;
                default:
                    Config.DrawEdgeDetectionArea = DRAWEDGEDETECTIONAREA.STEP;
                    break;
            }
        }


        /// <summary>
        /// Any failure to read the stored configuration falls back to built-in credentials
        /// with the login screen shown, so the change dialog (and the login) can still open.
        /// </summary>
        internal static LoginConfiguration DefaultLoginConfiguration()
        {
            LoginConfiguration conf = new LoginConfiguration();
            conf.Hide = false;
            conf.UserID = "REDSCAN";
            conf.Password = "<default-password>";
            return conf;
        }

        /// <summary>
        /// Changes the login credentials directly in the registry, independent of Config and of how
        /// this dialog is closed.
        /// </summary>
        private void btnChangeAuth_Click(object sender, EventArgs e)
        {
            RLSRegistryCtrl registry = new RLSRegistryCtrl();
            LoginConfiguration conf;
            try
            {
                conf = registry.GetLoginConfiguration();
            }
            catch 
            {
                conf = DefaultLoginConfiguration();
            }

            using (ChgAuthForm form = new ChgAuthForm(conf))
            {
                // The conf instance handed to ChgAuthForm is written back only on OK; any other
                // result leaves the registry untouched.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    registry.SetLoginConfiguration(conf);
                }
            }





        }
        private void cmbPerformance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no item is selected, which is not a valid level, so Config
            // keeps its value.
            if (cmbPerformance.SelectedIndex == -1)
            {
                return;
            }

            Config.Performance = cmbPerformance.SelectedIndex;
        }
        /// <summary>
        /// Has no code because the designer sets this button's DialogResult to OK, which closes the
        /// modal dialog with that result.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer gives this button DialogResult Cancel, so the owner can tell it apart from
        /// OK; Config still holds any edits made before closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }
}
