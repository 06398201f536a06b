namespace ixnolix
{
    partial class frmMainApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSignatPswd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSqlConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrialDates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserPermis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewTask = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTutorials = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLastError = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLicStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlModules = new System.Windows.Forms.Panel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.lblLoadingFonts = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.pnlModules.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTools,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewTask,
            this.mnuHeader,
            this.mnuUserPermis,
            this.mnuSignatPswd,
            this.mnuSqlConnect,
            this.mnuTrialDates});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new System.Drawing.Size(48, 20);
            this.mnuTools.Text = "Tools";
            // 
            // mnuSignatPswd
            // 
            this.mnuSignatPswd.Name = "mnuSignatPswd";
            this.mnuSignatPswd.Size = new System.Drawing.Size(200, 22);
            this.mnuSignatPswd.Text = "E-Signature Password";
            this.mnuSignatPswd.Visible = false;
            this.mnuSignatPswd.Click += new System.EventHandler(this.mnuSignatPswd_Click);
            // 
            // mnuSqlConnect
            // 
            this.mnuSqlConnect.Name = "mnuSqlConnect";
            this.mnuSqlConnect.Size = new System.Drawing.Size(200, 22);
            this.mnuSqlConnect.Text = "SQL Server Connection";
            this.mnuSqlConnect.Visible = false;
            this.mnuSqlConnect.Click += new System.EventHandler(this.mnuSqlConnect_Click);
            // 
            // mnuTrialDates
            // 
            this.mnuTrialDates.Name = "mnuTrialDates";
            this.mnuTrialDates.Size = new System.Drawing.Size(200, 22);
            this.mnuTrialDates.Text = "Trial Dates";
            this.mnuTrialDates.Visible = false;
            this.mnuTrialDates.Click += new System.EventHandler(this.mnuTrialDates_Click);
            // 
            // mnuNewTask
            // 
            this.mnuNewTask.Name = "mnuNewTask";
            this.mnuNewTask.Size = new System.Drawing.Size(200, 22);
            this.mnuNewTask.Text = "New task";
            this.mnuNewTask.Click += new System.EventHandler(this.mnuNewTask_Click);
            // 
            // mnuHeader
            // 
            this.mnuHeader.Name = "mnuHeader";
            this.mnuHeader.Size = new System.Drawing.Size(200, 22);
            this.mnuHeader.Text = "PDF Header and Footer...";
            this.mnuHeader.Click += new System.EventHandler(this.mnuHeader_Click);
            // 
            // mnuUserPermis
            // 
            this.mnuUserPermis.Name = "mnuUserPermis";
            this.mnuUserPermis.Size = new System.Drawing.Size(200, 22);
            this.mnuUserPermis.Text = "User Permissions";
            this.mnuUserPermis.Visible = false;
            this.mnuUserPermis.Click += new System.EventHandler(this.mnuUserPermis_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTutorials,
            this.mnuLastError,
            this.mnuLicStatus});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuTutorials
            // 
            this.mnuTutorials.Name = "mnuTutorials";
            this.mnuTutorials.Size = new System.Drawing.Size(152, 22);
            this.mnuTutorials.Text = "Tutorials";
            this.mnuTutorials.Click += new System.EventHandler(this.mnuTutorials_Click);
            // 
            // mnuLastError
            // 
            this.mnuLastError.Name = "mnuLastError";
            this.mnuLastError.Size = new System.Drawing.Size(152, 22);
            this.mnuLastError.Text = "Last Error";
            this.mnuLastError.Click += new System.EventHandler(this.mnuLastError_Click);
            // 
            // mnuLicStatus
            // 
            this.mnuLicStatus.Name = "mnuLicStatus";
            this.mnuLicStatus.Size = new System.Drawing.Size(152, 22);
            this.mnuLicStatus.Text = "License status";
            this.mnuLicStatus.Click += new System.EventHandler(this.mnuLicStatus_Click);
            // 
            // pnlModules
            // 
            this.pnlModules.AutoScroll = true;
            this.pnlModules.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(209)))), ((int)(((byte)(229)))));
            this.pnlModules.Controls.Add(this.lblLoadingFonts);
            this.pnlModules.Controls.Add(this.lblLoading);
            this.pnlModules.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModules.Location = new System.Drawing.Point(0, 24);
            this.pnlModules.Name = "pnlModules";
            this.pnlModules.Size = new System.Drawing.Size(150, 676);
            this.pnlModules.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLoading.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLoading.Location = new System.Drawing.Point(10, 12);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(70, 14);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading...";
            // 
            // lblLoadingFonts
            // 
            this.lblLoadingFonts.AutoSize = true;
            this.lblLoadingFonts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoadingFonts.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLoadingFonts.Location = new System.Drawing.Point(10, 34);
            this.lblLoadingFonts.Name = "lblLoadingFonts";
            this.lblLoadingFonts.Size = new System.Drawing.Size(110, 13);
            this.lblLoadingFonts.TabIndex = 1;
            this.lblLoadingFonts.Text = "Loading PDF fonts...";
            this.lblLoadingFonts.Visible = false;
            // 
            // frmMainApp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlModules);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMainApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxnoLix";
            this.Load += new System.EventHandler(this.frmMainApp_Load);
            this.Shown += new System.EventHandler(this.frmMainApp_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainApp_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlModules.ResumeLayout(false);
            this.pnlModules.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuSignatPswd;
        private System.Windows.Forms.ToolStripMenuItem mnuSqlConnect;
        private System.Windows.Forms.ToolStripMenuItem mnuTrialDates;
        private System.Windows.Forms.ToolStripMenuItem mnuUserPermis;
        private System.Windows.Forms.ToolStripMenuItem mnuHeader;
        private System.Windows.Forms.ToolStripMenuItem mnuNewTask;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuTutorials;
        private System.Windows.Forms.ToolStripMenuItem mnuLastError;
        private System.Windows.Forms.ToolStripMenuItem mnuLicStatus;
        private System.Windows.Forms.Panel pnlModules;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Label lblLoadingFonts;
    }
}
