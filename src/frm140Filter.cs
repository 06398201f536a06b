/*
 * Edits a "from/to" audit date filter kept in the application settings and reapplies it to the
 * owning module's grid. The constructor registers caption-mode handlers on static UcLblCaptions
 * events, and Dispose removes them. Load places the form relative to MyModuleForm's MDI parent, so
 * MyModuleForm must be set before the form is shown. Load then gives the caption control its
 * labels and fills the pickers from the settings while isLoading holds back change tracking. A
 * picker edit enables Apply, and Apply or OK writes the settings back through Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
	public class frm140Filter : Form
	{
		private IContainer components;
		private Button btnCancel;
		private Button btnApply;
		private DateTimePicker dat0b;
		private UserControls.xpGroupBox Grp0;
		private Button btnOk;
		private DateTimePicker dat0a;
		private TextBox lb0b;
		private TextBox lb0a;
		private TextBox lbG0;
		private TextBox txBtnOk;
		private TextBox txBtnCancel;
		private TextBox txBtnApply;
		private TextBox lblInf1;
		private TextBox lbFrmTit;
		private UcLblCaptions ucLblCaptions1;

		/// <summary>
		/// Set by ControlChanged and cleared after a successful Apply; OK saves only when this flag
		/// or Apply's enabled state is true.
		/// </summary>
		private bool isDataChanged;
		/// <summary>
		/// True while Load sets picker values, so ControlChanged does not count them as user edits.
		/// </summary>
		private bool isLoading;
		private List<Lbl> Captions;
		public frm140aModule MyModuleForm;
		public UserControls.LodBar LodBar1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				// The events are static, so without removing these handlers they would keep this
				// disposed form reachable and keep calling its methods.
				UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
				UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
				UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm140Filter));
			btnCancel = new Button();
			lblInf1 = new TextBox();
			Grp0 = new UserControls.xpGroupBox();
			lbG0 = new TextBox();
			lb0b = new TextBox();
			lb0a = new TextBox();
			dat0a = new DateTimePicker();
			dat0b = new DateTimePicker();
			btnApply = new Button();
			btnOk = new Button();
			txBtnOk = new TextBox();
			txBtnCancel = new TextBox();
			txBtnApply = new TextBox();
			lbFrmTit = new TextBox();
			ucLblCaptions1 = new UcLblCaptions();
			Grp0.SuspendLayout();
			this.SuspendLayout();
			//
			// btnCancel
			//
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.FlatAppearance.BorderSize = 0;
			btnCancel.ForeColor = Color.Black;
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			//
			// lblInf1
			//
			lblInf1.BackColor = Color.FromArgb(171, 201, 224);
			lblInf1.BorderStyle = BorderStyle.None;
			resources.ApplyResources(lblInf1, "lblInf1");
			lblInf1.ForeColor = Color.DarkSlateGray;
			lblInf1.Name = "lblInf1";
			lblInf1.TabStop = false;
			//
			// Grp0
			//
			Grp0.BackgroundColor = Color.FromArgb(194, 219, 237);
			Grp0.Controls.Add(lbG0);
			Grp0.Controls.Add(lb0b);
			Grp0.Controls.Add(lb0a);
			Grp0.Controls.Add(dat0a);
			Grp0.Controls.Add(dat0b);
			Grp0.DarkInnerColor = Color.FromArgb(118, 146, 168);
			Grp0.DarkOuterColor = Color.FromArgb(155, 184, 207);
			resources.ApplyResources(Grp0, "Grp0");
			Grp0.FormColor = Color.FromArgb(171, 201, 224);
			Grp0.LightInnerColor = Color.FromArgb(218, 234, 245);
			Grp0.LightOuterColor = Color.FromArgb(155, 184, 207);
			Grp0.Name = "Grp0";
			Grp0.TabStop = false;
			Grp0.TitleColor = Color.FromArgb(64, 104, 135);
			Grp0.TitleFont = new Font("Verdana", 9f, FontStyle.Bold);
			Grp0.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
			Grp0.UnderTitleLightColor = Color.FromArgb(190, 213, 229);
			//
			// lbG0
			//
			lbG0.BackColor = Color.Pink;
			lbG0.BorderStyle = BorderStyle.None;
			resources.ApplyResources(lbG0, "lbG0");
			lbG0.ForeColor = Color.Black;
			lbG0.Name = "lbG0";
			lbG0.TabStop = false;
			lbG0.Tag = "";
			//
			// lb0b
			//
			lb0b.BackColor = Color.FromArgb(194, 219, 237);
			lb0b.BorderStyle = BorderStyle.None;
			resources.ApplyResources(lb0b, "lb0b");
			lb0b.ForeColor = Color.DarkSlateGray;
			lb0b.Name = "lb0b";
			lb0b.TabStop = false;
			//
			// lb0a
			//
			lb0a.BackColor = Color.FromArgb(194, 219, 237);
			lb0a.BorderStyle = BorderStyle.None;
			resources.ApplyResources(lb0a, "lb0a");
			lb0a.ForeColor = Color.DarkSlateGray;
			lb0a.Name = "lb0a";
			lb0a.TabStop = false;
			//
			// dat0a
			//
			resources.ApplyResources(dat0a, "dat0a");
			dat0a.Format = DateTimePickerFormat.Short;
			dat0a.Name = "dat0a";
			dat0a.ShowCheckBox = true;
			dat0a.TabStop = false;
			dat0a.ValueChanged += new EventHandler(ControlChanged);
			//
			// dat0b
			//
			resources.ApplyResources(dat0b, "dat0b");
			dat0b.Format = DateTimePickerFormat.Short;
			dat0b.Name = "dat0b";
			dat0b.ShowCheckBox = true;
			dat0b.TabStop = false;
			dat0b.ValueChanged += new EventHandler(ControlChanged);
			//
			// btnApply
			//
			btnApply.FlatAppearance.BorderSize = 0;
			btnApply.ForeColor = Color.Black;
			resources.ApplyResources(btnApply, "btnApply");
			btnApply.Name = "btnApply";
			btnApply.TabStop = false;
			btnApply.UseVisualStyleBackColor = true;
			btnApply.Click += new EventHandler(btnApply_Click);
			//
			// btnOk
			//
			btnOk.FlatAppearance.BorderSize = 0;
			btnOk.ForeColor = Color.Black;
			resources.ApplyResources(btnOk, "btnOk");
			btnOk.Name = "btnOk";
			btnOk.TabStop = false;
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			//
			// txBtnOk
			//
			txBtnOk.BackColor = Color.Pink;
			txBtnOk.BorderStyle = BorderStyle.None;
			resources.ApplyResources(txBtnOk, "txBtnOk");
			txBtnOk.ForeColor = Color.Black;
			txBtnOk.Name = "txBtnOk";
			txBtnOk.TabStop = false;
			//
			// txBtnCancel
			//
			txBtnCancel.BackColor = Color.Pink;
			txBtnCancel.BorderStyle = BorderStyle.None;
			resources.ApplyResources(txBtnCancel, "txBtnCancel");
			txBtnCancel.ForeColor = Color.Black;
			txBtnCancel.Name = "txBtnCancel";
			txBtnCancel.TabStop = false;
			//
			// txBtnApply
			//
			txBtnApply.BackColor = Color.Pink;
			txBtnApply.BorderStyle = BorderStyle.None;
			resources.ApplyResources(txBtnApply, "txBtnApply");
			txBtnApply.ForeColor = Color.Black;
			txBtnApply.Name = "txBtnApply";
			txBtnApply.TabStop = false;
			//
			// lbFrmTit
			//
			lbFrmTit.BackColor = Color.Pink;
			lbFrmTit.BorderStyle = BorderStyle.None;
			resources.ApplyResources(lbFrmTit, "lbFrmTit");
			lbFrmTit.ForeColor = Color.Black;
			lbFrmTit.Name = "lbFrmTit";
			lbFrmTit.TabStop = false;
			lbFrmTit.Tag = "";
			//
			// ucLblCaptions1
			//
			resources.ApplyResources(ucLblCaptions1, "ucLblCaptions1");
			ucLblCaptions1.Name = "ucLblCaptions1";
			//
			// frm140Filter
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(171, 201, 224);
			this.Controls.Add(ucLblCaptions1);
			this.Controls.Add(lbFrmTit);
			this.Controls.Add(lblInf1);
			this.Controls.Add(Grp0);
			this.Controls.Add(txBtnCancel);
			this.Controls.Add(txBtnApply);
			this.Controls.Add(txBtnOk);
			this.Controls.Add(btnApply);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOk);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm140Filter";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.Load += new EventHandler(frm140Filter_Load);
			this.FormClosed += new FormClosedEventHandler(frm140Filter_FormClosed);
			Grp0.ResumeLayout(false);
			Grp0.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Caption events carry a form name, and this value is compared against it to ignore events
		/// for other forms.
		/// </summary>
		private	string	formName = "140Filter";

		public frm140Filter()
		{
			InitializeComponent();
			LodBar1	= new UserControls.LodBar();
			Controls.Add(LodBar1);
			LodBar1.BackColor = Color.Transparent;
			LodBar1.Name = "LodBar1";
			// Placed 95 pixels left of the horizontal centre and one third of the way down.
			LodBar1.Location = new Point(this.Width/2-95,this.Height/3);
			LodBar1.Visible = false;
			LodBar1.BringToFront();

			// These handlers are shared by every subscriber, so each handler checks formName
			// first.
			UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
			UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
			UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

			isDataChanged = false;
			isLoading = false;
			btnApply.Enabled = false;
			LodBar1.Visible = false;
			LodBar1.BringToFront();

			Grp0.TabIndex = 1000;
			dat0a.TabIndex = 1001;
			dat0b.TabIndex = 1002;

			// Entries whose last argument is true have their text box hidden by the loop below;
			// every text box's colours are recorded before that loop changes anything.
			Captions = new List<Lbl>();
			//set labels collection
			Captions.Add(new Lbl(lbFrmTit,	lbFrmTit, 20,true));
			Captions.Add(new Lbl(Grp0		,	lbG0, 0,true));
			Captions.Add(new Lbl(lblInf1		,lblInf1, 1,false));
			Captions.Add(new Lbl(lb0a     ,	  lb0a, 2,false));
			Captions.Add(new Lbl(lb0b     ,	  lb0b, 3,false));
			Captions.Add(new Lbl(btnOk		, txBtnOk, 4,true));
			Captions.Add(new Lbl(btnCancel, txBtnCancel, 5,true));
			Captions.Add(new Lbl(btnApply , txBtnApply,6,true));

			foreach (Lbl Lbl in Captions)
			{
				Lbl.FrColor = Lbl.Txbox.ForeColor;
				Lbl.BcgColor = Lbl.Txbox.BackColor;
				Lbl.Txbox.ReadOnly = true;
				if (Lbl.IsHide) Lbl.Txbox.Visible = false;
			}
		}

		//--------------------------
		//	Form Load
		//--------------------------
		private void frm140Filter_Load(object sender, EventArgs e)
		{
			isLoading = true;

			// Offsets are 30% of the parent's width and 25% of its height, e.g. a parent at x=100
			// with width 1000 gives Left = 400.
			Left		=	MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width*0.30);
			Top			=	MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height*0.25);

			ucLblCaptions1.dtLabels=MyModuleForm.dtLabels;
			ucLblCaptions1.Captions = Captions;
			ucLblCaptions1.LoadParentData(false, true, 140, "140Filter", LodBar1);

			this.Text = "      " + lbFrmTit.Text;

			LoadData();

			isLoading = false;
		}

		//--------------------------
		//	Load Data
		//--------------------------
		private void LoadData()
		{
			DateTime dt = Settings.Default.Fltr140_AuditDtFrom;
			// Save writes 1900-01-01 for an open start, so any year below 1901 leaves the picker
			// unchecked instead of showing 1900.
			if (dt.Year < 1901)
				dat0a.Checked = false;
			else
				dat0a.Value = Settings.Default.Fltr140_AuditDtFrom;

			//TO
			if (Settings.Default.Fltr140_AuditDtTo.Year > 2099)
				dat0b.Checked = false;
			else
				dat0b.Value = Settings.Default.Fltr140_AuditDtTo;
		}

		//--------------------------
		//	Save
		//--------------------------
		private int Save()
		{
			DateTime dtNull = new DateTime(1900, 1, 1);
			DateTime dtNull2 = new DateTime(2100, 1, 1);
			// An unchecked picker stores the sentinel date, which LoadData reads back as "no
			// bound".
			if (!dat0a.Checked || dat0a.Value.Year < 1901)
				Settings.Default.Fltr140_AuditDtFrom = dtNull;
			else
				Settings.Default.Fltr140_AuditDtFrom = dat0a.Value;

			if (!dat0b.Checked || dat0b.Value.Year > 2099)
				Settings.Default.Fltr140_AuditDtTo = dtNull2;
			else
				Settings.Default.Fltr140_AuditDtTo = dat0b.Value;

			Settings.Default.Save();
			// Save always returns 1, so the callers' success branches always run.
			return 1;
		}

		//--------------------------
		//	Controls changed
		//--------------------------
		void ControlChanged(object sender, EventArgs e)
		{
			if (isLoading) return;

			isDataChanged = true;
			btnApply.Enabled = true;
		}

		//--------------------------
		//	Apply BUtton Click
		//--------------------------
		private void btnApply_Click(object sender, EventArgs e)
		{
			//exit if load bar is active
			if (GlobCnst.isLodngBar) return;

			int retSave = Save();
			if (retSave > 0)
			{
				isDataChanged = false;
				btnApply.Enabled = false;

				//apply filter
				if (Settings.Default.Fltr140_isApply) MyModuleForm.LoadGrid141(-100);

				btnOk.Focus();
			}
		}

		//--------------------------
		//	OK button teclick
		//--------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			//exit if load bar is active
			if (GlobCnst.isLodngBar) return;

			//save if needed
			if (isDataChanged || btnApply.Enabled)
			{
				int retSave = Save();
				if (retSave > 0)
				{
					//apply filter
					if (Settings.Default.Fltr140_isApply) MyModuleForm.LoadGrid141(-100);
					Close();
				}
				else
					return;
			}
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		//--------------------------
		//	Form clsoed
		//--------------------------
		private void frm140Filter_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Any exception while refocusing the parent, such as a missing module form, is
			// swallowed so closing never fails.
			try { MyModuleForm.MdiParent.Focus(); }
			catch { }
		}

		//--------------------------
		//	Caption Update Started
		//--------------------------
		private void CaptionsStartedEvnt(string retFormName)
		{
			if (retFormName != formName) return;
			btnOk.Enabled = false;
			btnCancel.Enabled = false;
			btnApply.Enabled = false;
		}

		//--------------------------
		//	Caption Update Ended
		//--------------------------
		private void CaptionsEndEvnt(string retFormName)
		{
			if (retFormName != formName) return;
			btnOk.Enabled = true;
			btnCancel.Enabled = true;
			// Apply is re-enabled regardless of isDataChanged.
			btnApply.Enabled = true;
		}

		//--------------------------
		//	Caption Saved Ended
		//--------------------------
		private void CaptionsSavedEvnt(string retFormName)
		{
			if (retFormName != formName) return;
			// Rebuilds the window title from lbFrmTit with the same padding used on load.
			this.Text = "      " + lbFrmTit.Text;
			this.Invalidate();
		}

	}
}
