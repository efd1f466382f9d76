namespace RLSManager
{
    partial class OptionForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            this.lblColor = new System.Windows.Forms.Label();
            this.cmbColor = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblObject = new System.Windows.Forms.Label();
            this.cmbObject = new System.Windows.Forms.ComboBox();
            this.lblAuth = new System.Windows.Forms.Label();
            this.cmbAuth = new System.Windows.Forms.ComboBox();
            this.lblDocking = new System.Windows.Forms.Label();
            this.cmbDocking = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1Auth = new System.Windows.Forms.TabPage();
            this.pnlPage1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpAuth = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnChangeAuth = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlPage2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbDrowEdgeDetectionArea = new System.Windows.Forms.ComboBox();
            this.lblDrowEdgeDetectionArea = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tblPerformance = new System.Windows.Forms.TableLayoutPanel();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.cmbPerformance = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1Auth.SuspendLayout();
            this.pnlPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpAuth.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlPage2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tblPerformance.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblColor
            // 
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.Name = "lblColor";
            // 
            // cmbColor
            // 
            resources.ApplyResources(this.cmbColor, "cmbColor");
            this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColor.FormattingEnabled = true;
            this.cmbColor.Items.AddRange(new object[] {
            resources.GetString("cmbColor.Items"),
            resources.GetString("cmbColor.Items1")});
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.SelectedIndexChanged += new System.EventHandler(this.cmbColor_SelectedIndexChanged);
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Name = "lblUnit";
            // 
            // cmbUnit
            // 
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Items.AddRange(new object[] {
            resources.GetString("cmbUnit.Items"),
            resources.GetString("cmbUnit.Items1")});
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // lblObject
            // 
            resources.ApplyResources(this.lblObject, "lblObject");
            this.lblObject.Name = "lblObject";
            // 
            // cmbObject
            // 
            resources.ApplyResources(this.cmbObject, "cmbObject");
            this.cmbObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObject.FormattingEnabled = true;
            this.cmbObject.Items.AddRange(new object[] {
            resources.GetString("cmbObject.Items"),
            resources.GetString("cmbObject.Items1")});
            this.cmbObject.Name = "cmbObject";
            this.cmbObject.SelectedIndexChanged += new System.EventHandler(this.cmbObject_SelectedIndexChanged);
            // 
            // lblAuth
            // 
            resources.ApplyResources(this.lblAuth, "lblAuth");
            this.lblAuth.Name = "lblAuth";
            // 
            // cmbAuth
            // 
            resources.ApplyResources(this.cmbAuth, "cmbAuth");
            this.cmbAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuth.FormattingEnabled = true;
            this.cmbAuth.Items.AddRange(new object[] {
            resources.GetString("cmbAuth.Items"),
            resources.GetString("cmbAuth.Items1")});
            this.cmbAuth.Name = "cmbAuth";
            this.cmbAuth.SelectedIndexChanged += new System.EventHandler(this.cmbAuth_SelectedIndexChanged);
            // 
            // lblDocking
            // 
            resources.ApplyResources(this.lblDocking, "lblDocking");
            this.lblDocking.Name = "lblDocking";
            // 
            // cmbDocking
            // 
            resources.ApplyResources(this.cmbDocking, "cmbDocking");
            this.cmbDocking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocking.FormattingEnabled = true;
            this.cmbDocking.Items.AddRange(new object[] {
            resources.GetString("cmbDocking.Items"),
            resources.GetString("cmbDocking.Items1")});
            this.cmbDocking.Name = "cmbDocking";
            this.cmbDocking.SelectedIndexChanged += new System.EventHandler(this.cmbDocking_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1Auth);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1Auth
            // 
            this.tabPage1Auth.Controls.Add(this.pnlPage1);
            resources.ApplyResources(this.tabPage1Auth, "tabPage1Auth");
            this.tabPage1Auth.Name = "tabPage1Auth";
            this.tabPage1Auth.UseVisualStyleBackColor = true;
            // 
            // pnlPage1
            // 
            this.pnlPage1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlPage1, "pnlPage1");
            this.pnlPage1.Name = "pnlPage1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.grpAuth, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnChangeAuth, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // grpAuth
            // 
            this.grpAuth.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.grpAuth, "grpAuth");
            this.grpAuth.Name = "grpAuth";
            this.grpAuth.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblAuth, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbAuth, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnChangeAuth
            // 
            resources.ApplyResources(this.btnChangeAuth, "btnChangeAuth");
            this.btnChangeAuth.Name = "btnChangeAuth";
            this.btnChangeAuth.UseVisualStyleBackColor = true;
            this.btnChangeAuth.Click += new System.EventHandler(this.btnChangeAuth_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlPage2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlPage2
            // 
            this.pnlPage2.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.pnlPage2, "pnlPage2");
            this.pnlPage2.Name = "pnlPage2";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.lblUnit, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmbDrowEdgeDetectionArea, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmbUnit, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblDrowEdgeDetectionArea, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblColor, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.cmbDocking, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblDocking, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbColor, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblObject, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmbObject, 1, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // cmbDrowEdgeDetectionArea
            // 
            resources.ApplyResources(this.cmbDrowEdgeDetectionArea, "cmbDrowEdgeDetectionArea");
            this.cmbDrowEdgeDetectionArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrowEdgeDetectionArea.FormattingEnabled = true;
            this.cmbDrowEdgeDetectionArea.Items.AddRange(new object[] {
            resources.GetString("cmbDrowEdgeDetectionArea.Items"),
            resources.GetString("cmbDrowEdgeDetectionArea.Items1")});
            this.cmbDrowEdgeDetectionArea.Name = "cmbDrowEdgeDetectionArea";
            this.cmbDrowEdgeDetectionArea.SelectedIndexChanged += new System.EventHandler(this.cmbDrowEdgeDetectionArea_SelectedIndexChanged);
            // 
            // lblDrowEdgeDetectionArea
            // 
            resources.ApplyResources(this.lblDrowEdgeDetectionArea, "lblDrowEdgeDetectionArea");
            this.lblDrowEdgeDetectionArea.Name = "lblDrowEdgeDetectionArea";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tblPerformance);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tblPerformance
            // 
            resources.ApplyResources(this.tblPerformance, "tblPerformance");
            this.tblPerformance.Controls.Add(this.lblPerformance, 0, 0);
            this.tblPerformance.Controls.Add(this.cmbPerformance, 1, 0);
            this.tblPerformance.Name = "tblPerformance";
            // 
            // lblPerformance
            // 
            resources.ApplyResources(this.lblPerformance, "lblPerformance");
            this.lblPerformance.Name = "lblPerformance";
            // 
            // cmbPerformance
            // 
            resources.ApplyResources(this.cmbPerformance, "cmbPerformance");
            this.cmbPerformance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerformance.FormattingEnabled = true;
            this.cmbPerformance.Name = "cmbPerformance";
            this.cmbPerformance.SelectedIndexChanged += new System.EventHandler(this.cmbPerformance_SelectedIndexChanged);
            // 
            // OptionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1Auth.ResumeLayout(false);
            this.pnlPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpAuth.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnlPage2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tblPerformance.ResumeLayout(false);
            this.tblPerformance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cmbColor;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblObject;
        private System.Windows.Forms.ComboBox cmbObject;
        private System.Windows.Forms.Label lblAuth;
        private System.Windows.Forms.ComboBox cmbAuth;
        private System.Windows.Forms.Label lblDocking;
        private System.Windows.Forms.ComboBox cmbDocking;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1Auth;
        private System.Windows.Forms.Panel pnlPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlPage2;
        private System.Windows.Forms.Label lblDrowEdgeDetectionArea;
        private System.Windows.Forms.ComboBox cmbDrowEdgeDetectionArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpAuth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnChangeAuth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tblPerformance;
        private System.Windows.Forms.Label lblPerformance;
        private System.Windows.Forms.ComboBox cmbPerformance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;



    }
}
