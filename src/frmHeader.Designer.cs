// The Windows Forms Designer part of frmHeader: creates, lays out and wires every control that
// frmHeader.cs, frmHeader.Startup.cs and frmHeader.TextAndLogo.cs use (positions, sizes and
// default texts in frmHeader.resx).
namespace ixnolix
{
    partial class frmHeader
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHeader));
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.lbT1 = new System.Windows.Forms.TextBox();
            this.lbT2 = new System.Windows.Forms.TextBox();
            this.lbT3 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.lb1 = new System.Windows.Forms.TextBox();
            this.picPreviewHd1 = new System.Windows.Forms.PictureBox();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.lb2 = new System.Windows.Forms.TextBox();
            this.picPreviewHd2 = new System.Windows.Forms.PictureBox();
            this.tab3 = new System.Windows.Forms.TabPage();
            this.lb3 = new System.Windows.Forms.TextBox();
            this.picPreviewFt1 = new System.Windows.Forms.PictureBox();
            this.grp1 = new ixnolix.UserControls.xpGroupBox();
            this.grp2 = new ixnolix.UserControls.xpGroupBox();
            this.grp3 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.txBtnBcgColor = new System.Windows.Forms.TextBox();
            this.btnBcgColor = new System.Windows.Forms.Button();
            this.txBtnBcgImage = new System.Windows.Forms.TextBox();
            this.btnBcgImage = new System.Windows.Forms.Button();
            this.txBtnBcgFitImage = new System.Windows.Forms.TextBox();
            this.btnBcgFitImage = new System.Windows.Forms.Button();
            this.txBtnBcgDelete = new System.Windows.Forms.TextBox();
            this.btnBcgDelete = new System.Windows.Forms.Button();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.txBtnLogoImage = new System.Windows.Forms.TextBox();
            this.btnLogoImage = new System.Windows.Forms.Button();
            this.txBtnLogoDelete = new System.Windows.Forms.TextBox();
            this.btnLogoDelete = new System.Windows.Forms.Button();
            this.lb9 = new System.Windows.Forms.TextBox();
            this.lb10 = new System.Windows.Forms.TextBox();
            this.cmbLogoResize = new System.Windows.Forms.ComboBox();
            this.lb11 = new System.Windows.Forms.TextBox();
            this.btnLogoMoveUp = new System.Windows.Forms.Button();
            this.btnLogoMoveLt = new System.Windows.Forms.Button();
            this.btnLogoMoveRt = new System.Windows.Forms.Button();
            this.btnLogoMoveDn = new System.Windows.Forms.Button();
            this.lbG3 = new System.Windows.Forms.TextBox();
            this.lb4 = new System.Windows.Forms.TextBox();
            this.lb5 = new System.Windows.Forms.TextBox();
            this.btnTx1 = new System.Windows.Forms.Button();
            this.txtText1 = new System.Windows.Forms.TextBox();
            this.lb6 = new System.Windows.Forms.TextBox();
            this.btnTx2 = new System.Windows.Forms.Button();
            this.txtText2 = new System.Windows.Forms.TextBox();
            this.lb7 = new System.Windows.Forms.TextBox();
            this.btnTx3 = new System.Windows.Forms.Button();
            this.txtText3 = new System.Windows.Forms.TextBox();
            this.txBtnFont = new System.Windows.Forms.TextBox();
            this.btnFont = new System.Windows.Forms.Button();
            this.txBtnFontColor = new System.Windows.Forms.TextBox();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.lb8 = new System.Windows.Forms.TextBox();
            this.btnTextMoveUp = new System.Windows.Forms.Button();
            this.btnTextMoveLt = new System.Windows.Forms.Button();
            this.btnTextMoveRt = new System.Windows.Forms.Button();
            this.btnTextMoveDn = new System.Windows.Forms.Button();
            this.txBtnHelp = new System.Windows.Forms.TextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.lb12 = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tab2.SuspendLayout();
            this.tab3.SuspendLayout();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            this.grp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewHd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewHd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewFt1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFrmTit
            // 
            this.lbFrmTit.BackColor = System.Drawing.Color.Pink;
            this.lbFrmTit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFrmTit.ForeColor = System.Drawing.Color.Black;
            this.lbFrmTit.TabStop = false;
            resources.ApplyResources(this.lbFrmTit, "lbFrmTit");
            this.lbFrmTit.Name = "lbFrmTit";
            // 
            // lbT1
            // 
            this.lbT1.BackColor = System.Drawing.Color.Pink;
            this.lbT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbT1.ForeColor = System.Drawing.Color.Black;
            this.lbT1.TabStop = false;
            resources.ApplyResources(this.lbT1, "lbT1");
            this.lbT1.Name = "lbT1";
            // 
            // lbT2
            // 
            this.lbT2.BackColor = System.Drawing.Color.Pink;
            this.lbT2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbT2.ForeColor = System.Drawing.Color.Black;
            this.lbT2.TabStop = false;
            resources.ApplyResources(this.lbT2, "lbT2");
            this.lbT2.Name = "lbT2";
            // 
            // lbT3
            // 
            this.lbT3.BackColor = System.Drawing.Color.Pink;
            this.lbT3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbT3.ForeColor = System.Drawing.Color.Black;
            this.lbT3.TabStop = false;
            resources.ApplyResources(this.lbT3, "lbT3");
            this.lbT3.Name = "lbT3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab1);
            this.tabControl1.Controls.Add(this.tab2);
            this.tabControl1.Controls.Add(this.tab3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.lb1);
            this.tab1.Controls.Add(this.picPreviewHd1);
            this.tab1.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.tab1.Name = "tab1";
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1.TabStop = false;
            resources.ApplyResources(this.lb1, "lb1");
            this.lb1.Name = "lb1";
            // 
            // picPreviewHd1
            // 
            this.picPreviewHd1.BackColor = System.Drawing.Color.White;
            this.picPreviewHd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreviewHd1.TabStop = false;
            resources.ApplyResources(this.picPreviewHd1, "picPreviewHd1");
            this.picPreviewHd1.Name = "picPreviewHd1";
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.lb2);
            this.tab2.Controls.Add(this.picPreviewHd2);
            this.tab2.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.tab2.Name = "tab2";
            // 
            // lb2
            // 
            this.lb2.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2.TabStop = false;
            resources.ApplyResources(this.lb2, "lb2");
            this.lb2.Name = "lb2";
            // 
            // picPreviewHd2
            // 
            this.picPreviewHd2.BackColor = System.Drawing.Color.White;
            this.picPreviewHd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreviewHd2.TabStop = false;
            resources.ApplyResources(this.picPreviewHd2, "picPreviewHd2");
            this.picPreviewHd2.Name = "picPreviewHd2";
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.lb3);
            this.tab3.Controls.Add(this.picPreviewFt1);
            this.tab3.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.tab3.Name = "tab3";
            // 
            // lb3
            // 
            this.lb3.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb3.TabStop = false;
            resources.ApplyResources(this.lb3, "lb3");
            this.lb3.Name = "lb3";
            // 
            // picPreviewFt1
            // 
            this.picPreviewFt1.BackColor = System.Drawing.Color.White;
            this.picPreviewFt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreviewFt1.TabStop = false;
            resources.ApplyResources(this.picPreviewFt1, "picPreviewFt1");
            this.picPreviewFt1.Name = "picPreviewFt1";
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lbG1);
            this.grp1.Controls.Add(this.txBtnBcgColor);
            this.grp1.Controls.Add(this.btnBcgColor);
            this.grp1.Controls.Add(this.txBtnBcgImage);
            this.grp1.Controls.Add(this.btnBcgImage);
            this.grp1.Controls.Add(this.txBtnBcgFitImage);
            this.grp1.Controls.Add(this.btnBcgFitImage);
            this.grp1.Controls.Add(this.txBtnBcgDelete);
            this.grp1.Controls.Add(this.btnBcgDelete);
            this.grp1.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.grp1.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.grp1.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp1.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.grp1.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.grp1.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp1.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.grp1.TabStop = false;
            resources.ApplyResources(this.grp1, "grp1");
            this.grp1.Name = "grp1";
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.lbG2);
            this.grp2.Controls.Add(this.txBtnLogoImage);
            this.grp2.Controls.Add(this.btnLogoImage);
            this.grp2.Controls.Add(this.txBtnLogoDelete);
            this.grp2.Controls.Add(this.btnLogoDelete);
            this.grp2.Controls.Add(this.lb9);
            this.grp2.Controls.Add(this.lb10);
            this.grp2.Controls.Add(this.cmbLogoResize);
            this.grp2.Controls.Add(this.lb11);
            this.grp2.Controls.Add(this.btnLogoMoveUp);
            this.grp2.Controls.Add(this.btnLogoMoveLt);
            this.grp2.Controls.Add(this.btnLogoMoveRt);
            this.grp2.Controls.Add(this.btnLogoMoveDn);
            this.grp2.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.grp2.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.grp2.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp2.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.grp2.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.grp2.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp2.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.grp2.TabStop = false;
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Name = "grp2";
            // 
            // grp3
            // 
            this.grp3.Controls.Add(this.lbG3);
            this.grp3.Controls.Add(this.lb4);
            this.grp3.Controls.Add(this.lb5);
            this.grp3.Controls.Add(this.btnTx1);
            this.grp3.Controls.Add(this.txtText1);
            this.grp3.Controls.Add(this.lb6);
            this.grp3.Controls.Add(this.btnTx2);
            this.grp3.Controls.Add(this.txtText2);
            this.grp3.Controls.Add(this.lb7);
            this.grp3.Controls.Add(this.btnTx3);
            this.grp3.Controls.Add(this.txtText3);
            this.grp3.Controls.Add(this.txBtnFont);
            this.grp3.Controls.Add(this.btnFont);
            this.grp3.Controls.Add(this.txBtnFontColor);
            this.grp3.Controls.Add(this.btnFontColor);
            this.grp3.Controls.Add(this.lb8);
            this.grp3.Controls.Add(this.btnTextMoveUp);
            this.grp3.Controls.Add(this.btnTextMoveLt);
            this.grp3.Controls.Add(this.btnTextMoveRt);
            this.grp3.Controls.Add(this.btnTextMoveDn);
            this.grp3.BackgroundColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.grp3.DarkInnerColor = System.Drawing.Color.FromArgb(118, 146, 168);
            this.grp3.DarkOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp3.FormColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.grp3.LightInnerColor = System.Drawing.Color.FromArgb(218, 234, 245);
            this.grp3.LightOuterColor = System.Drawing.Color.FromArgb(155, 184, 207);
            this.grp3.TitleColor = System.Drawing.Color.FromArgb(64, 104, 135);
            this.grp3.TabStop = false;
            resources.ApplyResources(this.grp3, "grp3");
            this.grp3.Name = "grp3";
            // 
            // lbG1
            // 
            this.lbG1.BackColor = System.Drawing.Color.Pink;
            this.lbG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG1.ForeColor = System.Drawing.Color.Black;
            this.lbG1.TabStop = false;
            resources.ApplyResources(this.lbG1, "lbG1");
            this.lbG1.Name = "lbG1";
            // 
            // txBtnBcgColor
            // 
            this.txBtnBcgColor.BackColor = System.Drawing.Color.Pink;
            this.txBtnBcgColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnBcgColor.ForeColor = System.Drawing.Color.Black;
            this.txBtnBcgColor.TabStop = false;
            resources.ApplyResources(this.txBtnBcgColor, "txBtnBcgColor");
            this.txBtnBcgColor.Name = "txBtnBcgColor";
            // 
            // btnBcgColor
            // 
            this.btnBcgColor.ForeColor = System.Drawing.Color.Black;
            this.btnBcgColor.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnBcgColor, "btnBcgColor");
            this.btnBcgColor.Name = "btnBcgColor";
            this.btnBcgColor.Click += new System.EventHandler(this.btnBcgColor_Click);
            // 
            // txBtnBcgImage
            // 
            this.txBtnBcgImage.BackColor = System.Drawing.Color.Pink;
            this.txBtnBcgImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnBcgImage.ForeColor = System.Drawing.Color.Black;
            this.txBtnBcgImage.TabStop = false;
            resources.ApplyResources(this.txBtnBcgImage, "txBtnBcgImage");
            this.txBtnBcgImage.Name = "txBtnBcgImage";
            // 
            // btnBcgImage
            // 
            this.btnBcgImage.ForeColor = System.Drawing.Color.Black;
            this.btnBcgImage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnBcgImage, "btnBcgImage");
            this.btnBcgImage.Name = "btnBcgImage";
            this.btnBcgImage.Click += new System.EventHandler(this.btnBcgImage_Click);
            // 
            // txBtnBcgFitImage
            // 
            this.txBtnBcgFitImage.BackColor = System.Drawing.Color.Pink;
            this.txBtnBcgFitImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnBcgFitImage.ForeColor = System.Drawing.Color.Black;
            this.txBtnBcgFitImage.TabStop = false;
            resources.ApplyResources(this.txBtnBcgFitImage, "txBtnBcgFitImage");
            this.txBtnBcgFitImage.Name = "txBtnBcgFitImage";
            // 
            // btnBcgFitImage
            // 
            this.btnBcgFitImage.ForeColor = System.Drawing.Color.Black;
            this.btnBcgFitImage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnBcgFitImage, "btnBcgFitImage");
            this.btnBcgFitImage.Name = "btnBcgFitImage";
            this.btnBcgFitImage.Click += new System.EventHandler(this.btnBcgFitImage_Click);
            // 
            // txBtnBcgDelete
            // 
            this.txBtnBcgDelete.BackColor = System.Drawing.Color.Pink;
            this.txBtnBcgDelete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnBcgDelete.ForeColor = System.Drawing.Color.Black;
            this.txBtnBcgDelete.TabStop = false;
            resources.ApplyResources(this.txBtnBcgDelete, "txBtnBcgDelete");
            this.txBtnBcgDelete.Name = "txBtnBcgDelete";
            // 
            // btnBcgDelete
            // 
            this.btnBcgDelete.ForeColor = System.Drawing.Color.Black;
            this.btnBcgDelete.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnBcgDelete, "btnBcgDelete");
            this.btnBcgDelete.Name = "btnBcgDelete";
            this.btnBcgDelete.Click += new System.EventHandler(this.btnBcgDelete_Click);
            // 
            // lbG2
            // 
            this.lbG2.BackColor = System.Drawing.Color.Pink;
            this.lbG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG2.ForeColor = System.Drawing.Color.Black;
            this.lbG2.TabStop = false;
            resources.ApplyResources(this.lbG2, "lbG2");
            this.lbG2.Name = "lbG2";
            // 
            // txBtnLogoImage
            // 
            this.txBtnLogoImage.BackColor = System.Drawing.Color.Pink;
            this.txBtnLogoImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnLogoImage.ForeColor = System.Drawing.Color.Black;
            this.txBtnLogoImage.TabStop = false;
            resources.ApplyResources(this.txBtnLogoImage, "txBtnLogoImage");
            this.txBtnLogoImage.Name = "txBtnLogoImage";
            // 
            // btnLogoImage
            // 
            this.btnLogoImage.ForeColor = System.Drawing.Color.Black;
            this.btnLogoImage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnLogoImage, "btnLogoImage");
            this.btnLogoImage.Name = "btnLogoImage";
            this.btnLogoImage.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // txBtnLogoDelete
            // 
            this.txBtnLogoDelete.BackColor = System.Drawing.Color.Pink;
            this.txBtnLogoDelete.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnLogoDelete.ForeColor = System.Drawing.Color.Black;
            this.txBtnLogoDelete.TabStop = false;
            resources.ApplyResources(this.txBtnLogoDelete, "txBtnLogoDelete");
            this.txBtnLogoDelete.Name = "txBtnLogoDelete";
            // 
            // btnLogoDelete
            // 
            this.btnLogoDelete.ForeColor = System.Drawing.Color.Black;
            this.btnLogoDelete.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnLogoDelete, "btnLogoDelete");
            this.btnLogoDelete.Name = "btnLogoDelete";
            this.btnLogoDelete.Click += new System.EventHandler(this.btnLogoDelete_Click);
            // 
            // lb9
            // 
            this.lb9.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb9.TabStop = false;
            resources.ApplyResources(this.lb9, "lb9");
            this.lb9.Name = "lb9";
            // 
            // lb10
            // 
            this.lb10.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb10.TabStop = false;
            resources.ApplyResources(this.lb10, "lb10");
            this.lb10.Name = "lb10";
            // 
            // cmbLogoResize
            // 
            this.cmbLogoResize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogoResize.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogoResize, "cmbLogoResize");
            this.cmbLogoResize.Name = "cmbLogoResize";
            this.cmbLogoResize.SelectedIndexChanged += new System.EventHandler(this.cmbLogoResize_SelectedIndexChanged);
            // 
            // lb11
            // 
            this.lb11.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb11.TabStop = false;
            resources.ApplyResources(this.lb11, "lb11");
            this.lb11.Name = "lb11";
            // 
            // btnLogoMoveUp
            // 
            this.btnLogoMoveUp.ForeColor = System.Drawing.Color.Black;
            this.btnLogoMoveUp.UseVisualStyleBackColor = true;
            this.btnLogoMoveUp.Image = global::ixnolix.Properties.Resources.NudgeUp;
            resources.ApplyResources(this.btnLogoMoveUp, "btnLogoMoveUp");
            this.btnLogoMoveUp.Name = "btnLogoMoveUp";
            this.btnLogoMoveUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogoMoveUp_MouseDown);
            this.btnLogoMoveUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLogoMove_MouseUp);
            // 
            // btnLogoMoveLt
            // 
            this.btnLogoMoveLt.ForeColor = System.Drawing.Color.Black;
            this.btnLogoMoveLt.UseVisualStyleBackColor = true;
            this.btnLogoMoveLt.Image = global::ixnolix.Properties.Resources.NudgeLeft;
            resources.ApplyResources(this.btnLogoMoveLt, "btnLogoMoveLt");
            this.btnLogoMoveLt.Name = "btnLogoMoveLt";
            this.btnLogoMoveLt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogoMoveLt_MouseDown);
            this.btnLogoMoveLt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLogoMove_MouseUp);
            // 
            // btnLogoMoveRt
            // 
            this.btnLogoMoveRt.ForeColor = System.Drawing.Color.Black;
            this.btnLogoMoveRt.UseVisualStyleBackColor = true;
            this.btnLogoMoveRt.Image = global::ixnolix.Properties.Resources.NudgeRight;
            resources.ApplyResources(this.btnLogoMoveRt, "btnLogoMoveRt");
            this.btnLogoMoveRt.Name = "btnLogoMoveRt";
            this.btnLogoMoveRt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogoMoveRt_MouseDown);
            this.btnLogoMoveRt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLogoMove_MouseUp);
            // 
            // btnLogoMoveDn
            // 
            this.btnLogoMoveDn.ForeColor = System.Drawing.Color.Black;
            this.btnLogoMoveDn.UseVisualStyleBackColor = true;
            this.btnLogoMoveDn.Image = global::ixnolix.Properties.Resources.NudgeDown;
            resources.ApplyResources(this.btnLogoMoveDn, "btnLogoMoveDn");
            this.btnLogoMoveDn.Name = "btnLogoMoveDn";
            this.btnLogoMoveDn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogoMoveDn_MouseDown);
            this.btnLogoMoveDn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLogoMove_MouseUp);
            // 
            // lbG3
            // 
            this.lbG3.BackColor = System.Drawing.Color.Pink;
            this.lbG3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbG3.ForeColor = System.Drawing.Color.Black;
            this.lbG3.TabStop = false;
            resources.ApplyResources(this.lbG3, "lbG3");
            this.lbG3.Name = "lbG3";
            // 
            // lb4
            // 
            this.lb4.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb4.TabStop = false;
            resources.ApplyResources(this.lb4, "lb4");
            this.lb4.Name = "lb4";
            // 
            // lb5
            // 
            this.lb5.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb5.TabStop = false;
            resources.ApplyResources(this.lb5, "lb5");
            this.lb5.Name = "lb5";
            // 
            // btnTx1
            // 
            this.btnTx1.BackgroundImage = global::ixnolix.Properties.Resources.BtnGr20Normal;
            this.btnTx1.FlatAppearance.BorderSize = 0;
            this.btnTx1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTx1.Tag = "0";
            this.btnTx1.TabStop = false;
            resources.ApplyResources(this.btnTx1, "btnTx1");
            this.btnTx1.Name = "btnTx1";
            this.btnTx1.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnTx1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnTx1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            // 
            // txtText1
            // 
            this.txtText1.Enabled = false;
            resources.ApplyResources(this.txtText1, "txtText1");
            this.txtText1.Name = "txtText1";
            this.txtText1.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lb6
            // 
            this.lb6.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb6.TabStop = false;
            resources.ApplyResources(this.lb6, "lb6");
            this.lb6.Name = "lb6";
            // 
            // btnTx2
            // 
            this.btnTx2.BackgroundImage = global::ixnolix.Properties.Resources.BtnGr20Normal;
            this.btnTx2.FlatAppearance.BorderSize = 0;
            this.btnTx2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTx2.Tag = "0";
            this.btnTx2.TabStop = false;
            resources.ApplyResources(this.btnTx2, "btnTx2");
            this.btnTx2.Name = "btnTx2";
            this.btnTx2.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnTx2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnTx2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            // 
            // txtText2
            // 
            this.txtText2.Enabled = false;
            resources.ApplyResources(this.txtText2, "txtText2");
            this.txtText2.Name = "txtText2";
            this.txtText2.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lb7
            // 
            this.lb7.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb7.TabStop = false;
            resources.ApplyResources(this.lb7, "lb7");
            this.lb7.Name = "lb7";
            // 
            // btnTx3
            // 
            this.btnTx3.BackgroundImage = global::ixnolix.Properties.Resources.BtnGr20Normal;
            this.btnTx3.FlatAppearance.BorderSize = 0;
            this.btnTx3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTx3.Tag = "0";
            this.btnTx3.TabStop = false;
            resources.ApplyResources(this.btnTx3, "btnTx3");
            this.btnTx3.Name = "btnTx3";
            this.btnTx3.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.btnTx3.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnTx3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            // 
            // txtText3
            // 
            this.txtText3.Enabled = false;
            resources.ApplyResources(this.txtText3, "txtText3");
            this.txtText3.Name = "txtText3";
            this.txtText3.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // txBtnFont
            // 
            this.txBtnFont.BackColor = System.Drawing.Color.Pink;
            this.txBtnFont.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnFont.ForeColor = System.Drawing.Color.Black;
            this.txBtnFont.TabStop = false;
            resources.ApplyResources(this.txBtnFont, "txBtnFont");
            this.txBtnFont.Name = "txBtnFont";
            // 
            // btnFont
            // 
            this.btnFont.ForeColor = System.Drawing.Color.Black;
            this.btnFont.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnFont, "btnFont");
            this.btnFont.Name = "btnFont";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // txBtnFontColor
            // 
            this.txBtnFontColor.BackColor = System.Drawing.Color.Pink;
            this.txBtnFontColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnFontColor.ForeColor = System.Drawing.Color.Black;
            this.txBtnFontColor.TabStop = false;
            resources.ApplyResources(this.txBtnFontColor, "txBtnFontColor");
            this.txBtnFontColor.Name = "txBtnFontColor";
            // 
            // btnFontColor
            // 
            this.btnFontColor.ForeColor = System.Drawing.Color.Black;
            this.btnFontColor.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnFontColor, "btnFontColor");
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // lb8
            // 
            this.lb8.BackColor = System.Drawing.Color.FromArgb(194, 219, 237);
            this.lb8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb8.TabStop = false;
            resources.ApplyResources(this.lb8, "lb8");
            this.lb8.Name = "lb8";
            // 
            // btnTextMoveUp
            // 
            this.btnTextMoveUp.ForeColor = System.Drawing.Color.Black;
            this.btnTextMoveUp.UseVisualStyleBackColor = true;
            this.btnTextMoveUp.Image = global::ixnolix.Properties.Resources.NudgeUp;
            resources.ApplyResources(this.btnTextMoveUp, "btnTextMoveUp");
            this.btnTextMoveUp.Name = "btnTextMoveUp";
            this.btnTextMoveUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTextMoveUp_MouseDown);
            this.btnTextMoveUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTextMove_MouseUp);
            // 
            // btnTextMoveLt
            // 
            this.btnTextMoveLt.ForeColor = System.Drawing.Color.Black;
            this.btnTextMoveLt.UseVisualStyleBackColor = true;
            this.btnTextMoveLt.Image = global::ixnolix.Properties.Resources.NudgeLeft;
            resources.ApplyResources(this.btnTextMoveLt, "btnTextMoveLt");
            this.btnTextMoveLt.Name = "btnTextMoveLt";
            this.btnTextMoveLt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTextMoveLt_MouseDown);
            this.btnTextMoveLt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTextMove_MouseUp);
            // 
            // btnTextMoveRt
            // 
            this.btnTextMoveRt.ForeColor = System.Drawing.Color.Black;
            this.btnTextMoveRt.UseVisualStyleBackColor = true;
            this.btnTextMoveRt.Image = global::ixnolix.Properties.Resources.NudgeRight;
            resources.ApplyResources(this.btnTextMoveRt, "btnTextMoveRt");
            this.btnTextMoveRt.Name = "btnTextMoveRt";
            this.btnTextMoveRt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTextMoveRt_MouseDown);
            this.btnTextMoveRt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTextMove_MouseUp);
            // 
            // btnTextMoveDn
            // 
            this.btnTextMoveDn.ForeColor = System.Drawing.Color.Black;
            this.btnTextMoveDn.UseVisualStyleBackColor = true;
            this.btnTextMoveDn.Image = global::ixnolix.Properties.Resources.NudgeDown;
            resources.ApplyResources(this.btnTextMoveDn, "btnTextMoveDn");
            this.btnTextMoveDn.Name = "btnTextMoveDn";
            this.btnTextMoveDn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTextMoveDn_MouseDown);
            this.btnTextMoveDn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTextMove_MouseUp);
            // 
            // txBtnHelp
            // 
            this.txBtnHelp.BackColor = System.Drawing.Color.Pink;
            this.txBtnHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnHelp.ForeColor = System.Drawing.Color.Black;
            this.txBtnHelp.TabStop = false;
            resources.ApplyResources(this.txBtnHelp, "txBtnHelp");
            this.txBtnHelp.Name = "txBtnHelp";
            // 
            // btnHelp
            // 
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // lb12
            // 
            this.lb12.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.lb12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb12.TabStop = false;
            resources.ApplyResources(this.lb12, "lb12");
            this.lb12.Name = "lb12";
            // 
            // txBtnApply
            // 
            this.txBtnApply.BackColor = System.Drawing.Color.Pink;
            this.txBtnApply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnApply.ForeColor = System.Drawing.Color.Black;
            this.txBtnApply.TabStop = false;
            resources.ApplyResources(this.txBtnApply, "txBtnApply");
            this.txBtnApply.Name = "txBtnApply";
            // 
            // btnApply
            // 
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txBtnOk
            // 
            this.txBtnOk.BackColor = System.Drawing.Color.Pink;
            this.txBtnOk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnOk.ForeColor = System.Drawing.Color.Black;
            this.txBtnOk.TabStop = false;
            resources.ApplyResources(this.txBtnOk, "txBtnOk");
            this.txBtnOk.Name = "txBtnOk";
            // 
            // btnOk
            // 
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = System.Drawing.Color.Pink;
            this.txBtnCancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.txBtnCancel.TabStop = false;
            resources.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.Name = "txBtnCancel";
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // frmHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.lbT1);
            this.Controls.Add(this.lbT2);
            this.Controls.Add(this.lbT3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp3);
            this.Controls.Add(this.txBtnHelp);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lb12);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHeader";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmHeader_Load);
            this.Shown += new System.EventHandler(this.frmHeader_Shown);
            this.grp3.ResumeLayout(false);
            this.grp3.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.tab3.ResumeLayout(false);
            this.tab3.PerformLayout();
            this.tab2.ResumeLayout(false);
            this.tab2.PerformLayout();
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewHd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewHd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviewFt1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
