/*
 * Edits an audit date range (a from date and a to date) and keeps it in application settings. The
 * owning module form must be assigned before the form loads, since loading reads its labels table
 * and its MDI parent's position. Load reads the stored dates into two checkable date pickers. Any
 * user edit enables Apply. Apply or OK writes the dates back, with fixed boundary dates standing
 * for "no limit", and can then ask the module form to reload its grid. While the shared caption
 * editor runs for this form, the buttons are disabled.
 */
namespace ixnolix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ixnolix.Properties;

    /// <summary>
    /// Dialog whose date pickers map to the settings Fltr230_AuditDtFrom and Fltr230_AuditDtTo.
    /// </summary>
    public class frm230Filter : Form
    {
        // Methods
        public frm230Filter()
        {
            this.InitializeComponent();
            // The loading bar is created here rather than in InitializeComponent and is centred by
            // an offset of 95 pixels. With a form width of 400, its Left is 200 - 95 = 105, and
            // its top sits at a third of the form height.
            this.LodBar1 = new ixnolix.UserControls.LodBar();
            base.Controls.Add(this.LodBar1);
            this.LodBar1.BackColor = Color.Transparent;
            this.LodBar1.Name = "LodBar1";
            this.LodBar1.Location = new Point((base.Width / 2) - 0x5f, base.Height / 3);
            this.LodBar1.Visible = false;
            this.LodBar1.BringToFront();
            // These are static events shared by every form, so each handler compares the form name
            // it is given against formName. Dispose unsubscribes them, otherwise the static events
            // would keep this form reachable after it closes.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
            this.isDataChanged = false;
            this.isLoading = false;
            this.btnApply.Enabled = false;
            this.LodBar1.Visible = false;
            this.LodBar1.BringToFront();
            this.Grp0.TabIndex = 0x3e8;
            this.dat0a.TabIndex = 0x3e9;
            this.dat0b.TabIndex = 0x3ea;
            // Each entry pairs a control with the text box that edits its caption, plus a number
            // and a flag. The loop below reads that flag back as IsHide.
            this.Captions = new List<Lbl>();
            this.Captions.Add(new Lbl(this.lbFrmTit, this.lbFrmTit, 20, true));
            this.Captions.Add(new Lbl(this.Grp0, this.lbG0, 0, true));
            this.Captions.Add(new Lbl(this.lblInf1, this.lblInf1, 1, false));
            this.Captions.Add(new Lbl(this.lb0a, this.lb0a, 2, false));
            this.Captions.Add(new Lbl(this.lb0b, this.lb0b, 3, false));
            this.Captions.Add(new Lbl(this.btnOk, this.txBtnOk, 4, true));
            this.Captions.Add(new Lbl(this.btnCancel, this.txBtnCancel, 5, true));
            this.Captions.Add(new Lbl(this.btnApply, this.txBtnApply, 6, true));
            List<Lbl>.Enumerator enumerator = this.Captions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Lbl current = enumerator.Current;
                // Each caption box's colours are recorded before it is made read-only, and boxes
                // flagged IsHide are hidden until the caption editor needs them.
                current.FrColor = current.Txbox.ForeColor;
                current.BcgColor = current.Txbox.BackColor;
                current.Txbox.ReadOnly = true;
                if (current.IsHide)
                {
                    current.Txbox.Visible = false;
                }
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            // Save currently always returns 1, so this branch always runs. It clears the change
            // flag, and the grid is reloaded only when Fltr230_isApply is set.
            if (this.Save() > 0)
            {
                this.isDataChanged = false;
                this.btnApply.Enabled = false;
                if (Settings.Default.Fltr230_isApply)
                {
                    this.MyModuleForm.LoadGrid231(-100);
                }
                this.btnOk.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            // btnApply.Enabled also counts as pending, because the caption editor's end event
            // re-enables Apply without any data change. In that case pressing OK still saves.
            if (this.isDataChanged || this.btnApply.Enabled)
            {
                if (this.Save() > 0)
                {
                    if (Settings.Default.Fltr230_isApply)
                    {
                        this.MyModuleForm.LoadGrid231(-100);
                    }
                    this.Close();
                    return;
                }
            }
            else
            {
                this.Close();
            }
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            // Acts only when the event names this form, for example "230Filter".
            if (!(retFormName != this.formName))
            {
                this.btnOk.Enabled = true;
                this.btnCancel.Enabled = true;
                this.btnApply.Enabled = true;
            }
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (!(retFormName != this.formName))
            {
                // The six leading spaces in the title match the title set in frm230Filter_Load.
                this.Text = "      " + this.lbFrmTit.Text;
                base.Invalidate();
            }
        }

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (!(retFormName != this.formName))
            {
                this.btnOk.Enabled = false;
                this.btnCancel.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
                UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
                UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm230Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any exception from focusing the MDI parent is swallowed, so closing never fails, for
            // example when MyModuleForm was never set.
            try
            {
                this.MyModuleForm.MdiParent.Focus();
            }
            catch
            {
            }
        }

        private void frm230Filter_Load(object sender, EventArgs e)
        {
            // isLoading stops ControlChanged from treating the programmatic date assignments in
            // LoadData as user edits.
            this.isLoading = true;
            // Places the dialog at 30% across and 25% down the MDI parent. A parent at X=100 with
            // a width of 1000 gives Left = 100 + 300 = 400.
            base.Left = this.MyModuleForm.MdiParent.Location.X + Convert.ToInt32((double)(this.MyModuleForm.MdiParent.Width * 0.3));
            base.Top = this.MyModuleForm.MdiParent.Location.Y + Convert.ToInt32((double)(this.MyModuleForm.MdiParent.Height * 0.25));
            this.ucLblCaptions1.dtLabels = this.MyModuleForm.dtLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            // The name "230Filter" passed here must equal formName, or the caption events would be
            // ignored.
            this.ucLblCaptions1.LoadParentData(false, true, 230, "230Filter", this.LodBar1);
            this.Text = "      " + this.lbFrmTit.Text;
            this.LoadData();
            this.isLoading = false;
        }
        private void ControlChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.isDataChanged = true;
                this.btnApply.Enabled = true;
            }
        }

        private void LoadData()
        {
            // A stored year before 1901 (Save writes 1900-01-01 for "no lower bound") leaves the
            // from picker unchecked.
            if (Settings.Default.Fltr230_AuditDtFrom.Year < 0x76d)
            {
                this.dat0a.Checked = false;
            }
            else
            {
                this.dat0a.Value = Settings.Default.Fltr230_AuditDtFrom;
            }
            // A stored year after 2099 (Save writes 2100-01-01 for "no upper bound") leaves the to
            // picker unchecked.
            if (Settings.Default.Fltr230_AuditDtTo.Year > 0x833)
            {
                this.dat0b.Checked = false;
            }
            else
            {
                this.dat0b.Value = Settings.Default.Fltr230_AuditDtTo;
            }
        }

        private int Save()
        {
            DateTime time = new DateTime(0x76c, 1, 1);
            DateTime time2 = new DateTime(0x834, 1, 1);
            // An unchecked picker, or a from year below 1901, stores the 1900 boundary, which
            // LoadData reads back as unchecked. For example, a checked from date of 1850-05-01 is
            // saved as 1900-01-01.
            if ((this.dat0a.Checked && (this.dat0a.Value.Year >= 0x76d)))
            {
                Settings.Default.Fltr230_AuditDtFrom = this.dat0a.Value;
            }
            else
            {
                Settings.Default.Fltr230_AuditDtFrom = time;
            }
            // Likewise, an unchecked picker or a to year above 2099 stores 2100-01-01.
            if ((this.dat0b.Checked && (this.dat0b.Value.Year <= 0x833)))
            {
                Settings.Default.Fltr230_AuditDtTo = this.dat0b.Value;
            }
            else
            {
                Settings.Default.Fltr230_AuditDtTo = time2;
            }
            Settings.Default.Save();
            // Always returns 1, so callers treat every save as successful.
            return 1;
        }
        /// <summary>
        /// Builds the controls. Both date pickers have check boxes and route ValueChanged to
        /// ControlChanged, which is the only way user edits enable Apply.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm230Filter));
            this.btnCancel = new Button();
            this.lblInf1 = new TextBox();
            this.btnApply = new Button();
            this.btnOk = new Button();
            this.txBtnOk = new TextBox();
            this.txBtnCancel = new TextBox();
            this.txBtnApply = new TextBox();
            this.Grp0 = new ixnolix.UserControls.xpGroupBox();
            this.lbG0 = new TextBox();
            this.lb0b = new TextBox();
            this.lb0a = new TextBox();
            this.dat0a = new DateTimePicker();
            this.dat0b = new DateTimePicker();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.lbFrmTit = new TextBox();
            this.Grp0.SuspendLayout();
            base.SuspendLayout();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = Color.Black;
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblInf1.BackColor = Color.FromArgb(0xab, 0xc9, 0xe0);
            this.lblInf1.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = Color.DarkSlateGray;
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.TabStop = false;
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = Color.Black;
            manager.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.TabStop = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = Color.Black;
            manager.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.TabStop = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txBtnOk.BackColor = Color.Pink;
            this.txBtnOk.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.txBtnOk, "txBtnOk");
            this.txBtnOk.ForeColor = Color.Black;
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.TabStop = false;
            this.txBtnCancel.BackColor = Color.Pink;
            this.txBtnCancel.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.ForeColor = Color.Black;
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.TabStop = false;
            this.txBtnApply.BackColor = Color.Pink;
            this.txBtnApply.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.txBtnApply, "txBtnApply");
            this.txBtnApply.ForeColor = Color.Black;
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.TabStop = false;
            this.Grp0.BackgroundColor = Color.FromArgb(0xc2, 0xdb, 0xed);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.lb0b);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.dat0a);
            this.Grp0.Controls.Add(this.dat0b);
            this.Grp0.DarkInnerColor = Color.FromArgb(0x76, 0x92, 0xa8);
            this.Grp0.DarkOuterColor = Color.FromArgb(0x9b, 0xb8, 0xcf);
            manager.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.FormColor = Color.FromArgb(0xab, 0xc9, 0xe0);
            this.Grp0.LightInnerColor = Color.FromArgb(0xda, 0xea, 0xf5);
            this.Grp0.LightOuterColor = Color.FromArgb(0x9b, 0xb8, 0xcf);
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = Color.FromArgb(0x40, 0x68, 0x87);
            this.Grp0.TitleFont = new Font("Verdana", 9f, FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = Color.FromArgb(180, 0xd0, 0xe0);
            this.Grp0.UnderTitleLightColor = Color.FromArgb(0xbe, 0xd5, 0xe5);
            this.lbG0.BackColor = Color.Pink;
            this.lbG0.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.lbG0, "lbG0");
            this.lbG0.ForeColor = Color.Black;
            this.lbG0.Name = "lbG0";
            this.lbG0.TabStop = false;
            this.lbG0.Tag = "";
            this.lb0b.BackColor = Color.FromArgb(0xc2, 0xdb, 0xed);
            this.lb0b.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.lb0b, "lb0b");
            this.lb0b.ForeColor = Color.DarkSlateGray;
            this.lb0b.Name = "lb0b";
            this.lb0b.TabStop = false;
            this.lb0a.BackColor = Color.FromArgb(0xc2, 0xdb, 0xed);
            this.lb0a.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
            manager.ApplyResources(this.dat0a, "dat0a");
            this.dat0a.Format = DateTimePickerFormat.Short;
            this.dat0a.Name = "dat0a";
            this.dat0a.ShowCheckBox = true;
            this.dat0a.TabStop = false;
            this.dat0a.ValueChanged += new EventHandler(this.ControlChanged);
            manager.ApplyResources(this.dat0b, "dat0b");
            this.dat0b.Format = DateTimePickerFormat.Short;
            this.dat0b.Name = "dat0b";
            this.dat0b.ShowCheckBox = true;
            this.dat0b.TabStop = false;
            this.dat0b.ValueChanged += new EventHandler(this.ControlChanged);
            manager.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.lbFrmTit.BackColor = Color.Pink;
            this.lbFrmTit.BorderStyle = BorderStyle.None;
            manager.ApplyResources(this.lbFrmTit, "lbFrmTit");
            this.lbFrmTit.ForeColor = Color.Black;
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Tag = "";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xab, 0xc9, 0xe0);
            base.Controls.Add(this.lbFrmTit);
            base.Controls.Add(this.ucLblCaptions1);
            base.Controls.Add(this.lblInf1);
            base.Controls.Add(this.Grp0);
            base.Controls.Add(this.txBtnCancel);
            base.Controls.Add(this.txBtnApply);
            base.Controls.Add(this.txBtnOk);
            base.Controls.Add(this.btnApply);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm230Filter";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.Load += new EventHandler(this.frm230Filter_Load);
            base.FormClosed += new FormClosedEventHandler(this.frm230Filter_FormClosed);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Fields
        public frm230aModule MyModuleForm;
        /// <summary>
        /// Public so it can be handed to the caption control, which receives it in LoadParentData.
        /// </summary>
        public ixnolix.UserControls.LodBar LodBar1;
        /// <summary>
        /// Set by any date change made after loading, and cleared by a successful Apply.
        /// </summary>
        private bool isDataChanged;
        private bool isLoading;
        private List<Lbl> Captions;
        /// <summary>
        /// Compared against the name carried by each static caption event, so only events for this
        /// form act on it.
        /// </summary>
        private string formName = "230Filter";
        private IContainer components;
        private Button btnCancel;
        private Button btnApply;
        private DateTimePicker dat0b;
        private ixnolix.UserControls.xpGroupBox Grp0;
        private Button btnOk;
        private DateTimePicker dat0a;
        private TextBox lb0b;
        private TextBox lb0a;
        private TextBox lbG0;
        private TextBox txBtnOk;
        private TextBox txBtnCancel;
        private TextBox txBtnApply;
        private UcLblCaptions ucLblCaptions1;
        private TextBox lbFrmTit;
        private TextBox lblInf1;
    }
}
