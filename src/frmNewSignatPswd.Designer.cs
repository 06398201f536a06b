namespace ixnolix
{
    partial class frmNewSignatPswd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewSignatPswd));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnApply = new System.Windows.Forms.Button();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.grp2 = new ixnolix.UserControls.xpGroupBox();
            this.lb7 = new System.Windows.Forms.TextBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.lb6 = new System.Windows.Forms.TextBox();
            this.lb4 = new System.Windows.Forms.TextBox();
            this.chkShowPswd = new System.Windows.Forms.CheckBox();
            this.lb5 = new System.Windows.Forms.TextBox();
            this.txtRepeatPswd = new System.Windows.Forms.TextBox();
            this.txtEsignPassword = new System.Windows.Forms.TextBox();
            this.txtEsignName = new System.Windows.Forms.TextBox();
            this.grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lb1 = new System.Windows.Forms.TextBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.lb3 = new System.Windows.Forms.TextBox();
            this.lb2 = new System.Windows.Forms.TextBox();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.grp2.SuspendLayout();
            this.grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // btnApply
            // 
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.TabStop = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txBtnOk
            // 
            this.txBtnOk.BackColor = System.Drawing.Color.Pink;
            this.txBtnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnOk, "txBtnOk");
            this.txBtnOk.ForeColor = System.Drawing.Color.Black;
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.TabStop = false;
            // 
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = System.Drawing.Color.Pink;
            this.txBtnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.TabStop = false;
            // 
            // txBtnApply
            // 
            this.txBtnApply.BackColor = System.Drawing.Color.Pink;
            this.txBtnApply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnApply, "txBtnApply");
            this.txBtnApply.ForeColor = System.Drawing.Color.Black;
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.TabStop = false;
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
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.ucLblCaptions1.TabStop = false;
            // 
            // grp2
            // 
            this.grp2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.grp2.Controls.Add(this.lb7);
            this.grp2.Controls.Add(this.lbG2);
            this.grp2.Controls.Add(this.lb6);
            this.grp2.Controls.Add(this.lb4);
            this.grp2.Controls.Add(this.chkShowPswd);
            this.grp2.Controls.Add(this.lb5);
            this.grp2.Controls.Add(this.txtRepeatPswd);
            this.grp2.Controls.Add(this.txtEsignPassword);
            this.grp2.Controls.Add(this.txtEsignName);
            this.grp2.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.grp2.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.grp2.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.grp2.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.grp2.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Name = "grp2";
            this.grp2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.grp2.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grp2.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.grp2.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // lb7
            // 
            this.lb7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb7, "lb7");
            this.lb7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb7.Name = "lb7";
            this.lb7.ReadOnly = true;
            this.lb7.TabStop = false;
            // 
            // lbG2
            // 
            this.lbG2.BackColor = System.Drawing.Color.Pink;
            this.lbG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG2, "lbG2");
            this.lbG2.ForeColor = System.Drawing.Color.Black;
            this.lbG2.Name = "lbG2";
            this.lbG2.TabStop = false;
            this.lbG2.Tag = "";
            // 
            // lb6
            // 
            this.lb6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb6, "lb6");
            this.lb6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb6.Name = "lb6";
            this.lb6.ReadOnly = true;
            this.lb6.TabStop = false;
            // 
            // lb4
            // 
            this.lb4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb4, "lb4");
            this.lb4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb4.Name = "lb4";
            this.lb4.ReadOnly = true;
            this.lb4.TabStop = false;
            // 
            // chkShowPswd
            // 
            resources.ApplyResources(this.chkShowPswd, "chkShowPswd");
            this.chkShowPswd.Name = "chkShowPswd";
            this.chkShowPswd.TabStop = false;
            this.chkShowPswd.UseVisualStyleBackColor = true;
            this.chkShowPswd.CheckedChanged += new System.EventHandler(this.chkShowPswd_CheckedChanged);
            // 
            // lb5
            // 
            this.lb5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb5, "lb5");
            this.lb5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb5.Name = "lb5";
            this.lb5.ReadOnly = true;
            this.lb5.TabStop = false;
            // 
            // txtRepeatPswd
            // 
            resources.ApplyResources(this.txtRepeatPswd, "txtRepeatPswd");
            this.txtRepeatPswd.Name = "txtRepeatPswd";
            this.txtRepeatPswd.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtEsignPassword
            // 
            resources.ApplyResources(this.txtEsignPassword, "txtEsignPassword");
            this.txtEsignPassword.Name = "txtEsignPassword";
            this.txtEsignPassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtEsignName
            // 
            resources.ApplyResources(this.txtEsignName, "txtEsignName");
            this.txtEsignName.Name = "txtEsignName";
            this.txtEsignName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // grp1
            // 
            this.grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.grp1.Controls.Add(this.lb1);
            this.grp1.Controls.Add(this.lbG1);
            this.grp1.Controls.Add(this.lb3);
            this.grp1.Controls.Add(this.lb2);
            this.grp1.Controls.Add(this.txtLoginPassword);
            this.grp1.Controls.Add(this.txtLoginName);
            this.grp1.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.grp1.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.grp1.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.grp1.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.grp1.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.grp1, "grp1");
            this.grp1.Name = "grp1";
            this.grp1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.grp1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1, "lb1");
            this.lb1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1.Name = "lb1";
            this.lb1.ReadOnly = true;
            this.lb1.TabStop = false;
            // 
            // lbG1
            // 
            this.lbG1.BackColor = System.Drawing.Color.Pink;
            this.lbG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG1, "lbG1");
            this.lbG1.ForeColor = System.Drawing.Color.Black;
            this.lbG1.Name = "lbG1";
            this.lbG1.TabStop = false;
            this.lbG1.Tag = "";
            // 
            // lb3
            // 
            this.lb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb3, "lb3");
            this.lb3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb3.Name = "lb3";
            this.lb3.ReadOnly = true;
            this.lb3.TabStop = false;
            // 
            // lb2
            // 
            this.lb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb2, "lb2");
            this.lb2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2.Name = "lb2";
            this.lb2.ReadOnly = true;
            this.lb2.TabStop = false;
            // 
            // txtLoginPassword
            // 
            resources.ApplyResources(this.txtLoginPassword, "txtLoginPassword");
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtLoginName
            // 
            resources.ApplyResources(this.txtLoginName, "txtLoginName");
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // frmNewSignatPswd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewSignatPswd";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmNewSignatPswd_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNewSignatPswd_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewSignatPswd_FormClosing);
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private ixnolix.UserControls.xpGroupBox grp1;
        private System.Windows.Forms.TextBox txtLoginName;
        private ixnolix.UserControls.xpGroupBox grp2;
        private System.Windows.Forms.TextBox txtRepeatPswd;
        private System.Windows.Forms.TextBox txtEsignPassword;
        private System.Windows.Forms.CheckBox chkShowPswd;
        private System.Windows.Forms.TextBox txtEsignName;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TextBox lb6;
        private System.Windows.Forms.TextBox lb4;
        private System.Windows.Forms.TextBox lb5;
        private System.Windows.Forms.TextBox lb3;
        private System.Windows.Forms.TextBox lb2;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnApply;
        private System.Windows.Forms.TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lb1;
        private System.Windows.Forms.TextBox lb7;
    }
}
