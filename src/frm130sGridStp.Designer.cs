namespace ixnolix
{
    partial class frm130sGridStp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm130sGridStp));
            this.btnClose = new System.Windows.Forms.Button();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.Wd1_18 = new System.Windows.Forms.TextBox();
            this.Wd1_17 = new System.Windows.Forms.TextBox();
            this.Wd1_16 = new System.Windows.Forms.TextBox();
            this.Wd1_15 = new System.Windows.Forms.TextBox();
            this.Idx1_18 = new System.Windows.Forms.TextBox();
            this.Idx1_17 = new System.Windows.Forms.TextBox();
            this.Idx1_16 = new System.Windows.Forms.TextBox();
            this.Idx1_15 = new System.Windows.Forms.TextBox();
            this.Wd1_13 = new System.Windows.Forms.TextBox();
            this.Wd1_12 = new System.Windows.Forms.TextBox();
            this.Wd1_11 = new System.Windows.Forms.TextBox();
            this.Wd1_10 = new System.Windows.Forms.TextBox();
            this.Wd1_09 = new System.Windows.Forms.TextBox();
            this.Wd1_08 = new System.Windows.Forms.TextBox();
            this.Idx1_13 = new System.Windows.Forms.TextBox();
            this.Idx1_12 = new System.Windows.Forms.TextBox();
            this.Idx1_11 = new System.Windows.Forms.TextBox();
            this.Idx1_10 = new System.Windows.Forms.TextBox();
            this.Idx1_09 = new System.Windows.Forms.TextBox();
            this.Idx1_08 = new System.Windows.Forms.TextBox();
            this.Wd1_00 = new System.Windows.Forms.TextBox();
            this.Wd1_06 = new System.Windows.Forms.TextBox();
            this.Wd1_05 = new System.Windows.Forms.TextBox();
            this.Wd1_04 = new System.Windows.Forms.TextBox();
            this.Wd1_03 = new System.Windows.Forms.TextBox();
            this.Wd1_02 = new System.Windows.Forms.TextBox();
            this.Idx1_06 = new System.Windows.Forms.TextBox();
            this.Idx1_05 = new System.Windows.Forms.TextBox();
            this.Idx1_04 = new System.Windows.Forms.TextBox();
            this.Idx1_03 = new System.Windows.Forms.TextBox();
            this.Idx1_02 = new System.Windows.Forms.TextBox();
            this.Idx1_01 = new System.Windows.Forms.TextBox();
            this.Wd1_14 = new System.Windows.Forms.TextBox();
            this.lb1_7 = new System.Windows.Forms.TextBox();
            this.lb1_8 = new System.Windows.Forms.TextBox();
            this.lb1_9 = new System.Windows.Forms.TextBox();
            this.Idx1_14 = new System.Windows.Forms.TextBox();
            this.Wd1_07 = new System.Windows.Forms.TextBox();
            this.lb1_4 = new System.Windows.Forms.TextBox();
            this.lb1_5 = new System.Windows.Forms.TextBox();
            this.lb1_6 = new System.Windows.Forms.TextBox();
            this.Idx1_07 = new System.Windows.Forms.TextBox();
            this.Wd1_01 = new System.Windows.Forms.TextBox();
            this.lb1_1 = new System.Windows.Forms.TextBox();
            this.lb1_2 = new System.Windows.Forms.TextBox();
            this.lb1_3 = new System.Windows.Forms.TextBox();
            this.Idx1_00 = new System.Windows.Forms.TextBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.txBtnSave = new System.Windows.Forms.TextBox();
            this.hd_118 = new System.Windows.Forms.TextBox();
            this.hd_117 = new System.Windows.Forms.TextBox();
            this.hd_116 = new System.Windows.Forms.TextBox();
            this.hd_115 = new System.Windows.Forms.TextBox();
            this.hd_114 = new System.Windows.Forms.TextBox();
            this.hd_113 = new System.Windows.Forms.TextBox();
            this.hd_112 = new System.Windows.Forms.TextBox();
            this.hd_111 = new System.Windows.Forms.TextBox();
            this.hd_110 = new System.Windows.Forms.TextBox();
            this.hd_109 = new System.Windows.Forms.TextBox();
            this.hd_108 = new System.Windows.Forms.TextBox();
            this.hd_107 = new System.Windows.Forms.TextBox();
            this.hd_106 = new System.Windows.Forms.TextBox();
            this.hd_105 = new System.Windows.Forms.TextBox();
            this.hd_104 = new System.Windows.Forms.TextBox();
            this.hd_103 = new System.Windows.Forms.TextBox();
            this.hd_102 = new System.Windows.Forms.TextBox();
            this.hd_101 = new System.Windows.Forms.TextBox();
            this.hd_100 = new System.Windows.Forms.TextBox();
            this.chk1_18 = new System.Windows.Forms.CheckBox();
            this.chk1_17 = new System.Windows.Forms.CheckBox();
            this.chk1_16 = new System.Windows.Forms.CheckBox();
            this.chk1_15 = new System.Windows.Forms.CheckBox();
            this.chk1_14 = new System.Windows.Forms.CheckBox();
            this.chk1_13 = new System.Windows.Forms.CheckBox();
            this.chk1_12 = new System.Windows.Forms.CheckBox();
            this.chk1_11 = new System.Windows.Forms.CheckBox();
            this.chk1_10 = new System.Windows.Forms.CheckBox();
            this.chk1_9 = new System.Windows.Forms.CheckBox();
            this.chk1_8 = new System.Windows.Forms.CheckBox();
            this.chk1_7 = new System.Windows.Forms.CheckBox();
            this.chk1_6 = new System.Windows.Forms.CheckBox();
            this.chk1_5 = new System.Windows.Forms.CheckBox();
            this.chk1_4 = new System.Windows.Forms.CheckBox();
            this.chk1_3 = new System.Windows.Forms.CheckBox();
            this.chk1_2 = new System.Windows.Forms.CheckBox();
            this.chk1_1 = new System.Windows.Forms.CheckBox();
            this.chk1_0 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txBtnClose = new System.Windows.Forms.TextBox();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.Grp0.SuspendLayout();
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
            // Grp0
            // 
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp0.Controls.Add(this.Wd1_18);
            this.Grp0.Controls.Add(this.Wd1_17);
            this.Grp0.Controls.Add(this.Wd1_16);
            this.Grp0.Controls.Add(this.Wd1_15);
            this.Grp0.Controls.Add(this.Idx1_18);
            this.Grp0.Controls.Add(this.Idx1_17);
            this.Grp0.Controls.Add(this.Idx1_16);
            this.Grp0.Controls.Add(this.Idx1_15);
            this.Grp0.Controls.Add(this.Wd1_13);
            this.Grp0.Controls.Add(this.Wd1_12);
            this.Grp0.Controls.Add(this.Wd1_11);
            this.Grp0.Controls.Add(this.Wd1_10);
            this.Grp0.Controls.Add(this.Wd1_09);
            this.Grp0.Controls.Add(this.Wd1_08);
            this.Grp0.Controls.Add(this.Idx1_13);
            this.Grp0.Controls.Add(this.Idx1_12);
            this.Grp0.Controls.Add(this.Idx1_11);
            this.Grp0.Controls.Add(this.Idx1_10);
            this.Grp0.Controls.Add(this.Idx1_09);
            this.Grp0.Controls.Add(this.Idx1_08);
            this.Grp0.Controls.Add(this.Wd1_00);
            this.Grp0.Controls.Add(this.Wd1_06);
            this.Grp0.Controls.Add(this.Wd1_05);
            this.Grp0.Controls.Add(this.Wd1_04);
            this.Grp0.Controls.Add(this.Wd1_03);
            this.Grp0.Controls.Add(this.Wd1_02);
            this.Grp0.Controls.Add(this.Idx1_06);
            this.Grp0.Controls.Add(this.Idx1_05);
            this.Grp0.Controls.Add(this.Idx1_04);
            this.Grp0.Controls.Add(this.Idx1_03);
            this.Grp0.Controls.Add(this.Idx1_02);
            this.Grp0.Controls.Add(this.Idx1_01);
            this.Grp0.Controls.Add(this.Wd1_14);
            this.Grp0.Controls.Add(this.lb1_7);
            this.Grp0.Controls.Add(this.lb1_8);
            this.Grp0.Controls.Add(this.lb1_9);
            this.Grp0.Controls.Add(this.Idx1_14);
            this.Grp0.Controls.Add(this.Wd1_07);
            this.Grp0.Controls.Add(this.lb1_4);
            this.Grp0.Controls.Add(this.lb1_5);
            this.Grp0.Controls.Add(this.lb1_6);
            this.Grp0.Controls.Add(this.Idx1_07);
            this.Grp0.Controls.Add(this.Wd1_01);
            this.Grp0.Controls.Add(this.lb1_1);
            this.Grp0.Controls.Add(this.lb1_2);
            this.Grp0.Controls.Add(this.lb1_3);
            this.Grp0.Controls.Add(this.Idx1_00);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.txBtnSave);
            this.Grp0.Controls.Add(this.hd_118);
            this.Grp0.Controls.Add(this.hd_117);
            this.Grp0.Controls.Add(this.hd_116);
            this.Grp0.Controls.Add(this.hd_115);
            this.Grp0.Controls.Add(this.hd_114);
            this.Grp0.Controls.Add(this.hd_113);
            this.Grp0.Controls.Add(this.hd_112);
            this.Grp0.Controls.Add(this.hd_111);
            this.Grp0.Controls.Add(this.hd_110);
            this.Grp0.Controls.Add(this.hd_109);
            this.Grp0.Controls.Add(this.hd_108);
            this.Grp0.Controls.Add(this.hd_107);
            this.Grp0.Controls.Add(this.hd_106);
            this.Grp0.Controls.Add(this.hd_105);
            this.Grp0.Controls.Add(this.hd_104);
            this.Grp0.Controls.Add(this.hd_103);
            this.Grp0.Controls.Add(this.hd_102);
            this.Grp0.Controls.Add(this.hd_101);
            this.Grp0.Controls.Add(this.hd_100);
            this.Grp0.Controls.Add(this.chk1_18);
            this.Grp0.Controls.Add(this.chk1_17);
            this.Grp0.Controls.Add(this.chk1_16);
            this.Grp0.Controls.Add(this.chk1_15);
            this.Grp0.Controls.Add(this.chk1_14);
            this.Grp0.Controls.Add(this.chk1_13);
            this.Grp0.Controls.Add(this.chk1_12);
            this.Grp0.Controls.Add(this.chk1_11);
            this.Grp0.Controls.Add(this.chk1_10);
            this.Grp0.Controls.Add(this.chk1_9);
            this.Grp0.Controls.Add(this.chk1_8);
            this.Grp0.Controls.Add(this.chk1_7);
            this.Grp0.Controls.Add(this.chk1_6);
            this.Grp0.Controls.Add(this.chk1_5);
            this.Grp0.Controls.Add(this.chk1_4);
            this.Grp0.Controls.Add(this.chk1_3);
            this.Grp0.Controls.Add(this.chk1_2);
            this.Grp0.Controls.Add(this.chk1_1);
            this.Grp0.Controls.Add(this.chk1_0);
            this.Grp0.Controls.Add(this.btnSave);
            this.Grp0.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp0.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp0.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp0.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp0.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp0.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp0.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // Wd1_18
            // 
            resources.ApplyResources(this.Wd1_18, "Wd1_18");
            this.Wd1_18.BackColor = System.Drawing.Color.Pink;
            this.Wd1_18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_18.Name = "Wd1_18";
            // 
            // Wd1_17
            // 
            resources.ApplyResources(this.Wd1_17, "Wd1_17");
            this.Wd1_17.BackColor = System.Drawing.Color.Pink;
            this.Wd1_17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_17.Name = "Wd1_17";
            // 
            // Wd1_16
            // 
            resources.ApplyResources(this.Wd1_16, "Wd1_16");
            this.Wd1_16.BackColor = System.Drawing.Color.Pink;
            this.Wd1_16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_16.Name = "Wd1_16";
            // 
            // Wd1_15
            // 
            resources.ApplyResources(this.Wd1_15, "Wd1_15");
            this.Wd1_15.BackColor = System.Drawing.Color.Pink;
            this.Wd1_15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_15.Name = "Wd1_15";
            // 
            // Idx1_18
            // 
            resources.ApplyResources(this.Idx1_18, "Idx1_18");
            this.Idx1_18.BackColor = System.Drawing.Color.Pink;
            this.Idx1_18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_18.Name = "Idx1_18";
            // 
            // Idx1_17
            // 
            resources.ApplyResources(this.Idx1_17, "Idx1_17");
            this.Idx1_17.BackColor = System.Drawing.Color.Pink;
            this.Idx1_17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_17.Name = "Idx1_17";
            // 
            // Idx1_16
            // 
            resources.ApplyResources(this.Idx1_16, "Idx1_16");
            this.Idx1_16.BackColor = System.Drawing.Color.Pink;
            this.Idx1_16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_16.Name = "Idx1_16";
            // 
            // Idx1_15
            // 
            resources.ApplyResources(this.Idx1_15, "Idx1_15");
            this.Idx1_15.BackColor = System.Drawing.Color.Pink;
            this.Idx1_15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_15.Name = "Idx1_15";
            // 
            // Wd1_13
            // 
            resources.ApplyResources(this.Wd1_13, "Wd1_13");
            this.Wd1_13.BackColor = System.Drawing.Color.Pink;
            this.Wd1_13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_13.Name = "Wd1_13";
            // 
            // Wd1_12
            // 
            resources.ApplyResources(this.Wd1_12, "Wd1_12");
            this.Wd1_12.BackColor = System.Drawing.Color.Pink;
            this.Wd1_12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_12.Name = "Wd1_12";
            // 
            // Wd1_11
            // 
            resources.ApplyResources(this.Wd1_11, "Wd1_11");
            this.Wd1_11.BackColor = System.Drawing.Color.Pink;
            this.Wd1_11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_11.Name = "Wd1_11";
            // 
            // Wd1_10
            // 
            resources.ApplyResources(this.Wd1_10, "Wd1_10");
            this.Wd1_10.BackColor = System.Drawing.Color.Pink;
            this.Wd1_10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_10.Name = "Wd1_10";
            // 
            // Wd1_09
            // 
            resources.ApplyResources(this.Wd1_09, "Wd1_09");
            this.Wd1_09.BackColor = System.Drawing.Color.Pink;
            this.Wd1_09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_09.Name = "Wd1_09";
            // 
            // Wd1_08
            // 
            resources.ApplyResources(this.Wd1_08, "Wd1_08");
            this.Wd1_08.BackColor = System.Drawing.Color.Pink;
            this.Wd1_08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_08.Name = "Wd1_08";
            // 
            // Idx1_13
            // 
            resources.ApplyResources(this.Idx1_13, "Idx1_13");
            this.Idx1_13.BackColor = System.Drawing.Color.Pink;
            this.Idx1_13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_13.Name = "Idx1_13";
            // 
            // Idx1_12
            // 
            resources.ApplyResources(this.Idx1_12, "Idx1_12");
            this.Idx1_12.BackColor = System.Drawing.Color.Pink;
            this.Idx1_12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_12.Name = "Idx1_12";
            // 
            // Idx1_11
            // 
            resources.ApplyResources(this.Idx1_11, "Idx1_11");
            this.Idx1_11.BackColor = System.Drawing.Color.Pink;
            this.Idx1_11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_11.Name = "Idx1_11";
            // 
            // Idx1_10
            // 
            resources.ApplyResources(this.Idx1_10, "Idx1_10");
            this.Idx1_10.BackColor = System.Drawing.Color.Pink;
            this.Idx1_10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_10.Name = "Idx1_10";
            // 
            // Idx1_09
            // 
            resources.ApplyResources(this.Idx1_09, "Idx1_09");
            this.Idx1_09.BackColor = System.Drawing.Color.Pink;
            this.Idx1_09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_09.Name = "Idx1_09";
            // 
            // Idx1_08
            // 
            resources.ApplyResources(this.Idx1_08, "Idx1_08");
            this.Idx1_08.BackColor = System.Drawing.Color.Pink;
            this.Idx1_08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_08.Name = "Idx1_08";
            // 
            // Wd1_00
            // 
            resources.ApplyResources(this.Wd1_00, "Wd1_00");
            this.Wd1_00.BackColor = System.Drawing.Color.Pink;
            this.Wd1_00.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_00.Name = "Wd1_00";
            // 
            // Wd1_06
            // 
            resources.ApplyResources(this.Wd1_06, "Wd1_06");
            this.Wd1_06.BackColor = System.Drawing.Color.Pink;
            this.Wd1_06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_06.Name = "Wd1_06";
            // 
            // Wd1_05
            // 
            resources.ApplyResources(this.Wd1_05, "Wd1_05");
            this.Wd1_05.BackColor = System.Drawing.Color.Pink;
            this.Wd1_05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_05.Name = "Wd1_05";
            // 
            // Wd1_04
            // 
            resources.ApplyResources(this.Wd1_04, "Wd1_04");
            this.Wd1_04.BackColor = System.Drawing.Color.Pink;
            this.Wd1_04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_04.Name = "Wd1_04";
            // 
            // Wd1_03
            // 
            resources.ApplyResources(this.Wd1_03, "Wd1_03");
            this.Wd1_03.BackColor = System.Drawing.Color.Pink;
            this.Wd1_03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_03.Name = "Wd1_03";
            // 
            // Wd1_02
            // 
            resources.ApplyResources(this.Wd1_02, "Wd1_02");
            this.Wd1_02.BackColor = System.Drawing.Color.Pink;
            this.Wd1_02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_02.Name = "Wd1_02";
            // 
            // Idx1_06
            // 
            resources.ApplyResources(this.Idx1_06, "Idx1_06");
            this.Idx1_06.BackColor = System.Drawing.Color.Pink;
            this.Idx1_06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_06.Name = "Idx1_06";
            // 
            // Idx1_05
            // 
            resources.ApplyResources(this.Idx1_05, "Idx1_05");
            this.Idx1_05.BackColor = System.Drawing.Color.Pink;
            this.Idx1_05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_05.Name = "Idx1_05";
            // 
            // Idx1_04
            // 
            resources.ApplyResources(this.Idx1_04, "Idx1_04");
            this.Idx1_04.BackColor = System.Drawing.Color.Pink;
            this.Idx1_04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_04.Name = "Idx1_04";
            // 
            // Idx1_03
            // 
            resources.ApplyResources(this.Idx1_03, "Idx1_03");
            this.Idx1_03.BackColor = System.Drawing.Color.Pink;
            this.Idx1_03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_03.Name = "Idx1_03";
            // 
            // Idx1_02
            // 
            resources.ApplyResources(this.Idx1_02, "Idx1_02");
            this.Idx1_02.BackColor = System.Drawing.Color.Pink;
            this.Idx1_02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_02.Name = "Idx1_02";
            // 
            // Idx1_01
            // 
            resources.ApplyResources(this.Idx1_01, "Idx1_01");
            this.Idx1_01.BackColor = System.Drawing.Color.Pink;
            this.Idx1_01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_01.Name = "Idx1_01";
            // 
            // Wd1_14
            // 
            resources.ApplyResources(this.Wd1_14, "Wd1_14");
            this.Wd1_14.BackColor = System.Drawing.Color.Pink;
            this.Wd1_14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_14.Name = "Wd1_14";
            // 
            // lb1_7
            // 
            resources.ApplyResources(this.lb1_7, "lb1_7");
            this.lb1_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_7.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_7.Name = "lb1_7";
            this.lb1_7.TabStop = false;
            // 
            // lb1_8
            // 
            resources.ApplyResources(this.lb1_8, "lb1_8");
            this.lb1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_8.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_8.Name = "lb1_8";
            this.lb1_8.TabStop = false;
            // 
            // lb1_9
            // 
            resources.ApplyResources(this.lb1_9, "lb1_9");
            this.lb1_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_9.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_9.Name = "lb1_9";
            this.lb1_9.TabStop = false;
            // 
            // Idx1_14
            // 
            resources.ApplyResources(this.Idx1_14, "Idx1_14");
            this.Idx1_14.BackColor = System.Drawing.Color.Pink;
            this.Idx1_14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_14.Name = "Idx1_14";
            // 
            // Wd1_07
            // 
            resources.ApplyResources(this.Wd1_07, "Wd1_07");
            this.Wd1_07.BackColor = System.Drawing.Color.Pink;
            this.Wd1_07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_07.Name = "Wd1_07";
            // 
            // lb1_4
            // 
            resources.ApplyResources(this.lb1_4, "lb1_4");
            this.lb1_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_4.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_4.Name = "lb1_4";
            this.lb1_4.TabStop = false;
            // 
            // lb1_5
            // 
            resources.ApplyResources(this.lb1_5, "lb1_5");
            this.lb1_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_5.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_5.Name = "lb1_5";
            this.lb1_5.TabStop = false;
            // 
            // lb1_6
            // 
            resources.ApplyResources(this.lb1_6, "lb1_6");
            this.lb1_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_6.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_6.Name = "lb1_6";
            this.lb1_6.TabStop = false;
            // 
            // Idx1_07
            // 
            resources.ApplyResources(this.Idx1_07, "Idx1_07");
            this.Idx1_07.BackColor = System.Drawing.Color.Pink;
            this.Idx1_07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_07.Name = "Idx1_07";
            // 
            // Wd1_01
            // 
            resources.ApplyResources(this.Wd1_01, "Wd1_01");
            this.Wd1_01.BackColor = System.Drawing.Color.Pink;
            this.Wd1_01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Wd1_01.Name = "Wd1_01";
            // 
            // lb1_1
            // 
            resources.ApplyResources(this.lb1_1, "lb1_1");
            this.lb1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_1.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_1.Name = "lb1_1";
            this.lb1_1.TabStop = false;
            // 
            // lb1_2
            // 
            resources.ApplyResources(this.lb1_2, "lb1_2");
            this.lb1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_2.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_2.Name = "lb1_2";
            this.lb1_2.TabStop = false;
            // 
            // lb1_3
            // 
            resources.ApplyResources(this.lb1_3, "lb1_3");
            this.lb1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1_3.ForeColor = System.Drawing.Color.DimGray;
            this.lb1_3.Name = "lb1_3";
            this.lb1_3.TabStop = false;
            // 
            // Idx1_00
            // 
            resources.ApplyResources(this.Idx1_00, "Idx1_00");
            this.Idx1_00.BackColor = System.Drawing.Color.Pink;
            this.Idx1_00.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Idx1_00.Name = "Idx1_00";
            // 
            // lbG0
            // 
            resources.ApplyResources(this.lbG0, "lbG0");
            this.lbG0.BackColor = System.Drawing.Color.Pink;
            this.lbG0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG0.ForeColor = System.Drawing.Color.Black;
            this.lbG0.Name = "lbG0";
            this.lbG0.TabStop = false;
            this.lbG0.Tag = "";
            // 
            // txBtnSave
            // 
            resources.ApplyResources(this.txBtnSave, "txBtnSave");
            this.txBtnSave.BackColor = System.Drawing.Color.Pink;
            this.txBtnSave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnSave.ForeColor = System.Drawing.Color.Black;
            this.txBtnSave.Name = "txBtnSave";
            this.txBtnSave.TabStop = false;
            // 
            // hd_118
            // 
            resources.ApplyResources(this.hd_118, "hd_118");
            this.hd_118.BackColor = System.Drawing.Color.Pink;
            this.hd_118.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_118.ForeColor = System.Drawing.Color.Black;
            this.hd_118.Name = "hd_118";
            this.hd_118.TabStop = false;
            // 
            // hd_117
            // 
            resources.ApplyResources(this.hd_117, "hd_117");
            this.hd_117.BackColor = System.Drawing.Color.Pink;
            this.hd_117.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_117.ForeColor = System.Drawing.Color.Black;
            this.hd_117.Name = "hd_117";
            this.hd_117.TabStop = false;
            // 
            // hd_116
            // 
            resources.ApplyResources(this.hd_116, "hd_116");
            this.hd_116.BackColor = System.Drawing.Color.Pink;
            this.hd_116.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_116.ForeColor = System.Drawing.Color.Black;
            this.hd_116.Name = "hd_116";
            this.hd_116.TabStop = false;
            // 
            // hd_115
            // 
            resources.ApplyResources(this.hd_115, "hd_115");
            this.hd_115.BackColor = System.Drawing.Color.Pink;
            this.hd_115.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_115.ForeColor = System.Drawing.Color.Black;
            this.hd_115.Name = "hd_115";
            this.hd_115.TabStop = false;
            // 
            // hd_114
            // 
            resources.ApplyResources(this.hd_114, "hd_114");
            this.hd_114.BackColor = System.Drawing.Color.Pink;
            this.hd_114.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_114.ForeColor = System.Drawing.Color.Black;
            this.hd_114.Name = "hd_114";
            this.hd_114.TabStop = false;
            // 
            // hd_113
            // 
            resources.ApplyResources(this.hd_113, "hd_113");
            this.hd_113.BackColor = System.Drawing.Color.Pink;
            this.hd_113.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_113.ForeColor = System.Drawing.Color.Black;
            this.hd_113.Name = "hd_113";
            this.hd_113.TabStop = false;
            // 
            // hd_112
            // 
            resources.ApplyResources(this.hd_112, "hd_112");
            this.hd_112.BackColor = System.Drawing.Color.Pink;
            this.hd_112.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_112.ForeColor = System.Drawing.Color.Black;
            this.hd_112.Name = "hd_112";
            this.hd_112.TabStop = false;
            // 
            // hd_111
            // 
            resources.ApplyResources(this.hd_111, "hd_111");
            this.hd_111.BackColor = System.Drawing.Color.Pink;
            this.hd_111.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_111.ForeColor = System.Drawing.Color.Black;
            this.hd_111.Name = "hd_111";
            this.hd_111.TabStop = false;
            // 
            // hd_110
            // 
            resources.ApplyResources(this.hd_110, "hd_110");
            this.hd_110.BackColor = System.Drawing.Color.Pink;
            this.hd_110.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_110.ForeColor = System.Drawing.Color.Black;
            this.hd_110.Name = "hd_110";
            this.hd_110.TabStop = false;
            // 
            // hd_109
            // 
            resources.ApplyResources(this.hd_109, "hd_109");
            this.hd_109.BackColor = System.Drawing.Color.Pink;
            this.hd_109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_109.ForeColor = System.Drawing.Color.Black;
            this.hd_109.Name = "hd_109";
            this.hd_109.TabStop = false;
            // 
            // hd_108
            // 
            resources.ApplyResources(this.hd_108, "hd_108");
            this.hd_108.BackColor = System.Drawing.Color.Pink;
            this.hd_108.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_108.ForeColor = System.Drawing.Color.Black;
            this.hd_108.Name = "hd_108";
            this.hd_108.TabStop = false;
            // 
            // hd_107
            // 
            resources.ApplyResources(this.hd_107, "hd_107");
            this.hd_107.BackColor = System.Drawing.Color.Pink;
            this.hd_107.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_107.ForeColor = System.Drawing.Color.Black;
            this.hd_107.Name = "hd_107";
            this.hd_107.TabStop = false;
            // 
            // hd_106
            // 
            resources.ApplyResources(this.hd_106, "hd_106");
            this.hd_106.BackColor = System.Drawing.Color.Pink;
            this.hd_106.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_106.ForeColor = System.Drawing.Color.Black;
            this.hd_106.Name = "hd_106";
            this.hd_106.TabStop = false;
            // 
            // hd_105
            // 
            resources.ApplyResources(this.hd_105, "hd_105");
            this.hd_105.BackColor = System.Drawing.Color.Pink;
            this.hd_105.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_105.ForeColor = System.Drawing.Color.Black;
            this.hd_105.Name = "hd_105";
            this.hd_105.TabStop = false;
            // 
            // hd_104
            // 
            resources.ApplyResources(this.hd_104, "hd_104");
            this.hd_104.BackColor = System.Drawing.Color.Pink;
            this.hd_104.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_104.ForeColor = System.Drawing.Color.Black;
            this.hd_104.Name = "hd_104";
            this.hd_104.TabStop = false;
            // 
            // hd_103
            // 
            resources.ApplyResources(this.hd_103, "hd_103");
            this.hd_103.BackColor = System.Drawing.Color.Pink;
            this.hd_103.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_103.ForeColor = System.Drawing.Color.Black;
            this.hd_103.Name = "hd_103";
            this.hd_103.TabStop = false;
            // 
            // hd_102
            // 
            resources.ApplyResources(this.hd_102, "hd_102");
            this.hd_102.BackColor = System.Drawing.Color.Pink;
            this.hd_102.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_102.ForeColor = System.Drawing.Color.Black;
            this.hd_102.Name = "hd_102";
            this.hd_102.TabStop = false;
            // 
            // hd_101
            // 
            resources.ApplyResources(this.hd_101, "hd_101");
            this.hd_101.BackColor = System.Drawing.Color.Pink;
            this.hd_101.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_101.ForeColor = System.Drawing.Color.Black;
            this.hd_101.Name = "hd_101";
            this.hd_101.TabStop = false;
            // 
            // hd_100
            // 
            resources.ApplyResources(this.hd_100, "hd_100");
            this.hd_100.BackColor = System.Drawing.Color.Pink;
            this.hd_100.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hd_100.ForeColor = System.Drawing.Color.Black;
            this.hd_100.Name = "hd_100";
            this.hd_100.TabStop = false;
            // 
            // chk1_18
            // 
            resources.ApplyResources(this.chk1_18, "chk1_18");
            this.chk1_18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_18.Name = "chk1_18";
            this.chk1_18.UseVisualStyleBackColor = false;
            // 
            // chk1_17
            // 
            resources.ApplyResources(this.chk1_17, "chk1_17");
            this.chk1_17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_17.Name = "chk1_17";
            this.chk1_17.UseVisualStyleBackColor = false;
            // 
            // chk1_16
            // 
            resources.ApplyResources(this.chk1_16, "chk1_16");
            this.chk1_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_16.Name = "chk1_16";
            this.chk1_16.UseVisualStyleBackColor = false;
            // 
            // chk1_15
            // 
            resources.ApplyResources(this.chk1_15, "chk1_15");
            this.chk1_15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_15.Name = "chk1_15";
            this.chk1_15.UseVisualStyleBackColor = false;
            // 
            // chk1_14
            // 
            resources.ApplyResources(this.chk1_14, "chk1_14");
            this.chk1_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_14.Name = "chk1_14";
            this.chk1_14.UseVisualStyleBackColor = false;
            // 
            // chk1_13
            // 
            resources.ApplyResources(this.chk1_13, "chk1_13");
            this.chk1_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_13.Name = "chk1_13";
            this.chk1_13.UseVisualStyleBackColor = false;
            // 
            // chk1_12
            // 
            resources.ApplyResources(this.chk1_12, "chk1_12");
            this.chk1_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_12.Name = "chk1_12";
            this.chk1_12.UseVisualStyleBackColor = false;
            // 
            // chk1_11
            // 
            resources.ApplyResources(this.chk1_11, "chk1_11");
            this.chk1_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_11.Name = "chk1_11";
            this.chk1_11.UseVisualStyleBackColor = false;
            // 
            // chk1_10
            // 
            resources.ApplyResources(this.chk1_10, "chk1_10");
            this.chk1_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_10.Name = "chk1_10";
            this.chk1_10.UseVisualStyleBackColor = false;
            // 
            // chk1_9
            // 
            resources.ApplyResources(this.chk1_9, "chk1_9");
            this.chk1_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_9.Name = "chk1_9";
            this.chk1_9.UseVisualStyleBackColor = false;
            // 
            // chk1_8
            // 
            resources.ApplyResources(this.chk1_8, "chk1_8");
            this.chk1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_8.Name = "chk1_8";
            this.chk1_8.UseVisualStyleBackColor = false;
            // 
            // chk1_7
            // 
            resources.ApplyResources(this.chk1_7, "chk1_7");
            this.chk1_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_7.Name = "chk1_7";
            this.chk1_7.UseVisualStyleBackColor = false;
            // 
            // chk1_6
            // 
            resources.ApplyResources(this.chk1_6, "chk1_6");
            this.chk1_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_6.Name = "chk1_6";
            this.chk1_6.UseVisualStyleBackColor = false;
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
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            // lbFrmTit
            // 
            resources.ApplyResources(this.lbFrmTit, "lbFrmTit");
            this.lbFrmTit.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFrmTit.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Tag = "";
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // frm130sGridStp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm130sGridStp";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm130sGridStp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm130sGridStp_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm130sGridStp_FormClosing);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The LodBar 'on page'
        /// </summary>
        public UserControls.LodBar LodBar1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chk1_1;
        private System.Windows.Forms.CheckBox chk1_0;
        private System.Windows.Forms.CheckBox chk1_3;
        private System.Windows.Forms.CheckBox chk1_2;
        private System.Windows.Forms.CheckBox chk1_18;
        private System.Windows.Forms.CheckBox chk1_17;
        private System.Windows.Forms.CheckBox chk1_16;
        private System.Windows.Forms.CheckBox chk1_15;
        private System.Windows.Forms.CheckBox chk1_14;
        private System.Windows.Forms.CheckBox chk1_12;
        private System.Windows.Forms.CheckBox chk1_11;
        private System.Windows.Forms.CheckBox chk1_10;
        private System.Windows.Forms.CheckBox chk1_9;
        private System.Windows.Forms.CheckBox chk1_8;
        private System.Windows.Forms.CheckBox chk1_7;
        private System.Windows.Forms.CheckBox chk1_6;
        private System.Windows.Forms.CheckBox chk1_5;
        private System.Windows.Forms.CheckBox chk1_4;
        private System.Windows.Forms.CheckBox chk1_13;
        private System.Windows.Forms.TextBox hd_101;
        private System.Windows.Forms.TextBox hd_100;
        private System.Windows.Forms.TextBox hd_118;
        private System.Windows.Forms.TextBox hd_117;
        private System.Windows.Forms.TextBox hd_116;
        private System.Windows.Forms.TextBox hd_115;
        private System.Windows.Forms.TextBox hd_114;
        private System.Windows.Forms.TextBox hd_113;
        private System.Windows.Forms.TextBox hd_112;
        private System.Windows.Forms.TextBox hd_111;
        private System.Windows.Forms.TextBox hd_110;
        private System.Windows.Forms.TextBox hd_109;
        private System.Windows.Forms.TextBox hd_108;
        private System.Windows.Forms.TextBox hd_107;
        private System.Windows.Forms.TextBox hd_106;
        private System.Windows.Forms.TextBox hd_105;
        private System.Windows.Forms.TextBox hd_104;
        private System.Windows.Forms.TextBox hd_103;
        private System.Windows.Forms.TextBox hd_102;
        private System.Windows.Forms.TextBox txBtnSave;
        private System.Windows.Forms.TextBox txBtnClose;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox Idx1_00;
        private System.Windows.Forms.TextBox lb1_2;
        private System.Windows.Forms.TextBox lb1_3;
        private System.Windows.Forms.TextBox lb1_1;
        private System.Windows.Forms.TextBox Wd1_01;
        private System.Windows.Forms.TextBox Wd1_18;
        private System.Windows.Forms.TextBox Wd1_17;
        private System.Windows.Forms.TextBox Wd1_16;
        private System.Windows.Forms.TextBox Wd1_15;
        private System.Windows.Forms.TextBox Idx1_18;
        private System.Windows.Forms.TextBox Idx1_17;
        private System.Windows.Forms.TextBox Idx1_16;
        private System.Windows.Forms.TextBox Idx1_15;
        private System.Windows.Forms.TextBox Wd1_13;
        private System.Windows.Forms.TextBox Wd1_12;
        private System.Windows.Forms.TextBox Wd1_11;
        private System.Windows.Forms.TextBox Wd1_10;
        private System.Windows.Forms.TextBox Wd1_09;
        private System.Windows.Forms.TextBox Wd1_08;
        private System.Windows.Forms.TextBox Idx1_13;
        private System.Windows.Forms.TextBox Idx1_12;
        private System.Windows.Forms.TextBox Idx1_11;
        private System.Windows.Forms.TextBox Idx1_10;
        private System.Windows.Forms.TextBox Idx1_09;
        private System.Windows.Forms.TextBox Idx1_08;
        private System.Windows.Forms.TextBox Wd1_00;
        private System.Windows.Forms.TextBox Wd1_06;
        private System.Windows.Forms.TextBox Wd1_05;
        private System.Windows.Forms.TextBox Wd1_04;
        private System.Windows.Forms.TextBox Wd1_03;
        private System.Windows.Forms.TextBox Wd1_02;
        private System.Windows.Forms.TextBox Idx1_06;
        private System.Windows.Forms.TextBox Idx1_05;
        private System.Windows.Forms.TextBox Idx1_04;
        private System.Windows.Forms.TextBox Idx1_03;
        private System.Windows.Forms.TextBox Idx1_02;
        private System.Windows.Forms.TextBox Idx1_01;
        private System.Windows.Forms.TextBox Wd1_14;
        private System.Windows.Forms.TextBox lb1_7;
        private System.Windows.Forms.TextBox lb1_8;
        private System.Windows.Forms.TextBox lb1_9;
        private System.Windows.Forms.TextBox Idx1_14;
        private System.Windows.Forms.TextBox Wd1_07;
        private System.Windows.Forms.TextBox lb1_4;
        private System.Windows.Forms.TextBox lb1_5;
        private System.Windows.Forms.TextBox lb1_6;
        private System.Windows.Forms.TextBox Idx1_07;
        private System.Windows.Forms.TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;
    }
}
