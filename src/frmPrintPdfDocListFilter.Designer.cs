namespace ixnolix
{
    partial class frmPrintPdfDocListFilter
    {
        private System.ComponentModel.IContainer components;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.DateTimePicker datReleaseDateTo;
        private System.Windows.Forms.DateTimePicker datReleaseDateFrom;
        private System.Windows.Forms.TextBox lbFilter;
        private System.Windows.Forms.TextBox lbTo;
        private System.Windows.Forms.TextBox lbFrom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txBtnClose;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit1;
        private StateTreeView stateTreeView1;
        private System.Windows.Forms.PictureBox pcbxLoadPg1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox lb3;
        private System.Windows.Forms.CheckBox ChkCheckAll3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox lbCheckUncheck;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.TextBox lbBrose;
        private System.Windows.Forms.TextBox lbG3;
        private System.Windows.Forms.TextBox txBtnBrowse;
        private System.Windows.Forms.TextBox txFldrPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txBtnDocList;
        private System.Windows.Forms.Button btnDocList;
        private System.Windows.Forms.TextBox lbFrmTit2;
        private System.Windows.Forms.TextBox txtExportFlName;
        private System.Windows.Forms.TextBox txBtnExport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox lbCopying;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPdfDocListFilter));
            this.btnClose = new System.Windows.Forms.Button();
            this.txBtnClose = new System.Windows.Forms.TextBox();
            this.lbFrmTit1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb3 = new System.Windows.Forms.TextBox();
            this.ChkCheckAll3 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lbFrmTit2 = new System.Windows.Forms.TextBox();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbCopying = new System.Windows.Forms.TextBox();
            this.txtExportFlName = new System.Windows.Forms.TextBox();
            this.txBtnExport = new System.Windows.Forms.TextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.lbBrose = new System.Windows.Forms.TextBox();
            this.lbG3 = new System.Windows.Forms.TextBox();
            this.txBtnBrowse = new System.Windows.Forms.TextBox();
            this.txFldrPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.txBtnDocList = new System.Windows.Forms.TextBox();
            this.btnDocList = new System.Windows.Forms.Button();
            this.lbTo = new System.Windows.Forms.TextBox();
            this.lbCheckUncheck = new System.Windows.Forms.TextBox();
            this.lbFrom = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pcbxLoadPg1 = new System.Windows.Forms.PictureBox();
            this.datReleaseDateFrom = new System.Windows.Forms.DateTimePicker();
            this.datReleaseDateTo = new System.Windows.Forms.DateTimePicker();
            this.lbFilter = new System.Windows.Forms.TextBox();
            this.stateTreeView1 = new StateTreeView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.Grp1.SuspendLayout();
            this.Grp0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxLoadPg1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txBtnClose
            // 
            resources.ApplyResources(this.txBtnClose, "txBtnClose");
            this.txBtnClose.BackColor = System.Drawing.Color.Pink;
            this.txBtnClose.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnClose.ForeColor = System.Drawing.Color.Black;
            this.txBtnClose.Name = "txBtnClose";
            this.txBtnClose.TabStop = false;
            // 
            // lbFrmTit1
            // 
            this.lbFrmTit1.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbFrmTit1, "lbFrmTit1");
            this.lbFrmTit1.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit1.Name = "lbFrmTit1";
            this.lbFrmTit1.TabStop = false;
            this.lbFrmTit1.Tag = "";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(202, 221, 237);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lb3
            // 
            resources.ApplyResources(this.lb3, "lb3");
            this.lb3.BackColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.lb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb3.Name = "lb3";
            this.lb3.TabStop = false;
            // 
            // ChkCheckAll3
            // 
            resources.ApplyResources(this.ChkCheckAll3, "ChkCheckAll3");
            this.ChkCheckAll3.Name = "ChkCheckAll3";
            this.ChkCheckAll3.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(202, 221, 237);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "16FolderCl.gif");
            this.imageList1.Images.SetKeyName(1, "16FolderOp.gif");
            this.imageList1.Images.SetKeyName(2, "Pix1x1.gif");
            // 
            // lbFrmTit2
            // 
            this.lbFrmTit2.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbFrmTit2, "lbFrmTit2");
            this.lbFrmTit2.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit2.Name = "lbFrmTit2";
            this.lbFrmTit2.TabStop = false;
            this.lbFrmTit2.Tag = "";
            // 
            // Grp1
            // 
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp1.Controls.Add(this.lbCopying);
            this.Grp1.Controls.Add(this.txtExportFlName);
            this.Grp1.Controls.Add(this.txBtnExport);
            this.Grp1.Controls.Add(this.btnExport);
            this.Grp1.Controls.Add(this.lbBrose);
            this.Grp1.Controls.Add(this.lbG3);
            this.Grp1.Controls.Add(this.txBtnBrowse);
            this.Grp1.Controls.Add(this.txFldrPath);
            this.Grp1.Controls.Add(this.btnBrowse);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp1.Name = "Grp1";
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lbCopying
            // 
            this.lbCopying.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lbCopying.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbCopying, "lbCopying");
            this.lbCopying.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbCopying.Name = "lbCopying";
            this.lbCopying.TabStop = false;
            // 
            // txtExportFlName
            // 
            resources.ApplyResources(this.txtExportFlName, "txtExportFlName");
            this.txtExportFlName.BackColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.txtExportFlName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExportFlName.Name = "txtExportFlName";
            this.txtExportFlName.ReadOnly = true;
            this.txtExportFlName.TabStop = false;
            // 
            // txBtnExport
            // 
            resources.ApplyResources(this.txBtnExport, "txBtnExport");
            this.txBtnExport.BackColor = System.Drawing.Color.Pink;
            this.txBtnExport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnExport.ForeColor = System.Drawing.Color.Black;
            this.txBtnExport.Name = "txBtnExport";
            this.txBtnExport.TabStop = false;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lbBrose
            // 
            this.lbBrose.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lbBrose.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbBrose, "lbBrose");
            this.lbBrose.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbBrose.Name = "lbBrose";
            this.lbBrose.TabStop = false;
            // 
            // lbG3
            // 
            this.lbG3.BackColor = System.Drawing.Color.Pink;
            this.lbG3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG3, "lbG3");
            this.lbG3.ForeColor = System.Drawing.Color.Black;
            this.lbG3.Name = "lbG3";
            this.lbG3.TabStop = false;
            this.lbG3.Tag = "";
            // 
            // txBtnBrowse
            // 
            resources.ApplyResources(this.txBtnBrowse, "txBtnBrowse");
            this.txBtnBrowse.BackColor = System.Drawing.Color.Pink;
            this.txBtnBrowse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnBrowse.ForeColor = System.Drawing.Color.Black;
            this.txBtnBrowse.Name = "txBtnBrowse";
            this.txBtnBrowse.TabStop = false;
            // 
            // txFldrPath
            // 
            resources.ApplyResources(this.txFldrPath, "txFldrPath");
            this.txFldrPath.BackColor = System.Drawing.SystemColors.Window;
            this.txFldrPath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txFldrPath.Name = "txFldrPath";
            this.txFldrPath.TabStop = false;
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // Grp0
            // 
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.txBtnDocList);
            this.Grp0.Controls.Add(this.btnDocList);
            this.Grp0.Controls.Add(this.lbTo);
            this.Grp0.Controls.Add(this.lbCheckUncheck);
            this.Grp0.Controls.Add(this.lbFrom);
            this.Grp0.Controls.Add(this.checkBox1);
            this.Grp0.Controls.Add(this.pcbxLoadPg1);
            this.Grp0.Controls.Add(this.datReleaseDateFrom);
            this.Grp0.Controls.Add(this.datReleaseDateTo);
            this.Grp0.Controls.Add(this.lbFilter);
            this.Grp0.Controls.Add(this.stateTreeView1);
            this.Grp0.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp0.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp0.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp0.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp0.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp0.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp0.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp0.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // txBtnDocList
            // 
            resources.ApplyResources(this.txBtnDocList, "txBtnDocList");
            this.txBtnDocList.BackColor = System.Drawing.Color.Pink;
            this.txBtnDocList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnDocList.ForeColor = System.Drawing.Color.Black;
            this.txBtnDocList.Name = "txBtnDocList";
            this.txBtnDocList.TabStop = false;
            // 
            // btnDocList
            // 
            resources.ApplyResources(this.btnDocList, "btnDocList");
            this.btnDocList.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDocList.FlatAppearance.BorderSize = 0;
            this.btnDocList.ForeColor = System.Drawing.Color.Black;
            this.btnDocList.Name = "btnDocList";
            this.btnDocList.UseVisualStyleBackColor = true;
            this.btnDocList.Click += new System.EventHandler(this.btnDocList_Click);
            // 
            // lbTo
            // 
            resources.ApplyResources(this.lbTo, "lbTo");
            this.lbTo.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lbTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbTo.Name = "lbTo";
            this.lbTo.TabStop = false;
            // 
            // lbCheckUncheck
            // 
            resources.ApplyResources(this.lbCheckUncheck, "lbCheckUncheck");
            this.lbCheckUncheck.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lbCheckUncheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbCheckUncheck.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbCheckUncheck.Name = "lbCheckUncheck";
            this.lbCheckUncheck.TabStop = false;
            // 
            // lbFrom
            // 
            resources.ApplyResources(this.lbFrom, "lbFrom");
            this.lbFrom.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lbFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFrom.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // pcbxLoadPg1
            // 
            resources.ApplyResources(this.pcbxLoadPg1, "pcbxLoadPg1");
            this.pcbxLoadPg1.BackColor = System.Drawing.Color.FromArgb(202, 221, 237);
            this.pcbxLoadPg1.Name = "pcbxLoadPg1";
            this.pcbxLoadPg1.TabStop = false;
            // 
            // datReleaseDateFrom
            // 
            resources.ApplyResources(this.datReleaseDateFrom, "datReleaseDateFrom");
            this.datReleaseDateFrom.Checked = false;
            this.datReleaseDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datReleaseDateFrom.Name = "datReleaseDateFrom";
            this.datReleaseDateFrom.ShowCheckBox = true;
            this.datReleaseDateFrom.TabStop = false;
            // 
            // datReleaseDateTo
            // 
            resources.ApplyResources(this.datReleaseDateTo, "datReleaseDateTo");
            this.datReleaseDateTo.Checked = false;
            this.datReleaseDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datReleaseDateTo.Name = "datReleaseDateTo";
            this.datReleaseDateTo.ShowCheckBox = true;
            this.datReleaseDateTo.TabStop = false;
            // 
            // lbFilter
            // 
            this.lbFilter.BackColor = System.Drawing.Color.Pink;
            this.lbFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbFilter, "lbFilter");
            this.lbFilter.ForeColor = System.Drawing.Color.Black;
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.TabStop = false;
            this.lbFilter.Tag = "";
            // 
            // stateTreeView1
            // 
            resources.ApplyResources(this.stateTreeView1, "stateTreeView1");
            this.stateTreeView1.BackColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.stateTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stateTreeView1.Name = "stateTreeView1";
            this.stateTreeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.stateTreeView1_AfterCheck);
            this.stateTreeView1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.stateTreeView1_AfterCollapse);
            this.stateTreeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.stateTreeView1_BeforeSelect);
            this.stateTreeView1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.stateTreeView1_AfterExpand);
            // 
            // frmPrintPdfDocListFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit2);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.lbFrmTit1);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintPdfDocListFilter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmPrintPdfDocListFilter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrintPdfDocListFilter_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintPdfDocListFilter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxLoadPg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
