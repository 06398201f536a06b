using System.Drawing;
using System.Windows.Forms;
using ixnolix.UserControls;

namespace ixnolix
{
    partial class frm200Data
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

        private void SetupCaptionBox(TextBox box, string name, Color backColor, Color foreColor,
                                     System.ComponentModel.ComponentResourceManager resources)
        {
            box.BackColor = backColor;
            box.BorderStyle = BorderStyle.None;
            resources.ApplyResources(box, name);
            box.ForeColor = foreColor;
            box.Name = name;
            box.TabStop = false;
        }

        private void SetupColumnCheckBox(CheckBox chk, string name,
                                         System.ComponentModel.ComponentResourceManager resources)
        {
            resources.ApplyResources(chk, name);
            chk.BackColor = Color.FromArgb(194, 219, 237);
            chk.Name = name;
            chk.UseVisualStyleBackColor = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm200Data));
            this.btnClose = new Button();
            this.lblInf1 = new TextBox();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.timer1 = new Timer(this.components);
            this.txBtnClose = new TextBox();
            this.Grp0 = new xpGroupBox();
            this.hd_106 = new TextBox();
            this.chk1_6 = new CheckBox();
            this.hd_103 = new TextBox();
            this.chk1_3 = new CheckBox();
            this.lbG0 = new TextBox();
            this.txBtnExport = new TextBox();
            this.lb0a = new TextBox();
            this.hd_115 = new TextBox();
            this.hd_114 = new TextBox();
            this.hd_113 = new TextBox();
            this.hd_112 = new TextBox();
            this.hd_111 = new TextBox();
            this.hd_110 = new TextBox();
            this.hd_109 = new TextBox();
            this.hd_108 = new TextBox();
            this.hd_107 = new TextBox();
            this.hd_105 = new TextBox();
            this.hd_104 = new TextBox();
            this.hd_102 = new TextBox();
            this.hd_101 = new TextBox();
            this.hd_100 = new TextBox();
            this.chkSetDefault = new CheckBox();
            this.chk1_15 = new CheckBox();
            this.chk1_14 = new CheckBox();
            this.chk1_13 = new CheckBox();
            this.chk1_12 = new CheckBox();
            this.chk1_11 = new CheckBox();
            this.chk1_10 = new CheckBox();
            this.chk1_9 = new CheckBox();
            this.chk1_8 = new CheckBox();
            this.chk1_7 = new CheckBox();
            this.chk1_5 = new CheckBox();
            this.chk1_4 = new CheckBox();
            this.chk1_2 = new CheckBox();
            this.chk1_1 = new CheckBox();
            this.chk1_0 = new CheckBox();
            this.btnExport = new Button();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.lbFrmTit = new TextBox();
            this.Grp0.SuspendLayout();
            this.SuspendLayout();

            // btnClose
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.Black;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);

            // lblInf1
            SetupCaptionBox(this.lblInf1, "lblInf1", Color.FromArgb(171, 201, 224), Color.DarkSlateGray, resources);

            // folderBrowserDialog1
            this.folderBrowserDialog1.ShowNewFolderButton = false;

            // timer1
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            // txBtnClose
            SetupCaptionBox(this.txBtnClose, "txBtnClose", Color.Pink, Color.Black, resources);

            // Grp0
            this.Grp0.BackgroundColor = Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.hd_106);
            this.Grp0.Controls.Add(this.chk1_6);
            this.Grp0.Controls.Add(this.hd_103);
            this.Grp0.Controls.Add(this.chk1_3);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.txBtnExport);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.hd_115);
            this.Grp0.Controls.Add(this.hd_114);
            this.Grp0.Controls.Add(this.hd_113);
            this.Grp0.Controls.Add(this.hd_112);
            this.Grp0.Controls.Add(this.hd_111);
            this.Grp0.Controls.Add(this.hd_110);
            this.Grp0.Controls.Add(this.hd_109);
            this.Grp0.Controls.Add(this.hd_108);
            this.Grp0.Controls.Add(this.hd_107);
            this.Grp0.Controls.Add(this.hd_105);
            this.Grp0.Controls.Add(this.hd_104);
            this.Grp0.Controls.Add(this.hd_102);
            this.Grp0.Controls.Add(this.hd_101);
            this.Grp0.Controls.Add(this.hd_100);
            this.Grp0.Controls.Add(this.chkSetDefault);
            this.Grp0.Controls.Add(this.chk1_15);
            this.Grp0.Controls.Add(this.chk1_14);
            this.Grp0.Controls.Add(this.chk1_13);
            this.Grp0.Controls.Add(this.chk1_12);
            this.Grp0.Controls.Add(this.chk1_11);
            this.Grp0.Controls.Add(this.chk1_10);
            this.Grp0.Controls.Add(this.chk1_9);
            this.Grp0.Controls.Add(this.chk1_8);
            this.Grp0.Controls.Add(this.chk1_7);
            this.Grp0.Controls.Add(this.chk1_5);
            this.Grp0.Controls.Add(this.chk1_4);
            this.Grp0.Controls.Add(this.chk1_2);
            this.Grp0.Controls.Add(this.chk1_1);
            this.Grp0.Controls.Add(this.chk1_0);
            this.Grp0.Controls.Add(this.btnExport);
            this.Grp0.DarkInnerColor = Color.FromArgb(118, 146, 168);
            this.Grp0.DarkOuterColor = Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.FormColor = Color.FromArgb(171, 201, 224);
            this.Grp0.LightInnerColor = Color.FromArgb(218, 234, 245);
            this.Grp0.LightOuterColor = Color.FromArgb(155, 184, 207);
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = Color.FromArgb(64, 104, 135);
            this.Grp0.TitleFont = new Font("Verdana", 9F, FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
            this.Grp0.UnderTitleLightColor = Color.FromArgb(190, 213, 229);

            // hd_106, chk1_6, hd_103, chk1_3
            SetupCaptionBox(this.hd_106, "hd_106", Color.Pink, Color.Black, resources);
            SetupColumnCheckBox(this.chk1_6, "chk1_6", resources);
            SetupCaptionBox(this.hd_103, "hd_103", Color.Pink, Color.Black, resources);
            SetupColumnCheckBox(this.chk1_3, "chk1_3", resources);

            // lbG0
            SetupCaptionBox(this.lbG0, "lbG0", Color.Pink, Color.Black, resources);
            this.lbG0.Tag = "";

            // txBtnExport
            SetupCaptionBox(this.txBtnExport, "txBtnExport", Color.Pink, Color.Black, resources);

            // lb0a
            SetupCaptionBox(this.lb0a, "lb0a", Color.FromArgb(194, 219, 237), Color.DarkSlateGray, resources);

            // column caption boxes
            SetupCaptionBox(this.hd_115, "hd_115", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_114, "hd_114", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_113, "hd_113", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_112, "hd_112", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_111, "hd_111", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_110, "hd_110", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_109, "hd_109", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_108, "hd_108", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_107, "hd_107", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_105, "hd_105", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_104, "hd_104", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_102, "hd_102", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_101, "hd_101", Color.Pink, Color.Black, resources);
            SetupCaptionBox(this.hd_100, "hd_100", Color.Pink, Color.Black, resources);

            // chkSetDefault
            resources.ApplyResources(this.chkSetDefault, "chkSetDefault");
            this.chkSetDefault.BackColor = Color.FromArgb(194, 219, 237);
            this.chkSetDefault.ForeColor = Color.DimGray;
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.UseVisualStyleBackColor = false;

            // column check boxes
            SetupColumnCheckBox(this.chk1_15, "chk1_15", resources);
            SetupColumnCheckBox(this.chk1_14, "chk1_14", resources);
            SetupColumnCheckBox(this.chk1_13, "chk1_13", resources);
            SetupColumnCheckBox(this.chk1_12, "chk1_12", resources);
            SetupColumnCheckBox(this.chk1_11, "chk1_11", resources);
            SetupColumnCheckBox(this.chk1_10, "chk1_10", resources);
            SetupColumnCheckBox(this.chk1_9, "chk1_9", resources);
            SetupColumnCheckBox(this.chk1_8, "chk1_8", resources);
            SetupColumnCheckBox(this.chk1_7, "chk1_7", resources);
            SetupColumnCheckBox(this.chk1_5, "chk1_5", resources);
            SetupColumnCheckBox(this.chk1_4, "chk1_4", resources);
            SetupColumnCheckBox(this.chk1_2, "chk1_2", resources);
            SetupColumnCheckBox(this.chk1_1, "chk1_1", resources);
            SetupColumnCheckBox(this.chk1_0, "chk1_0", resources);

            // btnExport
            this.btnExport.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ForeColor = Color.Black;
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);

            // ucLblCaptions1
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";

            // lbFrmTit
            SetupCaptionBox(this.lbFrmTit, "lbFrmTit", Color.Pink, Color.Black, resources);
            this.lbFrmTit.Tag = "";

            // frm200Data
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.txBtnClose);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm200Data";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm200Data_Load);
            this.FormClosed += new FormClosedEventHandler(this.frm200Data_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frm130Data_FormClosing);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button btnClose;
        private FolderBrowserDialog folderBrowserDialog1;
        private xpGroupBox Grp0;
        private Timer timer1;
        private Button btnExport;
        private CheckBox chk1_1;
        private CheckBox chk1_0;
        private CheckBox chk1_4;
        private CheckBox chk1_2;
        private CheckBox chk1_15;
        private CheckBox chk1_14;
        private CheckBox chk1_13;
        private CheckBox chk1_12;
        private CheckBox chk1_11;
        private CheckBox chk1_10;
        private CheckBox chk1_9;
        private CheckBox chk1_8;
        private CheckBox chk1_7;
        private CheckBox chk1_5;
        private CheckBox chkSetDefault;
        private TextBox hd_101;
        private TextBox hd_100;
        private TextBox hd_115;
        private TextBox hd_114;
        private TextBox hd_113;
        private TextBox hd_112;
        private TextBox hd_111;
        private TextBox hd_110;
        private TextBox hd_109;
        private TextBox hd_108;
        private TextBox hd_107;
        private TextBox hd_105;
        private TextBox hd_104;
        private TextBox hd_102;
        private TextBox lblInf1;
        private TextBox lb0a;
        private TextBox txBtnExport;
        private TextBox txBtnClose;
        private TextBox lbG0;
        private TextBox hd_103;
        private CheckBox chk1_3;
        private TextBox hd_106;
        private CheckBox chk1_6;
        private UcLblCaptions ucLblCaptions1;
        private TextBox lbFrmTit;
    }
}
