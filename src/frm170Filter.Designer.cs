namespace ixnolix {
    partial class frm170Filter {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm170Filter));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.Grp3 = new ixnolix.UserControls.xpGroupBox();
            this.lb3b = new System.Windows.Forms.TextBox();
            this.lb3a = new System.Windows.Forms.TextBox();
            this.lbG3 = new System.Windows.Forms.TextBox();
            this.listMover3 = new ixnolix.ListMover();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.dat1a = new System.Windows.Forms.DateTimePicker();
            this.lb1b = new System.Windows.Forms.TextBox();
            this.dat1b = new System.Windows.Forms.DateTimePicker();
            this.lb1a = new System.Windows.Forms.TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.cmb0 = new System.Windows.Forms.ComboBox();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.lb2b = new System.Windows.Forms.TextBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.lb2a = new System.Windows.Forms.TextBox();
            this.listMover2 = new ixnolix.ListMover();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp3.SuspendLayout();
            this.Grp1.SuspendLayout();
            this.Grp0.SuspendLayout();
            this.Grp2.SuspendLayout();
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
            // lblInf1
            // 
            this.lblInf1.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.lblInf1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.TabStop = false;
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
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = System.Drawing.Color.Pink;
            this.txBtnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.TabStop = false;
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
            // txBtnApply
            // 
            this.txBtnApply.BackColor = System.Drawing.Color.Pink;
            this.txBtnApply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnApply, "txBtnApply");
            this.txBtnApply.ForeColor = System.Drawing.Color.Black;
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.TabStop = false;
            // 
            // Grp3
            // 
            this.Grp3.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp3.Controls.Add(this.lb3b);
            this.Grp3.Controls.Add(this.lb3a);
            this.Grp3.Controls.Add(this.lbG3);
            this.Grp3.Controls.Add(this.listMover3);
            this.Grp3.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp3.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp3, "Grp3");
            this.Grp3.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp3.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp3.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp3.Name = "Grp3";
            this.Grp3.TabStop = false;
            this.Grp3.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp3.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp3.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp3.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lb3b
            // 
            this.lb3b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb3b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb3b, "lb3b");
            this.lb3b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb3b.Name = "lb3b";
            this.lb3b.TabStop = false;
            // 
            // lb3a
            // 
            this.lb3a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb3a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb3a, "lb3a");
            this.lb3a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb3a.Name = "lb3a";
            this.lb3a.TabStop = false;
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
            // listMover3
            // 
            this.listMover3.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            resources.ApplyResources(this.listMover3, "listMover3");
            this.listMover3.Name = "listMover3";
            this.listMover3.Click += new System.EventHandler(this.ControlChanged);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.dat1a);
            this.Grp1.Controls.Add(this.lb1b);
            this.Grp1.Controls.Add(this.dat1b);
            this.Grp1.Controls.Add(this.lb1a);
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
            // dat1a
            // 
            resources.ApplyResources(this.dat1a, "dat1a");
            this.dat1a.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat1a.Name = "dat1a";
            this.dat1a.ShowCheckBox = true;
            this.dat1a.TabStop = false;
            this.dat1a.ValueChanged += new System.EventHandler(this.ControlChanged);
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
            // dat1b
            // 
            resources.ApplyResources(this.dat1b, "dat1b");
            this.dat1b.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat1b.Name = "dat1b";
            this.dat1b.ShowCheckBox = true;
            this.dat1b.TabStop = false;
            this.dat1b.ValueChanged += new System.EventHandler(this.ControlChanged);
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
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.cmb0);
            this.Grp0.Controls.Add(this.lb0a);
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
            // lb0a
            // 
            this.lb0a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb0a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp2.Controls.Add(this.lb2b);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.lb2a);
            this.Grp2.Controls.Add(this.listMover2);
            this.Grp2.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp2.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp2, "Grp2");
            this.Grp2.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp2.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp2.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp2.Name = "Grp2";
            this.Grp2.TabStop = false;
            this.Grp2.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp2.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp2.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp2.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lb2b
            // 
            this.lb2b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb2b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb2b, "lb2b");
            this.lb2b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2b.Name = "lb2b";
            this.lb2b.TabStop = false;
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
            // lb2a
            // 
            this.lb2a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb2a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb2a, "lb2a");
            this.lb2a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2a.Name = "lb2a";
            this.lb2a.TabStop = false;
            // 
            // listMover2
            // 
            this.listMover2.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            resources.ApplyResources(this.listMover2, "listMover2");
            this.listMover2.Name = "listMover2";
            this.listMover2.Click += new System.EventHandler(this.ControlChanged);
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
            // frm170Filter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp3);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm170Filter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm170Filter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm170Filter_FormClosed);
            this.Grp3.ResumeLayout(false);
            this.Grp3.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private ixnolix.UserControls.xpGroupBox Grp2;
        private System.Windows.Forms.ComboBox cmb0;
        private System.Windows.Forms.DateTimePicker dat1b;
        private ixnolix.ListMover listMover2;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DateTimePicker dat1a;
        private ixnolix.UserControls.xpGroupBox Grp3;
        private ixnolix.ListMover listMover3;
        private System.Windows.Forms.TextBox lbG3;
        private System.Windows.Forms.TextBox lb2b;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox lb2a;
        private System.Windows.Forms.TextBox lb1b;
        private System.Windows.Forms.TextBox lb1a;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox txBtnApply;
        private System.Windows.Forms.TextBox lb3b;
        private System.Windows.Forms.TextBox lb3a;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lb0a;
        private ixnolix.UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit;
    }
}
