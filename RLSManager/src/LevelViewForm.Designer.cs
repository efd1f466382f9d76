using System.Collections.Generic;
using System.Windows.Forms;

namespace RLSManager
{
	public partial class LevelViewForm : Form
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LevelViewForm));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblStep = new System.Windows.Forms.Label();
			this.lblLayer = new System.Windows.Forms.Label();
			this.nudStep = new System.Windows.Forms.NumericUpDown();
			this.cmbLayer = new System.Windows.Forms.ComboBox();
			this.picLevelView = new System.Windows.Forms.PictureBox();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudStep).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picLevelView).BeginInit();
			base.SuspendLayout();
			this.pnlTop.Controls.Add(this.lblStep);
			this.pnlTop.Controls.Add(this.lblLayer);
			this.pnlTop.Controls.Add(this.nudStep);
			this.pnlTop.Controls.Add(this.cmbLayer);
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			resources.ApplyResources(this.lblStep, "lblStep");
			this.lblStep.Name = "lblStep";
			resources.ApplyResources(this.lblLayer, "lblLayer");
			this.lblLayer.Name = "lblLayer";
			resources.ApplyResources(this.nudStep, "nudStep");
			this.nudStep.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
			this.nudStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudStep.Name = "nudStep";
			this.nudStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.cmbLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLayer.FormattingEnabled = true;
			this.cmbLayer.Items.AddRange(new object[]
			{
				resources.GetString("cmbLayer.Items"),
				resources.GetString("cmbLayer.Items1"),
				resources.GetString("cmbLayer.Items2"),
				resources.GetString("cmbLayer.Items3"),
				resources.GetString("cmbLayer.Items4")
			});
			resources.ApplyResources(this.cmbLayer, "cmbLayer");
			this.cmbLayer.Name = "cmbLayer";
			this.picLevelView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.picLevelView, "picLevelView");
			this.picLevelView.Name = "picLevelView";
			this.picLevelView.TabStop = false;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.picLevelView);
			base.Controls.Add(this.pnlTop);
			base.DoubleBuffered = true;
			base.Name = "LevelViewForm";
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudStep).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picLevelView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
