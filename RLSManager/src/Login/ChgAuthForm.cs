/*
 * Dialog that changes the user ID and password. On OK it writes them into the LoginConfiguration
 * it was given (the caller stores that object) and closes with OK; an empty ID or password, or a
 * confirmation that differs, is refused.
 */
using System;
using System.Windows.Forms;

namespace Alvaro.OriginalCtrl.Login
{
    public partial class ChgAuthForm : Form
    {
        private LoginConfiguration _conf;

        public ChgAuthForm(LoginConfiguration conf)
        {
            InitializeComponent();
            _conf = conf;
            txtUserID.Text = conf.UserID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUserID.Text.Length == 0 || txtPassword.Text.Length == 0 || txtPassword.Text != txtConfirm.Text)
            {
                MessageBox.Show(global::RLSManager.Properties.Resources.InputDataInvalid, global::RLSManager.Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _conf.UserID = txtUserID.Text;
            _conf.Password = txtPassword.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
