/*
 * The login dialog the program shows at start. OK closes it only when the entered user ID and
 * password equal those of the LoginConfiguration it was given; Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace Alvaro.OriginalCtrl.Login
{
    public partial class LoginForm : Form
    {
        private LoginConfiguration _conf;

        public LoginForm(LoginConfiguration conf)
        {
            InitializeComponent();
            _conf = conf;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUserID.Text != _conf.UserID || txtPassword.Text != _conf.Password)
            {
                txtPassword.Clear();
                txtPassword.Focus();
                MessageBox.Show(global::RLSManager.Properties.Resources.InputDataInvalid, global::RLSManager.Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
