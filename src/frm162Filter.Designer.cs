namespace ixnolix
{
    partial class frm162Filter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.cmb0 = new System.Windows.Forms.ComboBox();
            this.listMover1 = new ixnolix.ListMover();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.lb1a = new System.Windows.Forms.TextBox();
            this.lb1b = new System.Windows.Forms.TextBox();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.Grp0.SuspendLayout();
            this.Grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(194, 254);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInf1
            // 
            this.lblInf1.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.lblInf1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblInf1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblInf1.Location = new System.Drawing.Point(10, 10);
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.Size = new System.Drawing.Size(340, 14);
            this.lblInf1.TabStop = false;
            this.lblInf1.Text = "Show only the people that match:";
            // 
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.cmb0);
            this.Grp0.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.Grp0.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp0.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp0.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp0.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp0.Location = new System.Drawing.Point(10, 32);
            this.Grp0.Name = "Grp0";
            this.Grp0.Size = new System.Drawing.Size(340, 62);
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
            this.lbG0.ForeColor = System.Drawing.Color.Black;
            this.lbG0.Location = new System.Drawing.Point(8, 4);
            this.lbG0.Name = "lbG0";
            this.lbG0.Size = new System.Drawing.Size(220, 14);
            this.lbG0.TabStop = false;
            this.lbG0.Text = "Status";
            // 
            // lb0a
            // 
            this.lb0a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb0a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb0a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb0a.Location = new System.Drawing.Point(14, 34);
            this.lb0a.Name = "lb0a";
            this.lb0a.Size = new System.Drawing.Size(60, 14);
            this.lb0a.TabStop = false;
            this.lb0a.Text = "Status";
            // 
            // cmb0
            // 
            this.cmb0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb0.FormattingEnabled = true;
            this.cmb0.Location = new System.Drawing.Point(80, 31);
            this.cmb0.Name = "cmb0";
            this.cmb0.Size = new System.Drawing.Size(130, 21);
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
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.Grp1.Location = new System.Drawing.Point(10, 102);
            this.Grp1.Name = "Grp1";
            this.Grp1.Size = new System.Drawing.Size(340, 142);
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
            this.lbG1.ForeColor = System.Drawing.Color.Black;
            this.lbG1.Location = new System.Drawing.Point(8, 4);
            this.lbG1.Name = "lbG1";
            this.lbG1.Size = new System.Drawing.Size(220, 14);
            this.lbG1.TabStop = false;
            this.lbG1.Text = "Departments";
            // 
            // lb1b
            // 
            this.lb1b.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1b.Location = new System.Drawing.Point(180, 30);
            this.lb1b.Name = "lb1b";
            this.lb1b.Size = new System.Drawing.Size(146, 14);
            this.lb1b.TabStop = false;
            this.lb1b.Text = "Included";
            // 
            // lb1a
            // 
            this.lb1a.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1a.Location = new System.Drawing.Point(14, 30);
            this.lb1a.Name = "lb1a";
            this.lb1a.Size = new System.Drawing.Size(150, 14);
            this.lb1a.TabStop = false;
            this.lb1a.Text = "Not included";
            // 
            // listMover1
            // 
            this.listMover1.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.listMover1.Location = new System.Drawing.Point(14, 48);
            this.listMover1.Name = "listMover1";
            this.listMover1.Size = new System.Drawing.Size(312, 84);
            this.listMover1.Click += new System.EventHandler(this.ControlChanged);
            // 
            // btnApply
            // 
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.Location = new System.Drawing.Point(274, 254);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabStop = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Location = new System.Drawing.Point(114, 254);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabStop = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txBtnOk
            // 
            this.txBtnOk.BackColor = System.Drawing.Color.Pink;
            this.txBtnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnOk.ForeColor = System.Drawing.Color.Black;
            this.txBtnOk.Location = new System.Drawing.Point(114, 258);
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.Size = new System.Drawing.Size(75, 14);
            this.txBtnOk.TabStop = false;
            this.txBtnOk.Text = "OK";
            // 
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = System.Drawing.Color.Pink;
            this.txBtnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.txBtnCancel.Location = new System.Drawing.Point(194, 258);
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.Size = new System.Drawing.Size(75, 14);
            this.txBtnCancel.TabStop = false;
            this.txBtnCancel.Text = "Cancel";
            // 
            // txBtnApply
            // 
            this.txBtnApply.BackColor = System.Drawing.Color.Pink;
            this.txBtnApply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnApply.ForeColor = System.Drawing.Color.Black;
            this.txBtnApply.Location = new System.Drawing.Point(274, 258);
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.Size = new System.Drawing.Size(75, 14);
            this.txBtnApply.TabStop = false;
            this.txBtnApply.Text = "Apply";
            // 
            // lbFrmTit
            // 
            this.lbFrmTit.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFrmTit.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit.Location = new System.Drawing.Point(10, 4);
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.Size = new System.Drawing.Size(200, 14);
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Text = "Personnel Filter";
            // 
            // ucLblCaptions1
            // 
            this.ucLblCaptions1.Location = new System.Drawing.Point(10, 255);
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.ucLblCaptions1.Size = new System.Drawing.Size(60, 20);
            // 
            // frm162Filter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.ClientSize = new System.Drawing.Size(360, 286);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lbFrmTit);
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
            this.Name = "frm162Filter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm162Filter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm162Filter_FormClosed);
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
        private System.Windows.Forms.Button btnOk;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.ComboBox cmb0;
        private ListMover listMover1;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox lb0a;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lb1a;
        private System.Windows.Forms.TextBox lb1b;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnApply;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;
    }
}
