namespace ixnolix
{
    partial class frm130Data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm130Data));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.hd_123 = new System.Windows.Forms.TextBox();
            this.chk1_23 = new System.Windows.Forms.CheckBox();
            this.hd_111 = new System.Windows.Forms.TextBox();
            this.chk1_11 = new System.Windows.Forms.CheckBox();
            this.hd_122 = new System.Windows.Forms.TextBox();
            this.hd_121 = new System.Windows.Forms.TextBox();
            this.hd_120 = new System.Windows.Forms.TextBox();
            this.hd_119 = new System.Windows.Forms.TextBox();
            this.chk1_22 = new System.Windows.Forms.CheckBox();
            this.chk1_21 = new System.Windows.Forms.CheckBox();
            this.chk1_20 = new System.Windows.Forms.CheckBox();
            this.chk1_19 = new System.Windows.Forms.CheckBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.txBtnExport = new System.Windows.Forms.TextBox();
            this.hd_124 = new System.Windows.Forms.TextBox();
            this.hd_118 = new System.Windows.Forms.TextBox();
            this.hd_117 = new System.Windows.Forms.TextBox();
            this.hd_116 = new System.Windows.Forms.TextBox();
            this.hd_115 = new System.Windows.Forms.TextBox();
            this.hd_114 = new System.Windows.Forms.TextBox();
            this.hd_113 = new System.Windows.Forms.TextBox();
            this.hd_112 = new System.Windows.Forms.TextBox();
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
            this.chk1_24 = new System.Windows.Forms.CheckBox();
            this.chk1_18 = new System.Windows.Forms.CheckBox();
            this.chk1_17 = new System.Windows.Forms.CheckBox();
            this.chk1_16 = new System.Windows.Forms.CheckBox();
            this.chk1_15 = new System.Windows.Forms.CheckBox();
            this.chk1_14 = new System.Windows.Forms.CheckBox();
            this.chk1_13 = new System.Windows.Forms.CheckBox();
            this.chk1_12 = new System.Windows.Forms.CheckBox();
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
            this.btnExport = new System.Windows.Forms.Button();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.chkSetDefault = new System.Windows.Forms.CheckBox();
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
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp0.Controls.Add(this.hd_123);
            this.Grp0.Controls.Add(this.chk1_23);
            this.Grp0.Controls.Add(this.hd_111);
            this.Grp0.Controls.Add(this.chk1_11);
            this.Grp0.Controls.Add(this.hd_122);
            this.Grp0.Controls.Add(this.hd_121);
            this.Grp0.Controls.Add(this.hd_120);
            this.Grp0.Controls.Add(this.hd_119);
            this.Grp0.Controls.Add(this.chk1_22);
            this.Grp0.Controls.Add(this.chk1_21);
            this.Grp0.Controls.Add(this.chk1_20);
            this.Grp0.Controls.Add(this.chk1_19);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.txBtnExport);
            this.Grp0.Controls.Add(this.hd_124);
            this.Grp0.Controls.Add(this.hd_118);
            this.Grp0.Controls.Add(this.hd_117);
            this.Grp0.Controls.Add(this.hd_116);
            this.Grp0.Controls.Add(this.hd_115);
            this.Grp0.Controls.Add(this.hd_114);
            this.Grp0.Controls.Add(this.hd_113);
            this.Grp0.Controls.Add(this.hd_112);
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
            this.Grp0.Controls.Add(this.chk1_24);
            this.Grp0.Controls.Add(this.chk1_18);
            this.Grp0.Controls.Add(this.chk1_17);
            this.Grp0.Controls.Add(this.chk1_16);
            this.Grp0.Controls.Add(this.chk1_15);
            this.Grp0.Controls.Add(this.chk1_14);
            this.Grp0.Controls.Add(this.chk1_13);
            this.Grp0.Controls.Add(this.chk1_12);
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
            this.Grp0.Controls.Add(this.btnExport);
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
            // hd_123
            // 
            this.hd_123.BackColor = System.Drawing.Color.Pink;
            this.hd_123.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_123, "hd_123");
            this.hd_123.ForeColor = System.Drawing.Color.Black;
            this.hd_123.Name = "hd_123";
            this.hd_123.TabStop = false;
            // 
            // chk1_23
            // 
            resources.ApplyResources(this.chk1_23, "chk1_23");
            this.chk1_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_23.Name = "chk1_23";
            this.chk1_23.UseVisualStyleBackColor = false;
            // 
            // hd_111
            // 
            this.hd_111.BackColor = System.Drawing.Color.Pink;
            this.hd_111.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_111, "hd_111");
            this.hd_111.ForeColor = System.Drawing.Color.Black;
            this.hd_111.Name = "hd_111";
            this.hd_111.TabStop = false;
            // 
            // chk1_11
            // 
            resources.ApplyResources(this.chk1_11, "chk1_11");
            this.chk1_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_11.Name = "chk1_11";
            this.chk1_11.UseVisualStyleBackColor = false;
            // 
            // hd_122
            // 
            this.hd_122.BackColor = System.Drawing.Color.Pink;
            this.hd_122.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_122, "hd_122");
            this.hd_122.ForeColor = System.Drawing.Color.Black;
            this.hd_122.Name = "hd_122";
            this.hd_122.TabStop = false;
            // 
            // hd_121
            // 
            this.hd_121.BackColor = System.Drawing.Color.Pink;
            this.hd_121.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_121, "hd_121");
            this.hd_121.ForeColor = System.Drawing.Color.Black;
            this.hd_121.Name = "hd_121";
            this.hd_121.TabStop = false;
            // 
            // hd_120
            // 
            this.hd_120.BackColor = System.Drawing.Color.Pink;
            this.hd_120.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_120, "hd_120");
            this.hd_120.ForeColor = System.Drawing.Color.Black;
            this.hd_120.Name = "hd_120";
            this.hd_120.TabStop = false;
            // 
            // hd_119
            // 
            this.hd_119.BackColor = System.Drawing.Color.Pink;
            this.hd_119.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_119, "hd_119");
            this.hd_119.ForeColor = System.Drawing.Color.Black;
            this.hd_119.Name = "hd_119";
            this.hd_119.TabStop = false;
            // 
            // chk1_22
            // 
            resources.ApplyResources(this.chk1_22, "chk1_22");
            this.chk1_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_22.Name = "chk1_22";
            this.chk1_22.UseVisualStyleBackColor = false;
            // 
            // chk1_21
            // 
            resources.ApplyResources(this.chk1_21, "chk1_21");
            this.chk1_21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_21.Name = "chk1_21";
            this.chk1_21.UseVisualStyleBackColor = false;
            // 
            // chk1_20
            // 
            resources.ApplyResources(this.chk1_20, "chk1_20");
            this.chk1_20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_20.Name = "chk1_20";
            this.chk1_20.UseVisualStyleBackColor = false;
            // 
            // chk1_19
            // 
            resources.ApplyResources(this.chk1_19, "chk1_19");
            this.chk1_19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_19.Name = "chk1_19";
            this.chk1_19.UseVisualStyleBackColor = false;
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
            // txBtnExport
            // 
            this.txBtnExport.BackColor = System.Drawing.Color.Pink;
            this.txBtnExport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnExport, "txBtnExport");
            this.txBtnExport.ForeColor = System.Drawing.Color.Black;
            this.txBtnExport.Name = "txBtnExport";
            this.txBtnExport.TabStop = false;
            // 
            // hd_124
            // 
            this.hd_124.BackColor = System.Drawing.Color.Pink;
            this.hd_124.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_124, "hd_124");
            this.hd_124.ForeColor = System.Drawing.Color.Black;
            this.hd_124.Name = "hd_124";
            this.hd_124.TabStop = false;
            // 
            // hd_118
            // 
            this.hd_118.BackColor = System.Drawing.Color.Pink;
            this.hd_118.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_118, "hd_118");
            this.hd_118.ForeColor = System.Drawing.Color.Black;
            this.hd_118.Name = "hd_118";
            this.hd_118.TabStop = false;
            // 
            // hd_117
            // 
            this.hd_117.BackColor = System.Drawing.Color.Pink;
            this.hd_117.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_117, "hd_117");
            this.hd_117.ForeColor = System.Drawing.Color.Black;
            this.hd_117.Name = "hd_117";
            this.hd_117.TabStop = false;
            // 
            // hd_116
            // 
            this.hd_116.BackColor = System.Drawing.Color.Pink;
            this.hd_116.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_116, "hd_116");
            this.hd_116.ForeColor = System.Drawing.Color.Black;
            this.hd_116.Name = "hd_116";
            this.hd_116.TabStop = false;
            // 
            // hd_115
            // 
            this.hd_115.BackColor = System.Drawing.Color.Pink;
            this.hd_115.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_115, "hd_115");
            this.hd_115.ForeColor = System.Drawing.Color.Black;
            this.hd_115.Name = "hd_115";
            this.hd_115.TabStop = false;
            // 
            // hd_114
            // 
            this.hd_114.BackColor = System.Drawing.Color.Pink;
            this.hd_114.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_114, "hd_114");
            this.hd_114.ForeColor = System.Drawing.Color.Black;
            this.hd_114.Name = "hd_114";
            this.hd_114.TabStop = false;
            // 
            // hd_113
            // 
            this.hd_113.BackColor = System.Drawing.Color.Pink;
            this.hd_113.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_113, "hd_113");
            this.hd_113.ForeColor = System.Drawing.Color.Black;
            this.hd_113.Name = "hd_113";
            this.hd_113.TabStop = false;
            // 
            // hd_112
            // 
            this.hd_112.BackColor = System.Drawing.Color.Pink;
            this.hd_112.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_112, "hd_112");
            this.hd_112.ForeColor = System.Drawing.Color.Black;
            this.hd_112.Name = "hd_112";
            this.hd_112.TabStop = false;
            // 
            // hd_110
            // 
            this.hd_110.BackColor = System.Drawing.Color.Pink;
            this.hd_110.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_110, "hd_110");
            this.hd_110.ForeColor = System.Drawing.Color.Black;
            this.hd_110.Name = "hd_110";
            this.hd_110.TabStop = false;
            // 
            // hd_109
            // 
            this.hd_109.BackColor = System.Drawing.Color.Pink;
            this.hd_109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_109, "hd_109");
            this.hd_109.ForeColor = System.Drawing.Color.Black;
            this.hd_109.Name = "hd_109";
            this.hd_109.TabStop = false;
            // 
            // hd_108
            // 
            this.hd_108.BackColor = System.Drawing.Color.Pink;
            this.hd_108.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_108, "hd_108");
            this.hd_108.ForeColor = System.Drawing.Color.Black;
            this.hd_108.Name = "hd_108";
            this.hd_108.TabStop = false;
            // 
            // hd_107
            // 
            this.hd_107.BackColor = System.Drawing.Color.Pink;
            this.hd_107.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_107, "hd_107");
            this.hd_107.ForeColor = System.Drawing.Color.Black;
            this.hd_107.Name = "hd_107";
            this.hd_107.TabStop = false;
            // 
            // hd_106
            // 
            this.hd_106.BackColor = System.Drawing.Color.Pink;
            this.hd_106.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_106, "hd_106");
            this.hd_106.ForeColor = System.Drawing.Color.Black;
            this.hd_106.Name = "hd_106";
            this.hd_106.TabStop = false;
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
            // chk1_24
            // 
            resources.ApplyResources(this.chk1_24, "chk1_24");
            this.chk1_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_24.Name = "chk1_24";
            this.chk1_24.UseVisualStyleBackColor = false;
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
            // btnExport
            // 
            this.btnExport.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lb0a
            // 
            this.lb0a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.lb0a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
            // 
            // chkSetDefault
            // 
            resources.ApplyResources(this.chkSetDefault, "chkSetDefault");
            this.chkSetDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.chkSetDefault.ForeColor = System.Drawing.Color.DimGray;
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.UseVisualStyleBackColor = false;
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
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lb0a);
            this.Controls.Add(this.chkSetDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm130Data";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm130Data_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm130Data_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm130Data_FormClosing);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox chk1_1;
        private System.Windows.Forms.CheckBox chk1_0;
        private System.Windows.Forms.CheckBox chk1_3;
        private System.Windows.Forms.CheckBox chk1_2;
        private System.Windows.Forms.CheckBox chk1_24;
        private System.Windows.Forms.CheckBox chk1_18;
        private System.Windows.Forms.CheckBox chk1_17;
        private System.Windows.Forms.CheckBox chk1_16;
        private System.Windows.Forms.CheckBox chk1_15;
        private System.Windows.Forms.CheckBox chk1_13;
        private System.Windows.Forms.CheckBox chk1_12;
        private System.Windows.Forms.CheckBox chk1_10;
        private System.Windows.Forms.CheckBox chk1_9;
        private System.Windows.Forms.CheckBox chk1_8;
        private System.Windows.Forms.CheckBox chk1_7;
        private System.Windows.Forms.CheckBox chk1_6;
        private System.Windows.Forms.CheckBox chk1_5;
        private System.Windows.Forms.CheckBox chk1_4;
        private System.Windows.Forms.CheckBox chk1_14;
        private System.Windows.Forms.CheckBox chkSetDefault;
        private System.Windows.Forms.TextBox hd_101;
        private System.Windows.Forms.TextBox hd_100;
        private System.Windows.Forms.TextBox hd_124;
        private System.Windows.Forms.TextBox hd_118;
        private System.Windows.Forms.TextBox hd_117;
        private System.Windows.Forms.TextBox hd_116;
        private System.Windows.Forms.TextBox hd_115;
        private System.Windows.Forms.TextBox hd_114;
        private System.Windows.Forms.TextBox hd_113;
        private System.Windows.Forms.TextBox hd_112;
        private System.Windows.Forms.TextBox hd_110;
        private System.Windows.Forms.TextBox hd_109;
        private System.Windows.Forms.TextBox hd_108;
        private System.Windows.Forms.TextBox hd_107;
        private System.Windows.Forms.TextBox hd_106;
        private System.Windows.Forms.TextBox hd_105;
        private System.Windows.Forms.TextBox hd_104;
        private System.Windows.Forms.TextBox hd_103;
        private System.Windows.Forms.TextBox hd_102;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lb0a;
        private System.Windows.Forms.TextBox txBtnExport;
        private System.Windows.Forms.TextBox txBtnClose;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox hd_122;
        private System.Windows.Forms.TextBox hd_121;
        private System.Windows.Forms.TextBox hd_120;
        private System.Windows.Forms.TextBox hd_119;
        private System.Windows.Forms.CheckBox chk1_22;
        private System.Windows.Forms.CheckBox chk1_21;
        private System.Windows.Forms.CheckBox chk1_20;
        private System.Windows.Forms.CheckBox chk1_19;
        private System.Windows.Forms.TextBox hd_111;
        private System.Windows.Forms.CheckBox chk1_11;
        private System.Windows.Forms.TextBox hd_123;
        private System.Windows.Forms.CheckBox chk1_23;





    }
}
