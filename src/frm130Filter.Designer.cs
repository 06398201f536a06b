namespace ixnolix {
    partial class frm130Filter {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm130Filter));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp5 = new ixnolix.UserControls.xpGroupBox();
            this.lbG5 = new System.Windows.Forms.TextBox();
            this.lb5a = new System.Windows.Forms.TextBox();
            this.cmb5 = new System.Windows.Forms.ComboBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.Grp3 = new ixnolix.UserControls.xpGroupBox();
            this.lbG3 = new System.Windows.Forms.TextBox();
            this.lb3b = new System.Windows.Forms.TextBox();
            this.lb3a = new System.Windows.Forms.TextBox();
            this.dat3a = new System.Windows.Forms.DateTimePicker();
            this.dat3b = new System.Windows.Forms.DateTimePicker();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.lb1a = new System.Windows.Forms.TextBox();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.lb2b = new System.Windows.Forms.TextBox();
            this.lb2a = new System.Windows.Forms.TextBox();
            this.dat2a = new System.Windows.Forms.DateTimePicker();
            this.dat2b = new System.Windows.Forms.DateTimePicker();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.cmb0 = new System.Windows.Forms.ComboBox();
            this.Grp4 = new ixnolix.UserControls.xpGroupBox();
            this.lbG4 = new System.Windows.Forms.TextBox();
            this.lb4b = new System.Windows.Forms.TextBox();
            this.lb4a = new System.Windows.Forms.TextBox();
            this.listMover4 = new ixnolix.ListMover();
            this.Grp6 = new ixnolix.UserControls.xpGroupBox();
            this.lbG6 = new System.Windows.Forms.TextBox();
            this.lb6b = new System.Windows.Forms.TextBox();
            this.lb6a = new System.Windows.Forms.TextBox();
            this.dat6a = new System.Windows.Forms.DateTimePicker();
            this.dat6b = new System.Windows.Forms.DateTimePicker();
            this.Grp5.SuspendLayout();
            this.Grp3.SuspendLayout();
            this.Grp1.SuspendLayout();
            this.Grp2.SuspendLayout();
            this.Grp0.SuspendLayout();
            this.Grp4.SuspendLayout();
            this.Grp6.SuspendLayout();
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
            // Grp5
            // 
            this.Grp5.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp5.Controls.Add(this.lbG5);
            this.Grp5.Controls.Add(this.lb5a);
            this.Grp5.Controls.Add(this.cmb5);
            this.Grp5.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp5.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp5, "Grp5");
            this.Grp5.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp5.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp5.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp5.Name = "Grp5";
            this.Grp5.TabStop = false;
            this.Grp5.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp5.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp5.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp5.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lbG5
            // 
            this.lbG5.BackColor = System.Drawing.Color.Pink;
            this.lbG5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG5, "lbG5");
            this.lbG5.ForeColor = System.Drawing.Color.Black;
            this.lbG5.Name = "lbG5";
            this.lbG5.TabStop = false;
            this.lbG5.Tag = "";
            // 
            // lb5a
            // 
            this.lb5a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb5a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb5a, "lb5a");
            this.lb5a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb5a.Name = "lb5a";
            this.lb5a.TabStop = false;
            // 
            // cmb5
            // 
            this.cmb5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb5, "cmb5");
            this.cmb5.FormattingEnabled = true;
            this.cmb5.Name = "cmb5";
            this.cmb5.TabStop = false;
            this.cmb5.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // Grp3
            // 
            this.Grp3.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp3.Controls.Add(this.lbG3);
            this.Grp3.Controls.Add(this.lb3b);
            this.Grp3.Controls.Add(this.lb3a);
            this.Grp3.Controls.Add(this.dat3a);
            this.Grp3.Controls.Add(this.dat3b);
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
            // dat3a
            // 
            resources.ApplyResources(this.dat3a, "dat3a");
            this.dat3a.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat3a.Name = "dat3a";
            this.dat3a.ShowCheckBox = true;
            this.dat3a.TabStop = false;
            this.dat3a.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // dat3b
            // 
            resources.ApplyResources(this.dat3b, "dat3b");
            this.dat3b.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat3b.Name = "dat3b";
            this.dat3b.ShowCheckBox = true;
            this.dat3b.TabStop = false;
            this.dat3b.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.lb1a);
            this.Grp1.Controls.Add(this.cmb1);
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
            // lb1a
            // 
            this.lb1a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1a, "lb1a");
            this.lb1a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1a.Name = "lb1a";
            this.lb1a.TabStop = false;
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb1, "cmb1");
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Name = "cmb1";
            this.cmb1.TabStop = false;
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.lb2b);
            this.Grp2.Controls.Add(this.lb2a);
            this.Grp2.Controls.Add(this.dat2a);
            this.Grp2.Controls.Add(this.dat2b);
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
            // lb2b
            // 
            this.lb2b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb2b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb2b, "lb2b");
            this.lb2b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2b.Name = "lb2b";
            this.lb2b.TabStop = false;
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
            // dat2a
            // 
            resources.ApplyResources(this.dat2a, "dat2a");
            this.dat2a.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat2a.Name = "dat2a";
            this.dat2a.ShowCheckBox = true;
            this.dat2a.TabStop = false;
            this.dat2a.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // dat2b
            // 
            resources.ApplyResources(this.dat2b, "dat2b");
            this.dat2b.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat2b.Name = "dat2b";
            this.dat2b.ShowCheckBox = true;
            this.dat2b.TabStop = false;
            this.dat2b.ValueChanged += new System.EventHandler(this.ControlChanged);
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
            this.Grp0.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            // Grp4
            // 
            this.Grp4.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp4.Controls.Add(this.lbG4);
            this.Grp4.Controls.Add(this.lb4b);
            this.Grp4.Controls.Add(this.lb4a);
            this.Grp4.Controls.Add(this.listMover4);
            this.Grp4.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp4.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp4, "Grp4");
            this.Grp4.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp4.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp4.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp4.Name = "Grp4";
            this.Grp4.TabStop = false;
            this.Grp4.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp4.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp4.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp4.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lbG4
            // 
            this.lbG4.BackColor = System.Drawing.Color.Pink;
            this.lbG4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG4, "lbG4");
            this.lbG4.ForeColor = System.Drawing.Color.Black;
            this.lbG4.Name = "lbG4";
            this.lbG4.TabStop = false;
            this.lbG4.Tag = "";
            // 
            // lb4b
            // 
            this.lb4b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb4b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb4b, "lb4b");
            this.lb4b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb4b.Name = "lb4b";
            this.lb4b.TabStop = false;
            // 
            // lb4a
            // 
            this.lb4a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb4a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb4a, "lb4a");
            this.lb4a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb4a.Name = "lb4a";
            this.lb4a.TabStop = false;
            // 
            // listMover4
            // 
            this.listMover4.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            resources.ApplyResources(this.listMover4, "listMover4");
            this.listMover4.Name = "listMover4";
            this.listMover4.Click += new System.EventHandler(this.ControlChanged);
            // 
            // Grp6
            // 
            this.Grp6.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp6.Controls.Add(this.lbG6);
            this.Grp6.Controls.Add(this.lb6b);
            this.Grp6.Controls.Add(this.lb6a);
            this.Grp6.Controls.Add(this.dat6a);
            this.Grp6.Controls.Add(this.dat6b);
            this.Grp6.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp6.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp6, "Grp6");
            this.Grp6.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp6.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp6.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp6.Name = "Grp6";
            this.Grp6.TabStop = false;
            this.Grp6.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.Grp6.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp6.UnderTitleDarkColor = System.Drawing.Color.FromArgb(180, 208, 224);
            this.Grp6.UnderTitleLightColor = System.Drawing.Color.FromArgb(190, 213, 229);
            // 
            // lbG6
            // 
            this.lbG6.BackColor = System.Drawing.Color.Pink;
            this.lbG6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbG6, "lbG6");
            this.lbG6.ForeColor = System.Drawing.Color.Black;
            this.lbG6.Name = "lbG6";
            this.lbG6.TabStop = false;
            this.lbG6.Tag = "";
            // 
            // lb6b
            // 
            this.lb6b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb6b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb6b, "lb6b");
            this.lb6b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb6b.Name = "lb6b";
            this.lb6b.TabStop = false;
            // 
            // lb6a
            // 
            this.lb6a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb6a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb6a, "lb6a");
            this.lb6a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb6a.Name = "lb6a";
            this.lb6a.TabStop = false;
            // 
            // dat6a
            // 
            resources.ApplyResources(this.dat6a, "dat6a");
            this.dat6a.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat6a.Name = "dat6a";
            this.dat6a.ShowCheckBox = true;
            this.dat6a.TabStop = false;
            this.dat6a.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // dat6b
            // 
            resources.ApplyResources(this.dat6b, "dat6b");
            this.dat6b.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat6b.Name = "dat6b";
            this.dat6b.ShowCheckBox = true;
            this.dat6b.TabStop = false;
            this.dat6b.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // frm130Filter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.Grp6);
            this.Controls.Add(this.Grp5);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp3);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.Grp4);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm130Filter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm130Filter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm130Filter_FormClosed);
            this.Grp5.ResumeLayout(false);
            this.Grp5.PerformLayout();
            this.Grp3.ResumeLayout(false);
            this.Grp3.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.Grp4.ResumeLayout(false);
            this.Grp4.PerformLayout();
            this.Grp6.ResumeLayout(false);
            this.Grp6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private ixnolix.UserControls.xpGroupBox Grp4;
        private System.Windows.Forms.ComboBox cmb0;
        private System.Windows.Forms.DateTimePicker dat2b;
        private ixnolix.ListMover listMover4;
        private ixnolix.UserControls.xpGroupBox Grp2;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.ComboBox cmb1;
        private ixnolix.UserControls.xpGroupBox Grp3;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DateTimePicker dat3a;
        private System.Windows.Forms.DateTimePicker dat3b;
        private System.Windows.Forms.DateTimePicker dat2a;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox lb3a;
        private System.Windows.Forms.TextBox lb1a;
        private System.Windows.Forms.TextBox lb2b;
        private System.Windows.Forms.TextBox lb2a;
        private System.Windows.Forms.TextBox lb0a;
        private System.Windows.Forms.TextBox lbG3;
        private System.Windows.Forms.TextBox lb3b;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox lbG4;
        private System.Windows.Forms.TextBox lb4b;
        private System.Windows.Forms.TextBox lb4a;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnApply;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lbFrmTit;
        private ixnolix.UcLblCaptions ucLblCaptions1;
        private ixnolix.UserControls.xpGroupBox Grp5;
        private System.Windows.Forms.TextBox lbG5;
        private System.Windows.Forms.TextBox lb5a;
        private System.Windows.Forms.ComboBox cmb5;
        private ixnolix.UserControls.xpGroupBox Grp6;
        private System.Windows.Forms.TextBox lbG6;
        private System.Windows.Forms.TextBox lb6b;
        private System.Windows.Forms.TextBox lb6a;
        private System.Windows.Forms.DateTimePicker dat6a;
        private System.Windows.Forms.DateTimePicker dat6b;
    }
}
