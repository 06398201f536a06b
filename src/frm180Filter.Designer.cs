namespace ixnolix
{
    partial class frm180Filter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm180Filter));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.cmb0 = new System.Windows.Forms.ComboBox();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.lb1b = new System.Windows.Forms.TextBox();
            this.lb1a = new System.Windows.Forms.TextBox();
            this.listMover1 = new ixnolix.ListMover();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp0.SuspendLayout();
            this.Grp1.SuspendLayout();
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
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.TabStop = false;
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
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.cmb0);
            this.Grp0.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp0.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp0.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp0.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp0.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp0.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lb0a
            // 
            this.lb0a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb0a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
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
            // cmb0
            // 
            this.cmb0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb0, "cmb0");
            this.cmb0.FormattingEnabled = true;
            this.cmb0.Name = "cmb0";
            this.cmb0.TabStop = false;
            this.cmb0.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.lb1b);
            this.Grp1.Controls.Add(this.lb1a);
            this.Grp1.Controls.Add(this.listMover1);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp1.Name = "Grp1";
            this.Grp1.TabStop = false;
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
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
            // lb1b
            // 
            this.lb1b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1b, "lb1b");
            this.lb1b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1b.Name = "lb1b";
            this.lb1b.TabStop = false;
            // 
            // lb1a
            // 
            this.lb1a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1a, "lb1a");
            this.lb1a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1a.Name = "lb1a";
            this.lb1a.TabStop = false;
            // 
            // listMover1
            // 
            this.listMover1.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            resources.ApplyResources(this.listMover1, "listMover1");
            this.listMover1.Name = "listMover1";
            this.listMover1.Click += new System.EventHandler(this.ControlChanged);
            // 
            // lblInf1
            // 
            this.lblInf1.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.lblInf1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.TabStop = false;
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
            // frm180Filter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm180Filter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm180Filter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm180Filter_FormClosed);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.ComboBox cmb0;
        private ListMover listMover1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox lb0a;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lb1b;
        private System.Windows.Forms.TextBox lb1a;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnApply;
        private System.Windows.Forms.TextBox lblInf1;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit;
    }
}
