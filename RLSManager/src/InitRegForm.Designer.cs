using System;
using System.Windows.Forms;

namespace RLSManager
{
	public partial class InitRegForm : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitRegForm));
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlOuter = new System.Windows.Forms.Panel();
			this.tabView = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.pnlPage1 = new System.Windows.Forms.Panel();
			this.txtIPv4Addr = new System.Windows.Forms.TextBox();
			this.cmbModel = new System.Windows.Forms.ComboBox();
			this.lblModel = new System.Windows.Forms.Label();
			this.lblIPv4Addr = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblPage2Msg = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.pnlPage2 = new System.Windows.Forms.Panel();
			this.lblConfirm = new System.Windows.Forms.Label();
			this.lblPage4Msg = new System.Windows.Forms.Label();
			this.btnBefore = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.eventLog1 = new System.Diagnostics.EventLog();
			this.pnlOuter.SuspendLayout();
			this.tabView.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.pnlPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.pnlPage2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.eventLog1).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.pnlOuter.Controls.Add(this.tabView);
			resources.ApplyResources(this.pnlOuter, "pnlOuter");
			this.pnlOuter.Name = "pnlOuter";
			this.tabView.Controls.Add(this.tabPage1);
			this.tabView.Controls.Add(this.tabPage2);
			resources.ApplyResources(this.tabView, "tabView");
			this.tabView.Name = "tabView";
			this.tabView.SelectedIndex = 0;
			this.tabView.TabStop = false;
			this.tabPage1.Controls.Add(this.pnlPage1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.pnlPage1.Controls.Add(this.txtIPv4Addr);
			this.pnlPage1.Controls.Add(this.cmbModel);
			this.pnlPage1.Controls.Add(this.lblModel);
			this.pnlPage1.Controls.Add(this.lblIPv4Addr);
			this.pnlPage1.Controls.Add(this.txtName);
			this.pnlPage1.Controls.Add(this.lblName);
			this.pnlPage1.Controls.Add(this.lblPage2Msg);
			resources.ApplyResources(this.pnlPage1, "pnlPage1");
			this.pnlPage1.Name = "pnlPage1";
			resources.ApplyResources(this.txtIPv4Addr, "txtIPv4Addr");
			this.txtIPv4Addr.Name = "txtIPv4Addr";
			this.txtIPv4Addr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIPv4Addr_KeyPress);
			this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModel.FormattingEnabled = true;
			resources.ApplyResources(this.cmbModel, "cmbModel");
			this.cmbModel.Name = "cmbModel";
			resources.ApplyResources(this.lblModel, "lblModel");
			this.lblModel.Name = "lblModel";
			resources.ApplyResources(this.lblIPv4Addr, "lblIPv4Addr");
			this.lblIPv4Addr.Name = "lblIPv4Addr";
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			resources.ApplyResources(this.lblPage2Msg, "lblPage2Msg");
			this.lblPage2Msg.Name = "lblPage2Msg";
			this.tabPage2.Controls.Add(this.pnlPage2);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.pnlPage2.Controls.Add(this.lblConfirm);
			this.pnlPage2.Controls.Add(this.lblPage4Msg);
			resources.ApplyResources(this.pnlPage2, "pnlPage2");
			this.pnlPage2.Name = "pnlPage2";
			this.lblConfirm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lblConfirm, "lblConfirm");
			this.lblConfirm.Name = "lblConfirm";
			resources.ApplyResources(this.lblPage4Msg, "lblPage4Msg");
			this.lblPage4Msg.Name = "lblPage4Msg";
			resources.ApplyResources(this.btnBefore, "btnBefore");
			this.btnBefore.Name = "btnBefore";
			this.btnBefore.UseVisualStyleBackColor = true;
			this.btnBefore.Click += new System.EventHandler(this.btnBefore_Click);
			this.panel1.Controls.Add(this.btnExit);
			this.panel1.Controls.Add(this.btnNext);
			this.panel1.Controls.Add(this.btnBefore);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.eventLog1.SynchronizingObject = this;
			this.AcceptButton = this.btnNext;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.pnlOuter);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "InitRegForm";
			this.pnlOuter.ResumeLayout(false);
			this.tabView.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pnlPage1.ResumeLayout(false);
			this.pnlPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.pnlPage2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.eventLog1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
