namespace ixnolix
{
    partial class frm180Data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm180Data));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txBtnClose = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.hd_324 = new System.Windows.Forms.TextBox();
            this.chk3_24 = new System.Windows.Forms.CheckBox();
            this.hd_322 = new System.Windows.Forms.TextBox();
            this.hd_321 = new System.Windows.Forms.TextBox();
            this.hd_320 = new System.Windows.Forms.TextBox();
            this.hd_323 = new System.Windows.Forms.TextBox();
            this.chk3_22 = new System.Windows.Forms.CheckBox();
            this.chk3_21 = new System.Windows.Forms.CheckBox();
            this.chk3_20 = new System.Windows.Forms.CheckBox();
            this.chk3_23 = new System.Windows.Forms.CheckBox();
            this.hd_300 = new System.Windows.Forms.TextBox();
            this.hd_315 = new System.Windows.Forms.TextBox();
            this.chk3_0 = new System.Windows.Forms.CheckBox();
            this.hd_301 = new System.Windows.Forms.TextBox();
            this.chk3_15 = new System.Windows.Forms.CheckBox();
            this.chk3_1 = new System.Windows.Forms.CheckBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.txBtnExport2 = new System.Windows.Forms.TextBox();
            this.hd_325 = new System.Windows.Forms.TextBox();
            this.hd_318 = new System.Windows.Forms.TextBox();
            this.hd_317 = new System.Windows.Forms.TextBox();
            this.hd_316 = new System.Windows.Forms.TextBox();
            this.hd_314 = new System.Windows.Forms.TextBox();
            this.hd_313 = new System.Windows.Forms.TextBox();
            this.hd_312 = new System.Windows.Forms.TextBox();
            this.hd_311 = new System.Windows.Forms.TextBox();
            this.hd_319 = new System.Windows.Forms.TextBox();
            this.hd_310 = new System.Windows.Forms.TextBox();
            this.hd_309 = new System.Windows.Forms.TextBox();
            this.hd_308 = new System.Windows.Forms.TextBox();
            this.hd_307 = new System.Windows.Forms.TextBox();
            this.hd_306 = new System.Windows.Forms.TextBox();
            this.hd_305 = new System.Windows.Forms.TextBox();
            this.hd_304 = new System.Windows.Forms.TextBox();
            this.hd_303 = new System.Windows.Forms.TextBox();
            this.hd_302 = new System.Windows.Forms.TextBox();
            this.chk3_25 = new System.Windows.Forms.CheckBox();
            this.chk3_18 = new System.Windows.Forms.CheckBox();
            this.chk3_17 = new System.Windows.Forms.CheckBox();
            this.chk3_16 = new System.Windows.Forms.CheckBox();
            this.chk3_14 = new System.Windows.Forms.CheckBox();
            this.chk3_13 = new System.Windows.Forms.CheckBox();
            this.chk3_12 = new System.Windows.Forms.CheckBox();
            this.chk3_11 = new System.Windows.Forms.CheckBox();
            this.chk3_19 = new System.Windows.Forms.CheckBox();
            this.chk3_10 = new System.Windows.Forms.CheckBox();
            this.chk3_9 = new System.Windows.Forms.CheckBox();
            this.chk3_8 = new System.Windows.Forms.CheckBox();
            this.chk3_7 = new System.Windows.Forms.CheckBox();
            this.chk3_6 = new System.Windows.Forms.CheckBox();
            this.chk3_5 = new System.Windows.Forms.CheckBox();
            this.chk3_4 = new System.Windows.Forms.CheckBox();
            this.chk3_3 = new System.Windows.Forms.CheckBox();
            this.chk3_2 = new System.Windows.Forms.CheckBox();
            this.btnExport2 = new System.Windows.Forms.Button();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.hd_221 = new System.Windows.Forms.TextBox();
            this.chk2_21 = new System.Windows.Forms.CheckBox();
            this.hd_220 = new System.Windows.Forms.TextBox();
            this.hd_219 = new System.Windows.Forms.TextBox();
            this.chk2_20 = new System.Windows.Forms.CheckBox();
            this.chk2_19 = new System.Windows.Forms.CheckBox();
            this.hd_200 = new System.Windows.Forms.TextBox();
            this.chk2_0 = new System.Windows.Forms.CheckBox();
            this.hd_201 = new System.Windows.Forms.TextBox();
            this.chk2_1 = new System.Windows.Forms.CheckBox();
            this.hd_214 = new System.Windows.Forms.TextBox();
            this.chk2_14 = new System.Windows.Forms.CheckBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.txBtnExport1 = new System.Windows.Forms.TextBox();
            this.hd_218 = new System.Windows.Forms.TextBox();
            this.hd_217 = new System.Windows.Forms.TextBox();
            this.hd_216 = new System.Windows.Forms.TextBox();
            this.hd_215 = new System.Windows.Forms.TextBox();
            this.hd_213 = new System.Windows.Forms.TextBox();
            this.hd_212 = new System.Windows.Forms.TextBox();
            this.hd_211 = new System.Windows.Forms.TextBox();
            this.hd_210 = new System.Windows.Forms.TextBox();
            this.hd_209 = new System.Windows.Forms.TextBox();
            this.hd_208 = new System.Windows.Forms.TextBox();
            this.hd_207 = new System.Windows.Forms.TextBox();
            this.hd_206 = new System.Windows.Forms.TextBox();
            this.hd_205 = new System.Windows.Forms.TextBox();
            this.hd_204 = new System.Windows.Forms.TextBox();
            this.hd_203 = new System.Windows.Forms.TextBox();
            this.hd_202 = new System.Windows.Forms.TextBox();
            this.chk2_18 = new System.Windows.Forms.CheckBox();
            this.chk2_17 = new System.Windows.Forms.CheckBox();
            this.chk2_16 = new System.Windows.Forms.CheckBox();
            this.chk2_15 = new System.Windows.Forms.CheckBox();
            this.chk2_13 = new System.Windows.Forms.CheckBox();
            this.chk2_12 = new System.Windows.Forms.CheckBox();
            this.chk2_11 = new System.Windows.Forms.CheckBox();
            this.chk2_10 = new System.Windows.Forms.CheckBox();
            this.chk2_9 = new System.Windows.Forms.CheckBox();
            this.chk2_8 = new System.Windows.Forms.CheckBox();
            this.chk2_7 = new System.Windows.Forms.CheckBox();
            this.chk2_6 = new System.Windows.Forms.CheckBox();
            this.chk2_5 = new System.Windows.Forms.CheckBox();
            this.chk2_4 = new System.Windows.Forms.CheckBox();
            this.chk2_3 = new System.Windows.Forms.CheckBox();
            this.chk2_2 = new System.Windows.Forms.CheckBox();
            this.btnExport1 = new System.Windows.Forms.Button();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.hd_110 = new System.Windows.Forms.TextBox();
            this.chk1_10 = new System.Windows.Forms.CheckBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.txBtnExport0 = new System.Windows.Forms.TextBox();
            this.hd_113 = new System.Windows.Forms.TextBox();
            this.hd_112 = new System.Windows.Forms.TextBox();
            this.hd_111 = new System.Windows.Forms.TextBox();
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
            this.chk1_13 = new System.Windows.Forms.CheckBox();
            this.chk1_12 = new System.Windows.Forms.CheckBox();
            this.chk1_11 = new System.Windows.Forms.CheckBox();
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
            this.btnExport0 = new System.Windows.Forms.Button();
            this.chkSetDefault = new System.Windows.Forms.CheckBox();
            this.lbDefault = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp2.SuspendLayout();
            this.Grp1.SuspendLayout();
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
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp2.Controls.Add(this.hd_324);
            this.Grp2.Controls.Add(this.chk3_24);
            this.Grp2.Controls.Add(this.hd_322);
            this.Grp2.Controls.Add(this.hd_321);
            this.Grp2.Controls.Add(this.hd_320);
            this.Grp2.Controls.Add(this.hd_323);
            this.Grp2.Controls.Add(this.chk3_22);
            this.Grp2.Controls.Add(this.chk3_21);
            this.Grp2.Controls.Add(this.chk3_20);
            this.Grp2.Controls.Add(this.chk3_23);
            this.Grp2.Controls.Add(this.hd_300);
            this.Grp2.Controls.Add(this.hd_315);
            this.Grp2.Controls.Add(this.chk3_0);
            this.Grp2.Controls.Add(this.hd_301);
            this.Grp2.Controls.Add(this.chk3_15);
            this.Grp2.Controls.Add(this.chk3_1);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.txBtnExport2);
            this.Grp2.Controls.Add(this.hd_325);
            this.Grp2.Controls.Add(this.hd_318);
            this.Grp2.Controls.Add(this.hd_317);
            this.Grp2.Controls.Add(this.hd_316);
            this.Grp2.Controls.Add(this.hd_314);
            this.Grp2.Controls.Add(this.hd_313);
            this.Grp2.Controls.Add(this.hd_312);
            this.Grp2.Controls.Add(this.hd_311);
            this.Grp2.Controls.Add(this.hd_319);
            this.Grp2.Controls.Add(this.hd_310);
            this.Grp2.Controls.Add(this.hd_309);
            this.Grp2.Controls.Add(this.hd_308);
            this.Grp2.Controls.Add(this.hd_307);
            this.Grp2.Controls.Add(this.hd_306);
            this.Grp2.Controls.Add(this.hd_305);
            this.Grp2.Controls.Add(this.hd_304);
            this.Grp2.Controls.Add(this.hd_303);
            this.Grp2.Controls.Add(this.hd_302);
            this.Grp2.Controls.Add(this.chk3_25);
            this.Grp2.Controls.Add(this.chk3_18);
            this.Grp2.Controls.Add(this.chk3_17);
            this.Grp2.Controls.Add(this.chk3_16);
            this.Grp2.Controls.Add(this.chk3_14);
            this.Grp2.Controls.Add(this.chk3_13);
            this.Grp2.Controls.Add(this.chk3_12);
            this.Grp2.Controls.Add(this.chk3_11);
            this.Grp2.Controls.Add(this.chk3_19);
            this.Grp2.Controls.Add(this.chk3_10);
            this.Grp2.Controls.Add(this.chk3_9);
            this.Grp2.Controls.Add(this.chk3_8);
            this.Grp2.Controls.Add(this.chk3_7);
            this.Grp2.Controls.Add(this.chk3_6);
            this.Grp2.Controls.Add(this.chk3_5);
            this.Grp2.Controls.Add(this.chk3_4);
            this.Grp2.Controls.Add(this.chk3_3);
            this.Grp2.Controls.Add(this.chk3_2);
            this.Grp2.Controls.Add(this.btnExport2);
            this.Grp2.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp2.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.Grp2, "Grp2");
            this.Grp2.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp2.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp2.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp2.Name = "Grp2";
            this.Grp2.TabStop = false;
            this.Grp2.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp2.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp2.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp2.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // hd_324
            // 
            this.hd_324.BackColor = System.Drawing.Color.Pink;
            this.hd_324.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_324, "hd_324");
            this.hd_324.ForeColor = System.Drawing.Color.Black;
            this.hd_324.Name = "hd_324";
            this.hd_324.TabStop = false;
            // 
            // chk3_24
            // 
            resources.ApplyResources(this.chk3_24, "chk3_24");
            this.chk3_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_24.Name = "chk3_24";
            this.chk3_24.UseVisualStyleBackColor = false;
            // 
            // hd_322
            // 
            this.hd_322.BackColor = System.Drawing.Color.Pink;
            this.hd_322.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_322, "hd_322");
            this.hd_322.ForeColor = System.Drawing.Color.Black;
            this.hd_322.Name = "hd_322";
            this.hd_322.TabStop = false;
            // 
            // hd_321
            // 
            this.hd_321.BackColor = System.Drawing.Color.Pink;
            this.hd_321.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_321, "hd_321");
            this.hd_321.ForeColor = System.Drawing.Color.Black;
            this.hd_321.Name = "hd_321";
            this.hd_321.TabStop = false;
            // 
            // hd_320
            // 
            this.hd_320.BackColor = System.Drawing.Color.Pink;
            this.hd_320.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_320, "hd_320");
            this.hd_320.ForeColor = System.Drawing.Color.Black;
            this.hd_320.Name = "hd_320";
            this.hd_320.TabStop = false;
            // 
            // hd_323
            // 
            this.hd_323.BackColor = System.Drawing.Color.Pink;
            this.hd_323.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_323, "hd_323");
            this.hd_323.ForeColor = System.Drawing.Color.Black;
            this.hd_323.Name = "hd_323";
            this.hd_323.TabStop = false;
            // 
            // chk3_22
            // 
            resources.ApplyResources(this.chk3_22, "chk3_22");
            this.chk3_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_22.Name = "chk3_22";
            this.chk3_22.UseVisualStyleBackColor = false;
            // 
            // chk3_21
            // 
            resources.ApplyResources(this.chk3_21, "chk3_21");
            this.chk3_21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_21.Name = "chk3_21";
            this.chk3_21.UseVisualStyleBackColor = false;
            // 
            // chk3_20
            // 
            resources.ApplyResources(this.chk3_20, "chk3_20");
            this.chk3_20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_20.Name = "chk3_20";
            this.chk3_20.UseVisualStyleBackColor = false;
            // 
            // chk3_23
            // 
            resources.ApplyResources(this.chk3_23, "chk3_23");
            this.chk3_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_23.Name = "chk3_23";
            this.chk3_23.UseVisualStyleBackColor = false;
            // 
            // hd_300
            // 
            this.hd_300.BackColor = System.Drawing.Color.Pink;
            this.hd_300.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_300, "hd_300");
            this.hd_300.ForeColor = System.Drawing.Color.Black;
            this.hd_300.Name = "hd_300";
            this.hd_300.TabStop = false;
            // 
            // hd_315
            // 
            this.hd_315.BackColor = System.Drawing.Color.Pink;
            this.hd_315.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_315, "hd_315");
            this.hd_315.ForeColor = System.Drawing.Color.Black;
            this.hd_315.Name = "hd_315";
            this.hd_315.TabStop = false;
            // 
            // chk3_0
            // 
            resources.ApplyResources(this.chk3_0, "chk3_0");
            this.chk3_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_0.Name = "chk3_0";
            this.chk3_0.UseVisualStyleBackColor = false;
            // 
            // hd_301
            // 
            this.hd_301.BackColor = System.Drawing.Color.Pink;
            this.hd_301.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_301, "hd_301");
            this.hd_301.ForeColor = System.Drawing.Color.Black;
            this.hd_301.Name = "hd_301";
            this.hd_301.TabStop = false;
            // 
            // chk3_15
            // 
            resources.ApplyResources(this.chk3_15, "chk3_15");
            this.chk3_15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_15.Name = "chk3_15";
            this.chk3_15.UseVisualStyleBackColor = false;
            // 
            // chk3_1
            // 
            resources.ApplyResources(this.chk3_1, "chk3_1");
            this.chk3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_1.Name = "chk3_1";
            this.chk3_1.UseVisualStyleBackColor = false;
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
            // txBtnExport2
            // 
            this.txBtnExport2.BackColor = System.Drawing.Color.Pink;
            this.txBtnExport2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnExport2, "txBtnExport2");
            this.txBtnExport2.ForeColor = System.Drawing.Color.Black;
            this.txBtnExport2.Name = "txBtnExport2";
            this.txBtnExport2.TabStop = false;
            // 
            // hd_325
            // 
            this.hd_325.BackColor = System.Drawing.Color.Pink;
            this.hd_325.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_325, "hd_325");
            this.hd_325.ForeColor = System.Drawing.Color.Black;
            this.hd_325.Name = "hd_325";
            this.hd_325.TabStop = false;
            // 
            // hd_318
            // 
            this.hd_318.BackColor = System.Drawing.Color.Pink;
            this.hd_318.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_318, "hd_318");
            this.hd_318.ForeColor = System.Drawing.Color.Black;
            this.hd_318.Name = "hd_318";
            this.hd_318.TabStop = false;
            // 
            // hd_317
            // 
            this.hd_317.BackColor = System.Drawing.Color.Pink;
            this.hd_317.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_317, "hd_317");
            this.hd_317.ForeColor = System.Drawing.Color.Black;
            this.hd_317.Name = "hd_317";
            this.hd_317.TabStop = false;
            // 
            // hd_316
            // 
            this.hd_316.BackColor = System.Drawing.Color.Pink;
            this.hd_316.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_316, "hd_316");
            this.hd_316.ForeColor = System.Drawing.Color.Black;
            this.hd_316.Name = "hd_316";
            this.hd_316.TabStop = false;
            // 
            // hd_314
            // 
            this.hd_314.BackColor = System.Drawing.Color.Pink;
            this.hd_314.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_314, "hd_314");
            this.hd_314.ForeColor = System.Drawing.Color.Black;
            this.hd_314.Name = "hd_314";
            this.hd_314.TabStop = false;
            // 
            // hd_313
            // 
            this.hd_313.BackColor = System.Drawing.Color.Pink;
            this.hd_313.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_313, "hd_313");
            this.hd_313.ForeColor = System.Drawing.Color.Black;
            this.hd_313.Name = "hd_313";
            this.hd_313.TabStop = false;
            // 
            // hd_312
            // 
            this.hd_312.BackColor = System.Drawing.Color.Pink;
            this.hd_312.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_312, "hd_312");
            this.hd_312.ForeColor = System.Drawing.Color.Black;
            this.hd_312.Name = "hd_312";
            this.hd_312.TabStop = false;
            // 
            // hd_311
            // 
            this.hd_311.BackColor = System.Drawing.Color.Pink;
            this.hd_311.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_311, "hd_311");
            this.hd_311.ForeColor = System.Drawing.Color.Black;
            this.hd_311.Name = "hd_311";
            this.hd_311.TabStop = false;
            // 
            // hd_319
            // 
            this.hd_319.BackColor = System.Drawing.Color.Pink;
            this.hd_319.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_319, "hd_319");
            this.hd_319.ForeColor = System.Drawing.Color.Black;
            this.hd_319.Name = "hd_319";
            this.hd_319.TabStop = false;
            // 
            // hd_310
            // 
            this.hd_310.BackColor = System.Drawing.Color.Pink;
            this.hd_310.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_310, "hd_310");
            this.hd_310.ForeColor = System.Drawing.Color.Black;
            this.hd_310.Name = "hd_310";
            this.hd_310.TabStop = false;
            // 
            // hd_309
            // 
            this.hd_309.BackColor = System.Drawing.Color.Pink;
            this.hd_309.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_309, "hd_309");
            this.hd_309.ForeColor = System.Drawing.Color.Black;
            this.hd_309.Name = "hd_309";
            this.hd_309.TabStop = false;
            // 
            // hd_308
            // 
            this.hd_308.BackColor = System.Drawing.Color.Pink;
            this.hd_308.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_308, "hd_308");
            this.hd_308.ForeColor = System.Drawing.Color.Black;
            this.hd_308.Name = "hd_308";
            this.hd_308.TabStop = false;
            // 
            // hd_307
            // 
            this.hd_307.BackColor = System.Drawing.Color.Pink;
            this.hd_307.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_307, "hd_307");
            this.hd_307.ForeColor = System.Drawing.Color.Black;
            this.hd_307.Name = "hd_307";
            this.hd_307.TabStop = false;
            // 
            // hd_306
            // 
            this.hd_306.BackColor = System.Drawing.Color.Pink;
            this.hd_306.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_306, "hd_306");
            this.hd_306.ForeColor = System.Drawing.Color.Black;
            this.hd_306.Name = "hd_306";
            this.hd_306.TabStop = false;
            // 
            // hd_305
            // 
            this.hd_305.BackColor = System.Drawing.Color.Pink;
            this.hd_305.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_305, "hd_305");
            this.hd_305.ForeColor = System.Drawing.Color.Black;
            this.hd_305.Name = "hd_305";
            this.hd_305.TabStop = false;
            // 
            // hd_304
            // 
            this.hd_304.BackColor = System.Drawing.Color.Pink;
            this.hd_304.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_304, "hd_304");
            this.hd_304.ForeColor = System.Drawing.Color.Black;
            this.hd_304.Name = "hd_304";
            this.hd_304.TabStop = false;
            // 
            // hd_303
            // 
            this.hd_303.BackColor = System.Drawing.Color.Pink;
            this.hd_303.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_303, "hd_303");
            this.hd_303.ForeColor = System.Drawing.Color.Black;
            this.hd_303.Name = "hd_303";
            this.hd_303.TabStop = false;
            // 
            // hd_302
            // 
            this.hd_302.BackColor = System.Drawing.Color.Pink;
            this.hd_302.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_302, "hd_302");
            this.hd_302.ForeColor = System.Drawing.Color.Black;
            this.hd_302.Name = "hd_302";
            this.hd_302.TabStop = false;
            // 
            // chk3_25
            // 
            resources.ApplyResources(this.chk3_25, "chk3_25");
            this.chk3_25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_25.Name = "chk3_25";
            this.chk3_25.UseVisualStyleBackColor = false;
            // 
            // chk3_18
            // 
            resources.ApplyResources(this.chk3_18, "chk3_18");
            this.chk3_18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_18.Name = "chk3_18";
            this.chk3_18.UseVisualStyleBackColor = false;
            // 
            // chk3_17
            // 
            resources.ApplyResources(this.chk3_17, "chk3_17");
            this.chk3_17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_17.Name = "chk3_17";
            this.chk3_17.UseVisualStyleBackColor = false;
            // 
            // chk3_16
            // 
            resources.ApplyResources(this.chk3_16, "chk3_16");
            this.chk3_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_16.Name = "chk3_16";
            this.chk3_16.UseVisualStyleBackColor = false;
            // 
            // chk3_14
            // 
            resources.ApplyResources(this.chk3_14, "chk3_14");
            this.chk3_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_14.Name = "chk3_14";
            this.chk3_14.UseVisualStyleBackColor = false;
            // 
            // chk3_13
            // 
            resources.ApplyResources(this.chk3_13, "chk3_13");
            this.chk3_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_13.Name = "chk3_13";
            this.chk3_13.UseVisualStyleBackColor = false;
            // 
            // chk3_12
            // 
            resources.ApplyResources(this.chk3_12, "chk3_12");
            this.chk3_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_12.Name = "chk3_12";
            this.chk3_12.UseVisualStyleBackColor = false;
            // 
            // chk3_11
            // 
            resources.ApplyResources(this.chk3_11, "chk3_11");
            this.chk3_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_11.Name = "chk3_11";
            this.chk3_11.UseVisualStyleBackColor = false;
            // 
            // chk3_19
            // 
            resources.ApplyResources(this.chk3_19, "chk3_19");
            this.chk3_19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_19.Name = "chk3_19";
            this.chk3_19.UseVisualStyleBackColor = false;
            // 
            // chk3_10
            // 
            resources.ApplyResources(this.chk3_10, "chk3_10");
            this.chk3_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_10.Name = "chk3_10";
            this.chk3_10.UseVisualStyleBackColor = false;
            // 
            // chk3_9
            // 
            resources.ApplyResources(this.chk3_9, "chk3_9");
            this.chk3_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_9.Name = "chk3_9";
            this.chk3_9.UseVisualStyleBackColor = false;
            // 
            // chk3_8
            // 
            resources.ApplyResources(this.chk3_8, "chk3_8");
            this.chk3_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_8.Name = "chk3_8";
            this.chk3_8.UseVisualStyleBackColor = false;
            // 
            // chk3_7
            // 
            resources.ApplyResources(this.chk3_7, "chk3_7");
            this.chk3_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_7.Name = "chk3_7";
            this.chk3_7.UseVisualStyleBackColor = false;
            // 
            // chk3_6
            // 
            resources.ApplyResources(this.chk3_6, "chk3_6");
            this.chk3_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_6.Name = "chk3_6";
            this.chk3_6.UseVisualStyleBackColor = false;
            // 
            // chk3_5
            // 
            resources.ApplyResources(this.chk3_5, "chk3_5");
            this.chk3_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_5.Name = "chk3_5";
            this.chk3_5.UseVisualStyleBackColor = false;
            // 
            // chk3_4
            // 
            resources.ApplyResources(this.chk3_4, "chk3_4");
            this.chk3_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_4.Name = "chk3_4";
            this.chk3_4.UseVisualStyleBackColor = false;
            // 
            // chk3_3
            // 
            resources.ApplyResources(this.chk3_3, "chk3_3");
            this.chk3_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_3.Name = "chk3_3";
            this.chk3_3.UseVisualStyleBackColor = false;
            // 
            // chk3_2
            // 
            resources.ApplyResources(this.chk3_2, "chk3_2");
            this.chk3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk3_2.Name = "chk3_2";
            this.chk3_2.UseVisualStyleBackColor = false;
            // 
            // btnExport2
            // 
            this.btnExport2.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport2, "btnExport2");
            this.btnExport2.ForeColor = System.Drawing.Color.Black;
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.UseVisualStyleBackColor = true;
            this.btnExport2.Click += new System.EventHandler(this.btnExport2_Click);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.hd_221);
            this.Grp1.Controls.Add(this.chk2_21);
            this.Grp1.Controls.Add(this.hd_220);
            this.Grp1.Controls.Add(this.hd_219);
            this.Grp1.Controls.Add(this.chk2_20);
            this.Grp1.Controls.Add(this.chk2_19);
            this.Grp1.Controls.Add(this.hd_200);
            this.Grp1.Controls.Add(this.chk2_0);
            this.Grp1.Controls.Add(this.hd_201);
            this.Grp1.Controls.Add(this.chk2_1);
            this.Grp1.Controls.Add(this.hd_214);
            this.Grp1.Controls.Add(this.chk2_14);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.txBtnExport1);
            this.Grp1.Controls.Add(this.hd_218);
            this.Grp1.Controls.Add(this.hd_217);
            this.Grp1.Controls.Add(this.hd_216);
            this.Grp1.Controls.Add(this.hd_215);
            this.Grp1.Controls.Add(this.hd_213);
            this.Grp1.Controls.Add(this.hd_212);
            this.Grp1.Controls.Add(this.hd_211);
            this.Grp1.Controls.Add(this.hd_210);
            this.Grp1.Controls.Add(this.hd_209);
            this.Grp1.Controls.Add(this.hd_208);
            this.Grp1.Controls.Add(this.hd_207);
            this.Grp1.Controls.Add(this.hd_206);
            this.Grp1.Controls.Add(this.hd_205);
            this.Grp1.Controls.Add(this.hd_204);
            this.Grp1.Controls.Add(this.hd_203);
            this.Grp1.Controls.Add(this.hd_202);
            this.Grp1.Controls.Add(this.chk2_18);
            this.Grp1.Controls.Add(this.chk2_17);
            this.Grp1.Controls.Add(this.chk2_16);
            this.Grp1.Controls.Add(this.chk2_15);
            this.Grp1.Controls.Add(this.chk2_13);
            this.Grp1.Controls.Add(this.chk2_12);
            this.Grp1.Controls.Add(this.chk2_11);
            this.Grp1.Controls.Add(this.chk2_10);
            this.Grp1.Controls.Add(this.chk2_9);
            this.Grp1.Controls.Add(this.chk2_8);
            this.Grp1.Controls.Add(this.chk2_7);
            this.Grp1.Controls.Add(this.chk2_6);
            this.Grp1.Controls.Add(this.chk2_5);
            this.Grp1.Controls.Add(this.chk2_4);
            this.Grp1.Controls.Add(this.chk2_3);
            this.Grp1.Controls.Add(this.chk2_2);
            this.Grp1.Controls.Add(this.btnExport1);
            this.Grp1.DarkInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.Grp1.DarkOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.FormColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Grp1.LightInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Grp1.LightOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(184)))), ((int)(((byte)(207)))));
            this.Grp1.Name = "Grp1";
            this.Grp1.TabStop = false;
            this.Grp1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(104)))), ((int)(((byte)(135)))));
            this.Grp1.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(208)))), ((int)(((byte)(224)))));
            this.Grp1.UnderTitleLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(213)))), ((int)(((byte)(229)))));
            // 
            // hd_221
            // 
            this.hd_221.BackColor = System.Drawing.Color.Pink;
            this.hd_221.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_221, "hd_221");
            this.hd_221.ForeColor = System.Drawing.Color.Black;
            this.hd_221.Name = "hd_221";
            this.hd_221.TabStop = false;
            // 
            // chk2_21
            // 
            resources.ApplyResources(this.chk2_21, "chk2_21");
            this.chk2_21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_21.Name = "chk2_21";
            this.chk2_21.UseVisualStyleBackColor = false;
            // 
            // hd_220
            // 
            this.hd_220.BackColor = System.Drawing.Color.Pink;
            this.hd_220.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_220, "hd_220");
            this.hd_220.ForeColor = System.Drawing.Color.Black;
            this.hd_220.Name = "hd_220";
            this.hd_220.TabStop = false;
            // 
            // hd_219
            // 
            this.hd_219.BackColor = System.Drawing.Color.Pink;
            this.hd_219.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_219, "hd_219");
            this.hd_219.ForeColor = System.Drawing.Color.Black;
            this.hd_219.Name = "hd_219";
            this.hd_219.TabStop = false;
            // 
            // chk2_20
            // 
            resources.ApplyResources(this.chk2_20, "chk2_20");
            this.chk2_20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_20.Name = "chk2_20";
            this.chk2_20.UseVisualStyleBackColor = false;
            // 
            // chk2_19
            // 
            resources.ApplyResources(this.chk2_19, "chk2_19");
            this.chk2_19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_19.Name = "chk2_19";
            this.chk2_19.UseVisualStyleBackColor = false;
            // 
            // hd_200
            // 
            this.hd_200.BackColor = System.Drawing.Color.Pink;
            this.hd_200.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_200, "hd_200");
            this.hd_200.ForeColor = System.Drawing.Color.Black;
            this.hd_200.Name = "hd_200";
            this.hd_200.TabStop = false;
            // 
            // chk2_0
            // 
            resources.ApplyResources(this.chk2_0, "chk2_0");
            this.chk2_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_0.Name = "chk2_0";
            this.chk2_0.UseVisualStyleBackColor = false;
            // 
            // hd_201
            // 
            this.hd_201.BackColor = System.Drawing.Color.Pink;
            this.hd_201.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_201, "hd_201");
            this.hd_201.ForeColor = System.Drawing.Color.Black;
            this.hd_201.Name = "hd_201";
            this.hd_201.TabStop = false;
            // 
            // chk2_1
            // 
            resources.ApplyResources(this.chk2_1, "chk2_1");
            this.chk2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_1.Name = "chk2_1";
            this.chk2_1.UseVisualStyleBackColor = false;
            // 
            // hd_214
            // 
            this.hd_214.BackColor = System.Drawing.Color.Pink;
            this.hd_214.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_214, "hd_214");
            this.hd_214.ForeColor = System.Drawing.Color.Black;
            this.hd_214.Name = "hd_214";
            this.hd_214.TabStop = false;
            // 
            // chk2_14
            // 
            resources.ApplyResources(this.chk2_14, "chk2_14");
            this.chk2_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_14.Name = "chk2_14";
            this.chk2_14.UseVisualStyleBackColor = false;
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
            // txBtnExport1
            // 
            this.txBtnExport1.BackColor = System.Drawing.Color.Pink;
            this.txBtnExport1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txBtnExport1, "txBtnExport1");
            this.txBtnExport1.ForeColor = System.Drawing.Color.Black;
            this.txBtnExport1.Name = "txBtnExport1";
            this.txBtnExport1.TabStop = false;
            // 
            // hd_218
            // 
            this.hd_218.BackColor = System.Drawing.Color.Pink;
            this.hd_218.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_218, "hd_218");
            this.hd_218.ForeColor = System.Drawing.Color.Black;
            this.hd_218.Name = "hd_218";
            this.hd_218.TabStop = false;
            // 
            // hd_217
            // 
            this.hd_217.BackColor = System.Drawing.Color.Pink;
            this.hd_217.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_217, "hd_217");
            this.hd_217.ForeColor = System.Drawing.Color.Black;
            this.hd_217.Name = "hd_217";
            this.hd_217.TabStop = false;
            // 
            // hd_216
            // 
            this.hd_216.BackColor = System.Drawing.Color.Pink;
            this.hd_216.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_216, "hd_216");
            this.hd_216.ForeColor = System.Drawing.Color.Black;
            this.hd_216.Name = "hd_216";
            this.hd_216.TabStop = false;
            // 
            // hd_215
            // 
            this.hd_215.BackColor = System.Drawing.Color.Pink;
            this.hd_215.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_215, "hd_215");
            this.hd_215.ForeColor = System.Drawing.Color.Black;
            this.hd_215.Name = "hd_215";
            this.hd_215.TabStop = false;
            // 
            // hd_213
            // 
            this.hd_213.BackColor = System.Drawing.Color.Pink;
            this.hd_213.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_213, "hd_213");
            this.hd_213.ForeColor = System.Drawing.Color.Black;
            this.hd_213.Name = "hd_213";
            this.hd_213.TabStop = false;
            // 
            // hd_212
            // 
            this.hd_212.BackColor = System.Drawing.Color.Pink;
            this.hd_212.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_212, "hd_212");
            this.hd_212.ForeColor = System.Drawing.Color.Black;
            this.hd_212.Name = "hd_212";
            this.hd_212.TabStop = false;
            // 
            // hd_211
            // 
            this.hd_211.BackColor = System.Drawing.Color.Pink;
            this.hd_211.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_211, "hd_211");
            this.hd_211.ForeColor = System.Drawing.Color.Black;
            this.hd_211.Name = "hd_211";
            this.hd_211.TabStop = false;
            // 
            // hd_210
            // 
            this.hd_210.BackColor = System.Drawing.Color.Pink;
            this.hd_210.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_210, "hd_210");
            this.hd_210.ForeColor = System.Drawing.Color.Black;
            this.hd_210.Name = "hd_210";
            this.hd_210.TabStop = false;
            // 
            // hd_209
            // 
            this.hd_209.BackColor = System.Drawing.Color.Pink;
            this.hd_209.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_209, "hd_209");
            this.hd_209.ForeColor = System.Drawing.Color.Black;
            this.hd_209.Name = "hd_209";
            this.hd_209.TabStop = false;
            // 
            // hd_208
            // 
            this.hd_208.BackColor = System.Drawing.Color.Pink;
            this.hd_208.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_208, "hd_208");
            this.hd_208.ForeColor = System.Drawing.Color.Black;
            this.hd_208.Name = "hd_208";
            this.hd_208.TabStop = false;
            // 
            // hd_207
            // 
            this.hd_207.BackColor = System.Drawing.Color.Pink;
            this.hd_207.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_207, "hd_207");
            this.hd_207.ForeColor = System.Drawing.Color.Black;
            this.hd_207.Name = "hd_207";
            this.hd_207.TabStop = false;
            // 
            // hd_206
            // 
            this.hd_206.BackColor = System.Drawing.Color.Pink;
            this.hd_206.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_206, "hd_206");
            this.hd_206.ForeColor = System.Drawing.Color.Black;
            this.hd_206.Name = "hd_206";
            this.hd_206.TabStop = false;
            // 
            // hd_205
            // 
            this.hd_205.BackColor = System.Drawing.Color.Pink;
            this.hd_205.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_205, "hd_205");
            this.hd_205.ForeColor = System.Drawing.Color.Black;
            this.hd_205.Name = "hd_205";
            this.hd_205.TabStop = false;
            // 
            // hd_204
            // 
            this.hd_204.BackColor = System.Drawing.Color.Pink;
            this.hd_204.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_204, "hd_204");
            this.hd_204.ForeColor = System.Drawing.Color.Black;
            this.hd_204.Name = "hd_204";
            this.hd_204.TabStop = false;
            // 
            // hd_203
            // 
            this.hd_203.BackColor = System.Drawing.Color.Pink;
            this.hd_203.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_203, "hd_203");
            this.hd_203.ForeColor = System.Drawing.Color.Black;
            this.hd_203.Name = "hd_203";
            this.hd_203.TabStop = false;
            // 
            // hd_202
            // 
            this.hd_202.BackColor = System.Drawing.Color.Pink;
            this.hd_202.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_202, "hd_202");
            this.hd_202.ForeColor = System.Drawing.Color.Black;
            this.hd_202.Name = "hd_202";
            this.hd_202.TabStop = false;
            // 
            // chk2_18
            // 
            resources.ApplyResources(this.chk2_18, "chk2_18");
            this.chk2_18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_18.Name = "chk2_18";
            this.chk2_18.UseVisualStyleBackColor = false;
            // 
            // chk2_17
            // 
            resources.ApplyResources(this.chk2_17, "chk2_17");
            this.chk2_17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_17.Name = "chk2_17";
            this.chk2_17.UseVisualStyleBackColor = false;
            // 
            // chk2_16
            // 
            resources.ApplyResources(this.chk2_16, "chk2_16");
            this.chk2_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_16.Name = "chk2_16";
            this.chk2_16.UseVisualStyleBackColor = false;
            // 
            // chk2_15
            // 
            resources.ApplyResources(this.chk2_15, "chk2_15");
            this.chk2_15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_15.Name = "chk2_15";
            this.chk2_15.UseVisualStyleBackColor = false;
            // 
            // chk2_13
            // 
            resources.ApplyResources(this.chk2_13, "chk2_13");
            this.chk2_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_13.Name = "chk2_13";
            this.chk2_13.UseVisualStyleBackColor = false;
            // 
            // chk2_12
            // 
            resources.ApplyResources(this.chk2_12, "chk2_12");
            this.chk2_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_12.Name = "chk2_12";
            this.chk2_12.UseVisualStyleBackColor = false;
            // 
            // chk2_11
            // 
            resources.ApplyResources(this.chk2_11, "chk2_11");
            this.chk2_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_11.Name = "chk2_11";
            this.chk2_11.UseVisualStyleBackColor = false;
            // 
            // chk2_10
            // 
            resources.ApplyResources(this.chk2_10, "chk2_10");
            this.chk2_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_10.Name = "chk2_10";
            this.chk2_10.UseVisualStyleBackColor = false;
            // 
            // chk2_9
            // 
            resources.ApplyResources(this.chk2_9, "chk2_9");
            this.chk2_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_9.Name = "chk2_9";
            this.chk2_9.UseVisualStyleBackColor = false;
            // 
            // chk2_8
            // 
            resources.ApplyResources(this.chk2_8, "chk2_8");
            this.chk2_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_8.Name = "chk2_8";
            this.chk2_8.UseVisualStyleBackColor = false;
            // 
            // chk2_7
            // 
            resources.ApplyResources(this.chk2_7, "chk2_7");
            this.chk2_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_7.Name = "chk2_7";
            this.chk2_7.UseVisualStyleBackColor = false;
            // 
            // chk2_6
            // 
            resources.ApplyResources(this.chk2_6, "chk2_6");
            this.chk2_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_6.Name = "chk2_6";
            this.chk2_6.UseVisualStyleBackColor = false;
            // 
            // chk2_5
            // 
            resources.ApplyResources(this.chk2_5, "chk2_5");
            this.chk2_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_5.Name = "chk2_5";
            this.chk2_5.UseVisualStyleBackColor = false;
            // 
            // chk2_4
            // 
            resources.ApplyResources(this.chk2_4, "chk2_4");
            this.chk2_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_4.Name = "chk2_4";
            this.chk2_4.UseVisualStyleBackColor = false;
            // 
            // chk2_3
            // 
            resources.ApplyResources(this.chk2_3, "chk2_3");
            this.chk2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_3.Name = "chk2_3";
            this.chk2_3.UseVisualStyleBackColor = false;
            // 
            // chk2_2
            // 
            resources.ApplyResources(this.chk2_2, "chk2_2");
            this.chk2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk2_2.Name = "chk2_2";
            this.chk2_2.UseVisualStyleBackColor = false;
            // 
            // btnExport1
            // 
            this.btnExport1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport1, "btnExport1");
            this.btnExport1.ForeColor = System.Drawing.Color.Black;
            this.btnExport1.Name = "btnExport1";
            this.btnExport1.UseVisualStyleBackColor = true;
            this.btnExport1.Click += new System.EventHandler(this.btnExport1_Click);
            // 
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp0.Controls.Add(this.hd_110);
            this.Grp0.Controls.Add(this.chk1_10);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.txBtnExport0);
            this.Grp0.Controls.Add(this.hd_113);
            this.Grp0.Controls.Add(this.hd_112);
            this.Grp0.Controls.Add(this.hd_111);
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
            this.Grp0.Controls.Add(this.chk1_13);
            this.Grp0.Controls.Add(this.chk1_12);
            this.Grp0.Controls.Add(this.chk1_11);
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
            // hd_110
            // 
            this.hd_110.BackColor = System.Drawing.Color.Pink;
            this.hd_110.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_110, "hd_110");
            this.hd_110.ForeColor = System.Drawing.Color.Black;
            this.hd_110.Name = "hd_110";
            this.hd_110.TabStop = false;
            // 
            // chk1_10
            // 
            resources.ApplyResources(this.chk1_10, "chk1_10");
            this.chk1_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.chk1_10.Name = "chk1_10";
            this.chk1_10.UseVisualStyleBackColor = false;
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
            // hd_111
            // 
            this.hd_111.BackColor = System.Drawing.Color.Pink;
            this.hd_111.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.hd_111, "hd_111");
            this.hd_111.ForeColor = System.Drawing.Color.Black;
            this.hd_111.Name = "hd_111";
            this.hd_111.TabStop = false;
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
            // btnExport0
            // 
            this.btnExport0.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport0, "btnExport0");
            this.btnExport0.ForeColor = System.Drawing.Color.Black;
            this.btnExport0.Name = "btnExport0";
            this.btnExport0.UseVisualStyleBackColor = true;
            this.btnExport0.Click += new System.EventHandler(this.btnExport0_Click);
            // 
            // chkSetDefault
            // 
            resources.ApplyResources(this.chkSetDefault, "chkSetDefault");
            this.chkSetDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.chkSetDefault.ForeColor = System.Drawing.Color.DimGray;
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.UseVisualStyleBackColor = false;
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
            // frm180Data
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkSetDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm180Data";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm180Data_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm180Data_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm130Data_FormClosing);
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txBtnClose;
        private UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox txBtnExport0;
        private System.Windows.Forms.TextBox hd_113;
        private System.Windows.Forms.TextBox hd_112;
        private System.Windows.Forms.TextBox hd_111;
        private System.Windows.Forms.TextBox hd_108;
        private System.Windows.Forms.TextBox hd_107;
        private System.Windows.Forms.TextBox hd_106;
        private System.Windows.Forms.TextBox hd_105;
        private System.Windows.Forms.TextBox hd_103;
        private System.Windows.Forms.TextBox hd_102;
        private System.Windows.Forms.TextBox hd_101;
        private System.Windows.Forms.TextBox hd_100;
        private System.Windows.Forms.CheckBox chk1_13;
        private System.Windows.Forms.CheckBox chk1_12;
        private System.Windows.Forms.CheckBox chk1_11;
        private System.Windows.Forms.CheckBox chk1_8;
        private System.Windows.Forms.CheckBox chk1_7;
        private System.Windows.Forms.CheckBox chk1_6;
        private System.Windows.Forms.CheckBox chk1_5;
        private System.Windows.Forms.CheckBox chk1_3;
        private System.Windows.Forms.CheckBox chk1_2;
        private System.Windows.Forms.CheckBox chk1_1;
        private System.Windows.Forms.CheckBox chk1_0;
        private System.Windows.Forms.Button btnExport0;
        private System.Windows.Forms.TextBox hd_110;
        private System.Windows.Forms.CheckBox chk1_10;
        private System.Windows.Forms.Timer timer2;
        private UserControls.xpGroupBox Grp2;
        private System.Windows.Forms.TextBox hd_315;
        private System.Windows.Forms.CheckBox chk3_15;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox txBtnExport2;
        private System.Windows.Forms.TextBox hd_325;
        private System.Windows.Forms.TextBox hd_318;
        private System.Windows.Forms.TextBox hd_317;
        private System.Windows.Forms.TextBox hd_316;
        private System.Windows.Forms.TextBox hd_314;
        private System.Windows.Forms.TextBox hd_313;
        private System.Windows.Forms.TextBox hd_312;
        private System.Windows.Forms.TextBox hd_311;
        private System.Windows.Forms.TextBox hd_319;
        private System.Windows.Forms.TextBox hd_310;
        private System.Windows.Forms.TextBox hd_309;
        private System.Windows.Forms.TextBox hd_308;
        private System.Windows.Forms.TextBox hd_307;
        private System.Windows.Forms.TextBox hd_306;
        private System.Windows.Forms.TextBox hd_305;
        private System.Windows.Forms.TextBox hd_304;
        private System.Windows.Forms.TextBox hd_303;
        private System.Windows.Forms.TextBox hd_302;
        private System.Windows.Forms.CheckBox chk3_25;
        private System.Windows.Forms.CheckBox chk3_18;
        private System.Windows.Forms.CheckBox chk3_17;
        private System.Windows.Forms.CheckBox chk3_16;
        private System.Windows.Forms.CheckBox chk3_14;
        private System.Windows.Forms.CheckBox chk3_13;
        private System.Windows.Forms.CheckBox chk3_12;
        private System.Windows.Forms.CheckBox chk3_11;
        private System.Windows.Forms.CheckBox chk3_19;
        private System.Windows.Forms.CheckBox chk3_10;
        private System.Windows.Forms.CheckBox chk3_9;
        private System.Windows.Forms.CheckBox chk3_8;
        private System.Windows.Forms.CheckBox chk3_7;
        private System.Windows.Forms.CheckBox chk3_6;
        private System.Windows.Forms.CheckBox chk3_5;
        private System.Windows.Forms.CheckBox chk3_4;
        private System.Windows.Forms.CheckBox chk3_3;
        private System.Windows.Forms.CheckBox chk3_2;
        private System.Windows.Forms.Button btnExport2;
        private UserControls.xpGroupBox Grp1;
        private System.Windows.Forms.TextBox hd_214;
        private System.Windows.Forms.CheckBox chk2_14;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox txBtnExport1;
        private System.Windows.Forms.TextBox hd_218;
        private System.Windows.Forms.TextBox hd_217;
        private System.Windows.Forms.TextBox hd_216;
        private System.Windows.Forms.TextBox hd_215;
        private System.Windows.Forms.TextBox hd_213;
        private System.Windows.Forms.TextBox hd_212;
        private System.Windows.Forms.TextBox hd_211;
        private System.Windows.Forms.TextBox hd_210;
        private System.Windows.Forms.TextBox hd_209;
        private System.Windows.Forms.TextBox hd_208;
        private System.Windows.Forms.TextBox hd_207;
        private System.Windows.Forms.TextBox hd_206;
        private System.Windows.Forms.TextBox hd_205;
        private System.Windows.Forms.TextBox hd_204;
        private System.Windows.Forms.TextBox hd_203;
        private System.Windows.Forms.TextBox hd_202;
        private System.Windows.Forms.CheckBox chk2_18;
        private System.Windows.Forms.CheckBox chk2_17;
        private System.Windows.Forms.CheckBox chk2_16;
        private System.Windows.Forms.CheckBox chk2_15;
        private System.Windows.Forms.CheckBox chk2_13;
        private System.Windows.Forms.CheckBox chk2_12;
        private System.Windows.Forms.CheckBox chk2_11;
        private System.Windows.Forms.CheckBox chk2_10;
        private System.Windows.Forms.CheckBox chk2_9;
        private System.Windows.Forms.CheckBox chk2_8;
        private System.Windows.Forms.CheckBox chk2_7;
        private System.Windows.Forms.CheckBox chk2_6;
        private System.Windows.Forms.CheckBox chk2_5;
        private System.Windows.Forms.CheckBox chk2_4;
        private System.Windows.Forms.CheckBox chk2_3;
        private System.Windows.Forms.CheckBox chk2_2;
        private System.Windows.Forms.Button btnExport1;
        private System.Windows.Forms.TextBox hd_109;
        private System.Windows.Forms.TextBox hd_104;
        private System.Windows.Forms.CheckBox chk1_9;
        private System.Windows.Forms.CheckBox chk1_4;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.TextBox hd_200;
        private System.Windows.Forms.CheckBox chk2_0;
        private System.Windows.Forms.TextBox hd_201;
        private System.Windows.Forms.CheckBox chk2_1;
        private System.Windows.Forms.TextBox hd_300;
        private System.Windows.Forms.CheckBox chk3_0;
        private System.Windows.Forms.TextBox hd_301;
        private System.Windows.Forms.CheckBox chk3_1;
        private System.Windows.Forms.CheckBox chkSetDefault;
        private System.Windows.Forms.TextBox lbDefault;
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit;
        private System.Windows.Forms.TextBox hd_221;
        private System.Windows.Forms.CheckBox chk2_21;
        private System.Windows.Forms.TextBox hd_220;
        private System.Windows.Forms.TextBox hd_219;
        private System.Windows.Forms.CheckBox chk2_20;
        private System.Windows.Forms.CheckBox chk2_19;
        private System.Windows.Forms.TextBox hd_322;
        private System.Windows.Forms.TextBox hd_321;
        private System.Windows.Forms.TextBox hd_320;
        private System.Windows.Forms.TextBox hd_323;
        private System.Windows.Forms.CheckBox chk3_22;
        private System.Windows.Forms.CheckBox chk3_21;
        private System.Windows.Forms.CheckBox chk3_20;
        private System.Windows.Forms.CheckBox chk3_23;
        private System.Windows.Forms.TextBox hd_324;
        private System.Windows.Forms.CheckBox chk3_24;
    }
}
