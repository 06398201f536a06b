/*
 * A filter dialog for frm250aModule that reads the saved status, origin date range and category
 * choices from application settings into a combo box, two checkable date pickers and a list mover.
 * Edits mark the form dirty and enable Apply. Apply and OK write the choices back to settings and,
 * when Fltr250_isApply is set, ask the module form to reload its grid. Caption texts come through
 * UcLblCaptions from the Captions list, and its static caption events are subscribed in the
 * constructor and removed in Dispose. MyModuleForm must be assigned before the form loads.
 */
namespace ixnolix
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Drawing.Imaging;

    using ixnolix.Properties;
    using ixnolix.UserControls;

    public class frm250Filter : System.Windows.Forms.Form
    {

        #region " Data Members "
        private System.ComponentModel.IContainer components;

        #region " Some private declarations "
        /// <summary>
        /// Passed to LoadParentData, and compared by each caption handler to ignore events raised
        /// for other forms.
        /// </summary>
        private string formName = "250Filter";
        #endregion " Some private declarations "

        #region " Vars. "

        /// <summary>
        /// Load reads its MdiParent, dtLabels and dtCategories, and Apply and OK call its
        /// LoadGrid251, so a null value fails at Load.
        /// </summary>
        public frm250aModule MyModuleForm;

        #endregion " Vars. "

        #region " Control Declarations "
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnApply;
        private ixnolix.UserControls.xpGroupBox Grp2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DateTimePicker dat1b;
        #endregion " Control Declarations "
        private ListMover listMover2;
        private ixnolix.UserControls.xpGroupBox Grp1;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private System.Windows.Forms.ComboBox cmb0;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DateTimePicker dat1a;
        private System.Windows.Forms.TextBox lblInf1;
        private System.Windows.Forms.TextBox lbG0;
        private System.Windows.Forms.TextBox lb0a;
        private System.Windows.Forms.TextBox lbG1;
        private System.Windows.Forms.TextBox lb1b;
        private System.Windows.Forms.TextBox lb1a;
        private System.Windows.Forms.TextBox lb2b;
        private System.Windows.Forms.TextBox lbG2;
        private System.Windows.Forms.TextBox lb2a;
        private System.Windows.Forms.TextBox txBtnCancel;
        private System.Windows.Forms.TextBox txBtnOk;
        private System.Windows.Forms.TextBox txBtnApply;
        /// <summary>
        /// Created in the constructor rather than InitializeComponent, then handed to
        /// LoadParentData during Load.
        /// </summary>
        public ixnolix.UserControls.LodBar LodBar1;

        #region " Form Data Declarations "
        /// <summary>
        /// Set by ControlChanged and cleared after a save by Apply. OK saves when this flag or
        /// Apply's enabled state is true.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// True only while Load runs, so changes LoadData makes in code do not mark the form dirty.
        /// </summary>
        private bool isLoading;
        #endregion " Form Data Declarations "
        private UcLblCaptions ucLblCaptions1;
        private System.Windows.Forms.TextBox lbFrmTit;
        private List<Lbl> Captions;

        #endregion " Data Members "

        #region " Windows Form Designer generated code "
        /// <summary>
        /// The caption events are static, so they keep a reference to this form until the handlers
        /// are removed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
                UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
                UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///    Required method for Designer support - do not modify
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm250Filter));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInf1 = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.txBtnOk = new System.Windows.Forms.TextBox();
            this.txBtnApply = new System.Windows.Forms.TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lbG0 = new System.Windows.Forms.TextBox();
            this.lb0a = new System.Windows.Forms.TextBox();
            this.cmb0 = new System.Windows.Forms.ComboBox();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.lbG1 = new System.Windows.Forms.TextBox();
            this.lb1b = new System.Windows.Forms.TextBox();
            this.lb1a = new System.Windows.Forms.TextBox();
            this.dat1a = new System.Windows.Forms.DateTimePicker();
            this.dat1b = new System.Windows.Forms.DateTimePicker();
            this.Grp2 = new ixnolix.UserControls.xpGroupBox();
            this.lb2b = new System.Windows.Forms.TextBox();
            this.lbG2 = new System.Windows.Forms.TextBox();
            this.lb2a = new System.Windows.Forms.TextBox();
            this.listMover2 = new ListMover();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.lbFrmTit = new System.Windows.Forms.TextBox();
            this.Grp0.SuspendLayout();
            this.Grp1.SuspendLayout();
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
            this.lblInf1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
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
            // Grp0
            // 
            this.Grp0.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.cmb0);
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
            // lb0a
            // 
            this.lb0a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb0a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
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
            this.Grp1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.lb1b);
            this.Grp1.Controls.Add(this.lb1a);
            this.Grp1.Controls.Add(this.dat1a);
            this.Grp1.Controls.Add(this.dat1b);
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
            this.lb1b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1b.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1b, "lb1b");
            this.lb1b.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1b.Name = "lb1b";
            this.lb1b.TabStop = false;
            // 
            // lb1a
            // 
            this.lb1a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb1a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb1a, "lb1a");
            this.lb1a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb1a.Name = "lb1a";
            this.lb1a.TabStop = false;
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
            // dat1b
            // 
            resources.ApplyResources(this.dat1b, "dat1b");
            this.dat1b.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat1b.Name = "dat1b";
            this.dat1b.ShowCheckBox = true;
            this.dat1b.TabStop = false;
            this.dat1b.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.Grp2.Controls.Add(this.lb2b);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.lb2a);
            this.Grp2.Controls.Add(this.listMover2);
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
            // lb2b
            // 
            this.lb2b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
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
            this.lb2a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
            this.lb2a.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lb2a, "lb2a");
            this.lb2a.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lb2a.Name = "lb2a";
            this.lb2a.TabStop = false;
            // 
            // listMover2
            // 
            this.listMover2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(219)))), ((int)(((byte)(237)))));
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
            // frm250Filter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(201)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm250Filter";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frm250Filter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm250Filter_FormClosed);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion " Windows Form Designer generated code "

        #region " Constructors / Destructors "

        public frm250Filter()
        {
            InitializeComponent();

            // UC myLodBar
            this.LodBar1 = new ixnolix.UserControls.LodBar();
            Controls.Add(this.LodBar1);
            this.LodBar1.BackColor = System.Drawing.Color.Transparent;
            this.LodBar1.Name = "LodBar1";

            // Position depends on the form size after resources are applied. A form 500 wide and
            // 300 high puts the bar at (155, 100).
            LodBar1.Location = new Point(Width / 2 - 95, Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These three subscriptions are matched one for one by the removals in Dispose.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            this.isDataChanged = false;
            this.isLoading = false;
            // Apply starts disabled, and ControlChanged enables it after the first user edit.
            this.btnApply.Enabled = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // Tab order is set here in code: each group is numbered by tens and its inputs follow
            // it.
            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;
            Grp1.TabIndex = 1010;
            dat1a.TabIndex = 1011;
            dat1b.TabIndex = 1012;
            Grp2.TabIndex = 1020;
            listMover2.TabIndex = 1021;

            #region ht-Captions2
            Captions = new List<Lbl>();
            // Each entry pairs a control with the text box that carries its caption, plus a
            // number. The loop below records each text box's starting colours, makes it read-only
            // and hides it when IsHide is set.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20));

            Captions.Add(new Lbl(Grp0, lbG0, 0));
            Captions.Add(new Lbl(Grp1, lbG1, 1));
            Captions.Add(new Lbl(Grp2, lbG2, 2));

            Captions.Add(new Lbl(lblInf1, lblInf1, 3, false));
            Captions.Add(new Lbl(lb0a, lb0a, 4, false));
            Captions.Add(new Lbl(lb1a, lb1a, 5, false));
            Captions.Add(new Lbl(lb1b, lb1b, 6, false));
            Captions.Add(new Lbl(lb2a, lb2a, 7, false));
            Captions.Add(new Lbl(lb2b, lb2b, 8, false));

            Captions.Add(new Lbl(btnOk, txBtnOk, 9));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 10));
            Captions.Add(new Lbl(btnApply, txBtnApply, 11));

            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }
            #endregion ht-Captions2

        }
        #endregion " Constructors / Destructors "

        #region " Form Event Hanlders "
        private void frm250Filter_Load(object sender, System.EventArgs e)
        {
            // Raised before LoadData so that setting SelectedIndex, Value and Checked in code does
            // not reach ControlChanged as a user edit.
            isLoading = true;

            //// center form
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            // Left and Top are offset 30% and 25% into the MDI parent's size. A parent at (0, 0)
            // that is 1000 by 800 places this form at (300, 200).
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            //// from where to load ht-Captions and how identify it - langId and labelResourcesKey (also set FormName in constructor)
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // dtLabels and Captions must be assigned before this call.
            ucLblCaptions1.LoadParentData(false, true, 250, formName, LodBar1);
            // The title bar shows lbFrmTit's caption text with six leading spaces, and
            // CaptionsSavedEvnt repeats this after captions change.
            this.Text = "      " + lbFrmTit.Text;

            LoadData();
            isLoading = false;
        }

        private void LoadData()
        {
            cmb0.Items.Clear();
            // The items carry intValue 0, 1 and 2. The loop selects the first item whose intValue
            // equals the saved status, and if none matches, the combo box is left without a
            // selection.
            cmb0.Items.Add(new LstItem("All", "", 0));
            cmb0.Items.Add(new LstItem("OPEN", "", 1));
            cmb0.Items.Add(new LstItem("CLOSED", "", 2));
            int ix = 0;
            foreach (LstItem i in cmb0.Items)
            {
                if (ixnolix.Properties.Settings.Default.Fltr250_Status == i.intValue)
                {
                    cmb0.SelectedIndex = ix;
                    break;
                }
                ix++;
            }
            // date Orig / Approb
            if (ixnolix.Properties.Settings.Default.Fltr250_OrigDtFrom.Year < 1901)
            {
                // Save writes 1900-01-01 when no lower bound is chosen, so any year before 1901
                // unchecks the picker instead of showing that date.
                dat1a.Checked = false;
            }
            else
            {
                dat1a.Value = ixnolix.Properties.Settings.Default.Fltr250_OrigDtFrom;
            }
            // Save writes 2100-01-01 when no upper bound is chosen, so any year after 2099
            // unchecks the picker.
            if (ixnolix.Properties.Settings.Default.Fltr250_OrigDtTo.Year > 2099)
            {
                dat1b.Checked = false;
            }
            else
            {
                dat1b.Value = ixnolix.Properties.Settings.Default.Fltr250_OrigDtTo;
            }

            LoadListMover2();
        }

        /// <summary>
        /// Sorts every category row into one of two lists. Keys found in the saved Fltr250_Categ
        /// strings go to the right list and all others go to the left. With saved {"3","7"} and
        /// rows keyed 3, 5 and 7, the right list gets 3 and 7 and the left gets 5. CatKey must hold
        /// a boxed int for the cast to work, and the method returns 1 on completion.
        /// </summary>
        private int LoadListMover2()
        {
            listMover2.ucListLeft.Items.Clear();
            listMover2.ucListRight.Items.Clear();
            foreach (DataRow rw in MyModuleForm.dtCategories.Rows)
            {
                string nm = rw["CatName"].ToString();
                int key = (int)rw["CatKey"];

                bool isFound = false;
                foreach (string s in ixnolix.Properties.Settings.Default.Fltr250_Categ)
                {
                    if (Convert.ToInt32(s) == key)
                    {
                        LstItem ix = new LstItem(nm, "", key);
                        listMover2.ucListRight.Items.Add(ix);
                        isFound = true;
                        break;
                    }
                }

                if (!isFound)
                {
                    LstItem ix1 = new LstItem(nm, "", key);
                    listMover2.ucListLeft.Items.Add(ix1);
                }
            }

            return 1;
        }

        /// <summary>
        /// An unchecked picker, or a year outside 1901 to 2099, is stored as the 1900-01-01 or
        /// 2100-01-01 sentinel that LoadData treats as unchecked. The method returns 1 after
        /// saving.
        /// </summary>
        private int Save()
        {
            DateTime d1 = new DateTime(1900, 01, 01);
            DateTime d2 = new DateTime(2100, 01, 01);

            ixnolix.Properties.Settings.Default.Fltr250_Status = ((LstItem)cmb0.SelectedItem).intValue;

            if (this.dat1a.Checked && (this.dat1a.Value.Year >= 1901))
                ixnolix.Properties.Settings.Default.Fltr250_OrigDtFrom = this.dat1a.Value;
            else ixnolix.Properties.Settings.Default.Fltr250_OrigDtFrom = d1;

            if (this.dat1b.Checked && (this.dat1b.Value.Year <= 2099))
                ixnolix.Properties.Settings.Default.Fltr250_OrigDtTo = this.dat1b.Value;
            else ixnolix.Properties.Settings.Default.Fltr250_OrigDtTo = d2;

            // The saved category list is rebuilt from the right list, so it exactly mirrors what
            // the user moved there.
            ixnolix.Properties.Settings.Default.Fltr250_Categ.Clear();
            foreach (LstItem ix in listMover2.ucListRight.Items)
            {
                ixnolix.Properties.Settings.Default.Fltr250_Categ.Add(ix.intValue.ToString());
            }

            ixnolix.Properties.Settings.Default.Save();

            return 1;
        }

        /// <summary>
        /// Shared by the combo box, both date pickers and the list mover's Click.
        /// </summary>
        private void ControlChanged(object sender, System.EventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }
            this.isDataChanged = true;
            this.btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Does nothing while GlobCnst.isLodngBar is set, and the OK button has the same guard.
            if (GlobCnst.isLodngBar) return;

            int ret = Save();
            if (ret > 0)
            {
                this.isDataChanged = false;
                this.btnApply.Enabled = false;
                if (ixnolix.Properties.Settings.Default.Fltr250_isApply)
                {
                    MyModuleForm.LoadGrid251(-100);
                }
            }
            // Focus moves to OK whether or not the grid was reloaded.
            this.btnOk.Focus();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;

            int ret;
            // CaptionsEndEvnt enables Apply, so after caption mode ends OK saves even if no filter
            // value was edited.
            if (this.isDataChanged || this.btnApply.Enabled)
            {
                ret = Save();
                if (ret > 0)
                {
                    if (ixnolix.Properties.Settings.Default.Fltr250_isApply)
                    {
                        MyModuleForm.LoadGrid251(-100);
                    }
                    this.Close();
                }
                else
                {
                    return;
                }
            }
            // Reached when there is nothing to save, and the form closes without touching
            // settings.
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frm250Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Returns focus to the module's MDI parent, and any exception from that call is
                // ignored.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }

        #region " ht-Caption Event Hanlders ht-Hanlders"
        /// <summary>
        /// The caption events are raised for every subscribed form, so each handler first checks
        /// the form name. While caption mode runs, all three buttons are disabled.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            this.btnOk.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            this.btnOk.Enabled = true;
            this.btnCancel.Enabled = true;
            // All three buttons are re-enabled, including Apply, whether or not data was edited
            // before.
            this.btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            // Refreshes the title from the saved caption and repaints the form.
            this.Text = "      " + lbFrmTit.Text;

            this.Invalidate();
        }
        #endregion " ht-Caption Event Hanlders ht-Hanlders"

        #endregion " Form Event Hanlders "

    }
}
