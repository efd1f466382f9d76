namespace RLSManager
{
    partial class RLSManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLSManagerForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConnectionSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLevelView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLeftReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuSettings,
            this.mnuTools,
            this.mnuView,
            this.mnuHelp});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            resources.ApplyResources(this.mnuFile, "mnuFile");
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConnectionSettings,
            this.mnuOption});
            this.mnuSettings.Name = "mnuSettings";
            resources.ApplyResources(this.mnuSettings, "mnuSettings");
            // 
            // mnuConnectionSettings
            // 
            this.mnuConnectionSettings.Name = "mnuConnectionSettings";
            resources.ApplyResources(this.mnuConnectionSettings, "mnuConnectionSettings");
            this.mnuConnectionSettings.Click += new System.EventHandler(this.mnuConnectionSettings_Click);
            // 
            // mnuOption
            // 
            this.mnuOption.Name = "mnuOption";
            resources.ApplyResources(this.mnuOption, "mnuOption");
            this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.Name = "mnuTools";
            resources.ApplyResources(this.mnuTools, "mnuTools");
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLevelView,
            this.mnuUpReverse,
            this.mnuLeftReverse});
            this.mnuView.Name = "mnuView";
            resources.ApplyResources(this.mnuView, "mnuView");
            // 
            // mnuLevelView
            // 
            this.mnuLevelView.Name = "mnuLevelView";
            resources.ApplyResources(this.mnuLevelView, "mnuLevelView");
            this.mnuLevelView.Click += new System.EventHandler(this.mnuLevelView_Click);
            // 
            // mnuUpReverse
            // 
            this.mnuUpReverse.CheckOnClick = true;
            this.mnuUpReverse.Name = "mnuUpReverse";
            resources.ApplyResources(this.mnuUpReverse, "mnuUpReverse");
            this.mnuUpReverse.Click += new System.EventHandler(this.mnuUpReverse_Click);
            // 
            // mnuLeftReverse
            // 
            this.mnuLeftReverse.CheckOnClick = true;
            this.mnuLeftReverse.Name = "mnuLeftReverse";
            resources.ApplyResources(this.mnuLeftReverse, "mnuLeftReverse");
            this.mnuLeftReverse.Click += new System.EventHandler(this.mnuLeftReverse_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVersion});
            this.mnuHelp.Name = "mnuHelp";
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            // 
            // mnuVersion
            // 
            this.mnuVersion.Name = "mnuVersion";
            resources.ApplyResources(this.mnuVersion, "mnuVersion");
            this.mnuVersion.Click += new System.EventHandler(this.mnuVersion_Click);
            // 
            // RLSManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RLSManagerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RLSManagerForm_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuConnectionSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuOption;
        private System.Windows.Forms.ToolStripMenuItem mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuLevelView;
        private System.Windows.Forms.ToolStripMenuItem mnuUpReverse;
        private System.Windows.Forms.ToolStripMenuItem mnuLeftReverse;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuVersion;
    }
}
