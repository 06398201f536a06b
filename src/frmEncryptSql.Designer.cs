namespace ixnolix
{
    partial class frmEncryptSql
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncryptSql));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnClose = new System.Windows.Forms.TextBox();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.txBtnRecover = new System.Windows.Forms.TextBox();
            this.btnRecover = new System.Windows.Forms.Button();
            this.pnlDecriptTextboxString = new System.Windows.Forms.Panel();
            this.txtEncrypt = new System.Windows.Forms.TextBox();
            this.txBtnCopy = new System.Windows.Forms.TextBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb5 = new System.Windows.Forms.TextBox();
            this.txBtnEncrypt = new System.Windows.Forms.TextBox();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.lb6 = new System.Windows.Forms.TextBox();
            this.lb1 = new System.Windows.Forms.TextBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.txtSqlConString = new System.Windows.Forms.TextBox();
            this.txBtnCreateString = new System.Windows.Forms.TextBox();
            this.btnCreateString = new System.Windows.Forms.Button();
            this.lb4 = new System.Windows.Forms.TextBox();
            this.lb3 = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.txtDataSource = new System.Windows.Forms.TextBox();
            this.lb2 = new System.Windows.Forms.TextBox();
            this.Grp2.SuspendLayout();
            this.Grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            // txBtnOk
            // 
            this.txBtnOk.BackColor = System.Drawing.Color.Pink;
            this.txBtnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnOk, "txBtnOk");
            this.txBtnOk.ForeColor = System.Drawing.Color.Black;
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.TabStop = false;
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
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp2.Controls.Add(this.txBtnRecover);
            this.Grp2.Controls.Add(this.btnRecover);
            this.Grp2.Controls.Add(this.pnlDecriptTextboxString);
            this.Grp2.Controls.Add(this.txtEncrypt);
            this.Grp2.Controls.Add(this.txBtnCopy);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.btnCopy);
            this.Grp2.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp2.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp2.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp2.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp2.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.Grp2, "Grp2");
            this.Grp2.Name = "Grp2";
            this.Grp2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp2.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Grp2.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp2.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // txBtnRecover
            // 
            this.txBtnRecover.BackColor = System.Drawing.Color.Pink;
            this.txBtnRecover.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnRecover, "txBtnRecover");
            this.txBtnRecover.ForeColor = System.Drawing.Color.Black;
            this.txBtnRecover.Name = "txBtnRecover";
            this.txBtnRecover.TabStop = false;
            // 
            // btnRecover
            // 
            resources.ApplyResources(this.btnRecover, "btnRecover");
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.UseVisualStyleBackColor = true;
            this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
            // 
            // pnlDecriptTextboxString
            // 
            this.pnlDecriptTextboxString.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            resources.ApplyResources(this.pnlDecriptTextboxString, "pnlDecriptTextboxString");
            this.pnlDecriptTextboxString.Name = "pnlDecriptTextboxString";
            this.pnlDecriptTextboxString.DoubleClick += new System.EventHandler(this.pnlDecriptTextboxString_DoubleClick);
            // 
            // txtEncrypt
            // 
            this.txtEncrypt.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtEncrypt, "txtEncrypt");
            this.txtEncrypt.Name = "txtEncrypt";
            // 
            // txBtnCopy
            // 
            this.txBtnCopy.BackColor = System.Drawing.Color.Pink;
            this.txBtnCopy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnCopy, "txBtnCopy");
            this.txBtnCopy.ForeColor = System.Drawing.Color.Black;
            this.txBtnCopy.Name = "txBtnCopy";
            this.txBtnCopy.TabStop = false;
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
            // btnCopy
            // 
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.label1);
            this.Grp1.Controls.Add(this.label2);
            this.Grp1.Controls.Add(this.lb5);
            this.Grp1.Controls.Add(this.txBtnEncrypt);
            this.Grp1.Controls.Add(this.btnEncrypt);
            this.Grp1.Controls.Add(this.lb6);
            this.Grp1.Controls.Add(this.lb1);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.txtSqlConString);
            this.Grp1.Controls.Add(this.txBtnCreateString);
            this.Grp1.Controls.Add(this.btnCreateString);
            this.Grp1.Controls.Add(this.lb4);
            this.Grp1.Controls.Add(this.lb3);
            this.Grp1.Controls.Add(this.txtPwd);
            this.Grp1.Controls.Add(this.txtUserID);
            this.Grp1.Controls.Add(this.txtDBName);
            this.Grp1.Controls.Add(this.txtDataSource);
            this.Grp1.Controls.Add(this.lb2);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.Name = "Grp1";
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Name = "label2";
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
            // txBtnEncrypt
            // 
            this.txBtnEncrypt.BackColor = System.Drawing.Color.Pink;
            this.txBtnEncrypt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnEncrypt, "txBtnEncrypt");
            this.txBtnEncrypt.ForeColor = System.Drawing.Color.Black;
            this.txBtnEncrypt.Name = "txBtnEncrypt";
            this.txBtnEncrypt.TabStop = false;
            // 
            // btnEncrypt
            // 
            resources.ApplyResources(this.btnEncrypt, "btnEncrypt");
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // lb6
            // 
            this.lb6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb6, "lb6");
            this.lb6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb6.Name = "lb6";
            this.lb6.TabStop = false;
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1, "lb1");
            this.lb1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1.Name = "lb1";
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
            // txtSqlConString
            // 
            resources.ApplyResources(this.txtSqlConString, "txtSqlConString");
            this.txtSqlConString.Name = "txtSqlConString";
            this.txtSqlConString.TabStop = false;
            // 
            // txBtnCreateString
            // 
            this.txBtnCreateString.BackColor = System.Drawing.Color.Pink;
            this.txBtnCreateString.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnCreateString, "txBtnCreateString");
            this.txBtnCreateString.ForeColor = System.Drawing.Color.Black;
            this.txBtnCreateString.Name = "txBtnCreateString";
            this.txBtnCreateString.TabStop = false;
            // 
            // btnCreateString
            // 
            resources.ApplyResources(this.btnCreateString, "btnCreateString");
            this.btnCreateString.Name = "btnCreateString";
            this.btnCreateString.UseVisualStyleBackColor = true;
            this.btnCreateString.Click += new System.EventHandler(this.btnCreateString_Click);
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
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Name = "txtPwd";
            // 
            // txtUserID
            // 
            resources.ApplyResources(this.txtUserID, "txtUserID");
            this.txtUserID.Name = "txtUserID";
            // 
            // txtDBName
            // 
            resources.ApplyResources(this.txtDBName, "txtDBName");
            this.txtDBName.Name = "txtDBName";
            // 
            // txtDataSource
            // 
            resources.ApplyResources(this.txtDataSource, "txtDataSource");
            this.txtDataSource.Name = "txtDataSource";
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
            // frmEncryptSql
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncryptSql";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmEncryptSql_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEncryptSql_FormClosed);
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Timer timer1;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private ixnolix.UserControls.xpGroupBox Grp2;
        private System.Windows.Forms.Timer timer2;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnCopy;
        private System.Windows.Forms.TextBox txBtnClose;
        private System.Windows.Forms.TextBox lb2;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.TextBox txtDBName;
        private System.Windows.Forms.TextBox txtDataSource;
        private System.Windows.Forms.TextBox lb3;
        private System.Windows.Forms.TextBox lb4;
        private System.Windows.Forms.TextBox txBtnCreateString;
        private System.Windows.Forms.Button btnCreateString;
        private System.Windows.Forms.TextBox txtSqlConString;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox txtEncrypt;
        private System.Windows.Forms.TextBox lb1;
        private System.Windows.Forms.TextBox lb6;
        private System.Windows.Forms.TextBox txBtnEncrypt;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.TextBox lb5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lbFrmTit;
        private System.Windows.Forms.Panel pnlDecriptTextboxString;
        private System.Windows.Forms.TextBox txBtnRecover;
        private System.Windows.Forms.Button btnRecover;
    }
}
