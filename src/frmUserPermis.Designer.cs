namespace ixnolix
{
    partial class frmUserPermis
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The fields are declared in frmUserPermis.cs; tabs 2-4 and the group mode have no code
        /// yet, so their controls are not created.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.hdGr11 = new System.Windows.Forms.TextBox();
            this.hdGr12 = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.lbT1 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.stateTreeView1 = new ixnolix.StateTreeView();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.Grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Grp2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(587, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.Location = new System.Drawing.Point(673, 467);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 24);
            this.btnApply.TabIndex = 5;
            this.btnApply.TabStop = false;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Location = new System.Drawing.Point(501, 467);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.hdGr11);
            this.Grp1.Controls.Add(this.hdGr12);
            this.Grp1.Controls.Add(this.Grid1);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.Location = new System.Drawing.Point(10, 10);
            this.Grp1.Name = "Grp1";
            this.Grp1.Size = new System.Drawing.Size(300, 445);
            this.Grp1.TabIndex = 1;
            this.Grp1.TabStop = false;
            this.Grp1.Text = "Users";
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // lbG1
            // 
            this.lbG1.BackColor = System.Drawing.Color.Pink;
            this.lbG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG1.ForeColor = System.Drawing.Color.Black;
            this.lbG1.Location = new System.Drawing.Point(8, 4);
            this.lbG1.Name = "lbG1";
            this.lbG1.Size = new System.Drawing.Size(200, 14);
            this.lbG1.TabStop = false;
            this.lbG1.Tag = "";
            this.lbG1.Text = "Users";
            // 
            // hdGr11
            // 
            this.hdGr11.BackColor = System.Drawing.Color.Pink;
            this.hdGr11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hdGr11.ForeColor = System.Drawing.Color.Black;
            this.hdGr11.Location = new System.Drawing.Point(10, 31);
            this.hdGr11.Name = "hdGr11";
            this.hdGr11.Size = new System.Drawing.Size(95, 14);
            this.hdGr11.TabStop = false;
            this.hdGr11.Text = "Login Name";
            // 
            // hdGr12
            // 
            this.hdGr12.BackColor = System.Drawing.Color.Pink;
            this.hdGr12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hdGr12.ForeColor = System.Drawing.Color.Black;
            this.hdGr12.Location = new System.Drawing.Point(110, 31);
            this.hdGr12.Name = "hdGr12";
            this.hdGr12.Size = new System.Drawing.Size(175, 14);
            this.hdGr12.TabStop = false;
            this.hdGr12.Text = "Full Name";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            this.Grid1.AlternatingRowsDefaultCellStyle = style;
            this.Grid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(237)))));
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(199)))), ((int)(((byte)(217)))));
            style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style2.ForeColor = System.Drawing.SystemColors.WindowText;
            style2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = style2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = System.Drawing.SystemColors.Window;
            style3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            style3.ForeColor = System.Drawing.SystemColors.ControlText;
            style3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            style3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style3;
            this.Grid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid1.Location = new System.Drawing.Point(8, 28);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            style4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(237)))));
            this.Grid1.RowsDefaultCellStyle = style4;
            this.Grid1.RowTemplate.Height = 18;
            this.Grid1.RowTemplate.ReadOnly = true;
            this.Grid1.Size = new System.Drawing.Size(284, 408);
            this.Grid1.TabIndex = 0;
            this.Grid1.TabStop = false;
            this.Grid1.SelectionChanged += new System.EventHandler(this.Grid1_SelectionChanged);
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.lbT1);
            this.Grp2.Controls.Add(this.tabControl1);
            this.Grp2.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp2.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp2.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp2.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp2.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp2.Location = new System.Drawing.Point(320, 10);
            this.Grp2.Name = "Grp2";
            this.Grp2.Size = new System.Drawing.Size(433, 445);
            this.Grp2.TabIndex = 2;
            this.Grp2.TabStop = false;
            this.Grp2.Text = "Permissions";
            this.Grp2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp2.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp2.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp2.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // lbG2
            // 
            this.lbG2.BackColor = System.Drawing.Color.Pink;
            this.lbG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG2.ForeColor = System.Drawing.Color.Black;
            this.lbG2.Location = new System.Drawing.Point(8, 4);
            this.lbG2.Name = "lbG2";
            this.lbG2.Size = new System.Drawing.Size(200, 14);
            this.lbG2.TabStop = false;
            this.lbG2.Tag = "";
            this.lbG2.Text = "Permissions";
            // 
            // lbT1
            // 
            this.lbT1.BackColor = System.Drawing.Color.Pink;
            this.lbT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbT1.ForeColor = System.Drawing.Color.Black;
            this.lbT1.Location = new System.Drawing.Point(12, 31);
            this.lbT1.Name = "lbT1";
            this.lbT1.Size = new System.Drawing.Size(150, 14);
            this.lbT1.TabStop = false;
            this.lbT1.Text = "Administrators";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(8, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(417, 408);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.stateTreeView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(409, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Administrators";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // stateTreeView1
            // 
            this.stateTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stateTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateTreeView1.Font = new System.Drawing.Font("Verdana", 8F);
            this.stateTreeView1.Location = new System.Drawing.Point(3, 3);
            this.stateTreeView1.Name = "stateTreeView1";
            this.stateTreeView1.Size = new System.Drawing.Size(403, 376);
            this.stateTreeView1.TabIndex = 0;
            this.stateTreeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.stateTreeView1_AfterCheck);
            // 
            // ucLblCaptions1
            // 
            this.ucLblCaptions1.Location = new System.Drawing.Point(10, 469);
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.ucLblCaptions1.Size = new System.Drawing.Size(60, 20);
            this.ucLblCaptions1.TabStop = false;
            this.ucLblCaptions1.Visible = false;
            // 
            // lbFrmTit
            // 
            this.lbFrmTit.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFrmTit.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit.Location = new System.Drawing.Point(80, 472);
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.Size = new System.Drawing.Size(200, 14);
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Tag = "";
            this.lbFrmTit.Text = "User Permissions";
            // 
            // txBtnOk
            // 
            this.txBtnOk.BackColor = System.Drawing.Color.Pink;
            this.txBtnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnOk.ForeColor = System.Drawing.Color.Black;
            this.txBtnOk.Location = new System.Drawing.Point(505, 472);
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.Size = new System.Drawing.Size(72, 14);
            this.txBtnOk.TabStop = false;
            this.txBtnOk.Text = "OK";
            // 
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = System.Drawing.Color.Pink;
            this.txBtnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.txBtnCancel.Location = new System.Drawing.Point(591, 472);
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.Size = new System.Drawing.Size(72, 14);
            this.txBtnCancel.TabStop = false;
            this.txBtnCancel.Text = "Cancel";
            // 
            // txBtnApply
            // 
            this.txBtnApply.BackColor = System.Drawing.Color.Pink;
            this.txBtnApply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnApply.ForeColor = System.Drawing.Color.Black;
            this.txBtnApply.Location = new System.Drawing.Point(677, 472);
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.Size = new System.Drawing.Size(72, 14);
            this.txBtnApply.TabStop = false;
            this.txBtnApply.Text = "Apply";
            // 
            // frmUserPermis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(763, 500);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPermis";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Permissions";
            this.Load += new System.EventHandler(this.frmUserPermis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserPermis_FormClosing);
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
