using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

namespace RLSManager
{
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            // Must run first so the labels exist before their text is set.
            InitializeComponent();

            // Attributeから値取得
            AssemblyProductAttribute aProduct =
                (AssemblyProductAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute));
            AssemblyCopyrightAttribute aCopyright =
                (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));

            // ファイル情報からバージョン情報を取得
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(
                Assembly.GetExecutingAssembly().Location);

            // 画面に値セット
            this.lblVersion.Text = aProduct.Product + ", Version " + info.ProductVersion;
            this.lblCopyright.Text = aCopyright.Copyright;
        }

        /// <summary>
        /// btnExit is also the AcceptButton and CancelButton, so Enter and Esc close the dialog as
        /// well.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
