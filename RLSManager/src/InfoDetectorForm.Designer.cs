namespace RLSManager
{
    partial class InfoDetectorForm
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources in use.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoDetectorForm));
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.lblIPv4Addr = new System.Windows.Forms.Label();
            this.txtIPv4Addr = new System.Windows.Forms.TextBox();
            this.lblUDPCommPort = new System.Windows.Forms.Label();
            this.nudUDPCommPort = new System.Windows.Forms.NumericUpDown();
            this.lblRECPort = new System.Windows.Forms.Label();
            this.nudRECPort = new System.Windows.Forms.NumericUpDown();
            this.lblUserID = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudUDPCommPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRECPort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            resources.ApplyResources(this.cmbModel, "cmbModel");
            this.cmbModel.Name = "cmbModel";
            // 
            // lblIPv4Addr
            // 
            resources.ApplyResources(this.lblIPv4Addr, "lblIPv4Addr");
            this.lblIPv4Addr.Name = "lblIPv4Addr";
            // 
            // txtIPv4Addr
            // 
            resources.ApplyResources(this.txtIPv4Addr, "txtIPv4Addr");
            this.txtIPv4Addr.Name = "txtIPv4Addr";
            // 
            // lblUDPCommPort
            // 
            resources.ApplyResources(this.lblUDPCommPort, "lblUDPCommPort");
            this.lblUDPCommPort.Name = "lblUDPCommPort";
            // 
            // nudUDPCommPort
            // 
            resources.ApplyResources(this.nudUDPCommPort, "nudUDPCommPort");
            this.nudUDPCommPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudUDPCommPort.Name = "nudUDPCommPort";
            // 
            // lblRECPort
            // 
            resources.ApplyResources(this.lblRECPort, "lblRECPort");
            this.lblRECPort.Name = "lblRECPort";
            // 
            // nudRECPort
            // 
            resources.ApplyResources(this.nudRECPort, "nudRECPort");
            this.nudRECPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudRECPort.Name = "nudRECPort";
            // 
            // lblUserID
            // 
            resources.ApplyResources(this.lblUserID, "lblUserID");
            this.lblUserID.Name = "lblUserID";
            // 
            // txtUserID
            // 
            resources.ApplyResources(this.txtUserID, "txtUserID");
            this.txtUserID.Name = "txtUserID";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // InfoDetectorForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.lblUserID);
            this.Controls.Add(this.nudRECPort);
            this.Controls.Add(this.lblRECPort);
            this.Controls.Add(this.nudUDPCommPort);
            this.Controls.Add(this.lblUDPCommPort);
            this.Controls.Add(this.txtIPv4Addr);
            this.Controls.Add(this.lblIPv4Addr);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoDetectorForm";
            ((System.ComponentModel.ISupportInitialize)(this.nudUDPCommPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRECPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label lblIPv4Addr;
        private System.Windows.Forms.TextBox txtIPv4Addr;
        private System.Windows.Forms.Label lblUDPCommPort;
        private System.Windows.Forms.NumericUpDown nudUDPCommPort;
        private System.Windows.Forms.Label lblRECPort;
        private System.Windows.Forms.NumericUpDown nudRECPort;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
