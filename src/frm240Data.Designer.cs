namespace ixnolix
{
    partial class frm240Data
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm240Data));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.lbDefault = new System.Windows.Forms.TextBox();
            this.chkSetDefault = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txBtnClose = new System.Windows.Forms.TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.txBtnExport0 = new System.Windows.Forms.TextBox();
            this.hd_105 = new System.Windows.Forms.TextBox();
            this.hd_104 = new System.Windows.Forms.TextBox();
            this.hd_103 = new System.Windows.Forms.TextBox();
            this.hd_102 = new System.Windows.Forms.TextBox();
            this.hd_101 = new System.Windows.Forms.TextBox();
            this.hd_100 = new System.Windows.Forms.TextBox();
            this.chk1_5 = new System.Windows.Forms.CheckBox();
            this.chk1_4 = new System.Windows.Forms.CheckBox();
            this.chk1_3 = new System.Windows.Forms.CheckBox();
            this.chk1_2 = new System.Windows.Forms.CheckBox();
            this.chk1_1 = new System.Windows.Forms.CheckBox();
            this.chk1_0 = new System.Windows.Forms.CheckBox();
            this.btnExport0 = new System.Windows.Forms.Button();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp0.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInf1
            // 
            this.lblInf1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.lblInf1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.TabStop = false;
            // 
            // lbDefault
            // 
            this.lbDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.lbDefault.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbDefault, "lbDefault");
            this.lbDefault.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.TabStop = false;
            // 
            // chkSetDefault
            // 
            resources.ApplyResources(this.chkSetDefault, "chkSetDefault");
            this.chkSetDefault.ForeColor = System.Drawing.Color.DimGray;
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txBtnClose
            // 
            this.txBtnClose.BackColor = System.Drawing.Color.Pink;
            this.txBtnClose.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnClose, "txBtnClose");
            this.txBtnClose.ForeColor = System.Drawing.Color.Black;
            this.txBtnClose.Name = "txBtnClose";
            this.txBtnClose.TabStop = false;
            // 
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.txBtnExport0);
            this.Grp0.Controls.Add(this.hd_105);
            this.Grp0.Controls.Add(this.hd_104);
            this.Grp0.Controls.Add(this.hd_103);
            this.Grp0.Controls.Add(this.hd_102);
            this.Grp0.Controls.Add(this.hd_101);
            this.Grp0.Controls.Add(this.hd_100);
            this.Grp0.Controls.Add(this.chk1_5);
            this.Grp0.Controls.Add(this.chk1_4);
            this.Grp0.Controls.Add(this.chk1_3);
            this.Grp0.Controls.Add(this.chk1_2);
            this.Grp0.Controls.Add(this.chk1_1);
            this.Grp0.Controls.Add(this.chk1_0);
            this.Grp0.Controls.Add(this.btnExport0);
            this.Grp0.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp0.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp0.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp0.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp0.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp0.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // lbG0
            // 
            this.lbG0.BackColor = System.Drawing.Color.Pink;
            this.lbG0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG0, "lbG0");
            this.lbG0.ForeColor = System.Drawing.Color.Black;
            this.lbG0.Name = "lbG0";
            this.lbG0.TabStop = false;
            this.lbG0.Tag = "";
            // 
            // txBtnExport0
            // 
            this.txBtnExport0.BackColor = System.Drawing.Color.Pink;
            this.txBtnExport0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnExport0, "txBtnExport0");
            this.txBtnExport0.ForeColor = System.Drawing.Color.Black;
            this.txBtnExport0.Name = "txBtnExport0";
            this.txBtnExport0.TabStop = false;
            // 
            // hd_105
            // 
            this.hd_105.BackColor = System.Drawing.Color.Pink;
            this.hd_105.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_105, "hd_105");
            this.hd_105.ForeColor = System.Drawing.Color.Black;
            this.hd_105.Name = "hd_105";
            this.hd_105.TabStop = false;
            // 
            // hd_104
            // 
            this.hd_104.BackColor = System.Drawing.Color.Pink;
            this.hd_104.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_104, "hd_104");
            this.hd_104.ForeColor = System.Drawing.Color.Black;
            this.hd_104.Name = "hd_104";
            this.hd_104.TabStop = false;
            // 
            // hd_103
            // 
            this.hd_103.BackColor = System.Drawing.Color.Pink;
            this.hd_103.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_103, "hd_103");
            this.hd_103.ForeColor = System.Drawing.Color.Black;
            this.hd_103.Name = "hd_103";
            this.hd_103.TabStop = false;
            // 
            // hd_102
            // 
            this.hd_102.BackColor = System.Drawing.Color.Pink;
            this.hd_102.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_102, "hd_102");
            this.hd_102.ForeColor = System.Drawing.Color.Black;
            this.hd_102.Name = "hd_102";
            this.hd_102.TabStop = false;
            // 
            // hd_101
            // 
            this.hd_101.BackColor = System.Drawing.Color.Pink;
            this.hd_101.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_101, "hd_101");
            this.hd_101.ForeColor = System.Drawing.Color.Black;
            this.hd_101.Name = "hd_101";
            this.hd_101.TabStop = false;
            // 
            // hd_100
            // 
            this.hd_100.BackColor = System.Drawing.Color.Pink;
            this.hd_100.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_100, "hd_100");
            this.hd_100.ForeColor = System.Drawing.Color.Black;
            this.hd_100.Name = "hd_100";
            this.hd_100.TabStop = false;
            // 
            // chk1_5
            // 
            resources.ApplyResources(this.chk1_5, "chk1_5");
            this.chk1_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_5.Name = "chk1_5";
            this.chk1_5.UseVisualStyleBackColor = false;
            // 
            // chk1_4
            // 
            resources.ApplyResources(this.chk1_4, "chk1_4");
            this.chk1_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_4.Name = "chk1_4";
            this.chk1_4.UseVisualStyleBackColor = false;
            // 
            // chk1_3
            // 
            resources.ApplyResources(this.chk1_3, "chk1_3");
            this.chk1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_3.Name = "chk1_3";
            this.chk1_3.UseVisualStyleBackColor = false;
            // 
            // chk1_2
            // 
            resources.ApplyResources(this.chk1_2, "chk1_2");
            this.chk1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_2.Name = "chk1_2";
            this.chk1_2.UseVisualStyleBackColor = false;
            // 
            // chk1_1
            // 
            resources.ApplyResources(this.chk1_1, "chk1_1");
            this.chk1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_1.Name = "chk1_1";
            this.chk1_1.UseVisualStyleBackColor = false;
            // 
            // chk1_0
            // 
            resources.ApplyResources(this.chk1_0, "chk1_0");
            this.chk1_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_0.Name = "chk1_0";
            this.chk1_0.UseVisualStyleBackColor = false;
            // 
            // btnExport0
            // 
            this.btnExport0.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport0, "btnExport0");
            this.btnExport0.ForeColor = System.Drawing.Color.Black;
            this.btnExport0.Name = "btnExport0";
            this.btnExport0.UseVisualStyleBackColor = true;
            this.btnExport0.Click += new System.EventHandler(this.btnExport0_Click);
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // lbFrmTit
            // 
            this.lbFrmTit.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbFrmTit, "lbFrmTit");
            this.lbFrmTit.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Tag = "";
            // 
            // frm240Data
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.chkSetDefault);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm240Data";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm240Data_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm240Data_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm130Data_FormClosing);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnExport0;
        private System.Windows.Forms.CheckBox chk1_1;
        private System.Windows.Forms.CheckBox chk1_0;
        private System.Windows.Forms.CheckBox chk1_5;
        private System.Windows.Forms.CheckBox chk1_4;
        private System.Windows.Forms.CheckBox chk1_3;
        private System.Windows.Forms.CheckBox chk1_2;
        private System.Windows.Forms.CheckBox chkSetDefault;
        private System.Windows.Forms.TextBox hd_101;
        private System.Windows.Forms.TextBox hd_100;
        private System.Windows.Forms.TextBox hd_105;
        private System.Windows.Forms.TextBox hd_104;
        private System.Windows.Forms.TextBox hd_103;
        private System.Windows.Forms.TextBox hd_102;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lbDefault;
        private System.Windows.Forms.TextBox txBtnExport0;
        private System.Windows.Forms.TextBox txBtnClose;
        private System.Windows.Forms.TextBox lbG0;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit;
    }
}
