/*
 * Lets the user choose which of 17 columns of the module form's objectives table go into an Excel
 * file, and can keep that choice in settings as a 17-character string of '1' and '0'. The
 * constructor pairs each control with a caption text box for ucLblCaptions1 and fixes the checkbox
 * order that every other method relies on. Load places the form, loads the captions and ticks the
 * boxes from the saved string. The export button asks for a file name and starts timer1, whose
 * tick runs ExportData. Closing saves the box states when chkSetDefault is ticked and drops the
 * static caption-event handlers added in the constructor.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using VM.xPort;


namespace ixnolix
{
	public partial class frm260Data : Form
	{
		bool isDataChanged;
		bool isLoading;
		/// <summary>
		/// Each entry links a control, the text box holding its caption and a numeric caption id;
		/// the last argument hides that text box.
		/// </summary>
		List<Lbl> Captions;
        /// <summary>
        /// Caption events are static and shared by all forms, so their name argument is compared
        /// with this to ignore other forms.
        /// </summary>
        string formName = "260Data";
		/// <summary>
		/// Set by btnExport_Click and read later by ExportData when the timer fires.
		/// </summary>
		string saveToFileName;

		/// <summary>
		/// Position matters: index i matches character i of the saved settings string and column
		/// ordinal i after ExportData reorders the columns.
		/// </summary>
		List <CheckBox> aryChkBoxes;

		/// <summary>
		/// Must be assigned before the form is shown, since Load, export and close all dereference
		/// it.
		/// </summary>
		public frm260aModule MyModuleForm;
		
        public UserControls.LodBar LodBar1;

		public frm260Data()
		{
			InitializeComponent();
			LodBar1 = new UserControls.LodBar();
			this.Controls.Add(LodBar1);
			LodBar1.BackColor = System.Drawing.Color.Transparent;
			LodBar1.Name = "LodBar1";
			// Placed from the form size, so this has to come after InitializeComponent has applied
			// that size.
			LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
			LodBar1.Visible = false;
			LodBar1.BringToFront();

			// These events are static, so the handlers keep this form referenced until FormClosed
			// removes them.
			UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
			UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
			UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

			isDataChanged = false;
			isLoading = false;
			LodBar1.Visible = false;
			LodBar1.BringToFront();
			chkSetDefault.Checked = false;

			Captions = new List<Lbl>();
			Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
			Captions.Add(new Lbl(Grp0, lbG0, 1, true));
			Captions.Add(new Lbl(lblInf1, lblInf1, 2, false));
			Captions.Add(new Lbl(lbDefault, lbDefault, 3, false));
			Captions.Add(new Lbl(btnExport, txBtnExport, 4, true));
			Captions.Add(new Lbl(btnClose, txBtnClose, 5, true));
			Captions.Add(new Lbl(chk1_0, hd_100, 100, true));
			Captions.Add(new Lbl(chk1_1, hd_101, 101, true));
			Captions.Add(new Lbl(chk1_2, hd_102, 102, true));
			Captions.Add(new Lbl(chk1_3, hd_103, 103, true));
			Captions.Add(new Lbl(chk1_4, hd_104, 104, true));
			Captions.Add(new Lbl(chk1_5, hd_105, 105, true));
			Captions.Add(new Lbl(chk1_6, hd_106, 106, true));
			Captions.Add(new Lbl(chk1_7, hd_107, 107, true));
			Captions.Add(new Lbl(chk1_8, hd_108, 108, true));
			Captions.Add(new Lbl(chk1_9, hd_109, 109, true));
			Captions.Add(new Lbl(chk1_10, hd_110, 110, true));
			Captions.Add(new Lbl(chk1_11, hd_111, 111, true));
			Captions.Add(new Lbl(chk1_12, hd_112, 112, true));
			Captions.Add(new Lbl(chk1_13, hd_113, 113, true));
			Captions.Add(new Lbl(chk1_14, hd_114, 114, true));
			Captions.Add(new Lbl(chk1_15, hd_115, 115, true));
			Captions.Add(new Lbl(chk1_16, hd_116, 116, true));
			// Original colours are stored on each Lbl, and caption boxes are made read-only so
			// they act as labels.
			foreach (Lbl cap in Captions)
			{
				cap.FrColor = cap.Txbox.ForeColor;
				cap.BcgColor = cap.Txbox.BackColor;
				cap.Txbox.ReadOnly = true;
				if (cap.IsHide) cap.Txbox.Visible = false;
			}

			aryChkBoxes = new List<CheckBox>();
			aryChkBoxes.Add(chk1_0);
			aryChkBoxes.Add(chk1_1);
			aryChkBoxes.Add(chk1_2);
			aryChkBoxes.Add(chk1_3);
			aryChkBoxes.Add(chk1_4);
			aryChkBoxes.Add(chk1_5);
			aryChkBoxes.Add(chk1_6);
			aryChkBoxes.Add(chk1_7);
			aryChkBoxes.Add(chk1_8);
			aryChkBoxes.Add(chk1_9);
			aryChkBoxes.Add(chk1_10);
			aryChkBoxes.Add(chk1_11);
			aryChkBoxes.Add(chk1_12);
			aryChkBoxes.Add(chk1_13);
			aryChkBoxes.Add(chk1_14);
			aryChkBoxes.Add(chk1_15);
			aryChkBoxes.Add(chk1_16);

			// The group gets 999, checkboxes 1000 to 1016 in list order, then export 1018 and
			// close 1019.
			Grp0.TabIndex = 999;
			int tabIdx = 0;
			foreach (CheckBox chk in aryChkBoxes)
			{
				chk.Checked = true;
				chk.TabIndex = 1000 + tabIdx;
				tabIdx++;
			}
			btnExport.TabIndex = 1018;
			btnClose.TabIndex = 1019;
		}

        private void frm260Data_Load(object sender, EventArgs e)
        {
			isLoading = true;
			// Opens at 40% of the MDI parent's width and 25% of its height from the parent's
			// top-left corner.
			this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.40);
			this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

			ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
			ucLblCaptions1.Captions = Captions;
			ucLblCaptions1.LoadParentData(false, true, 260, "260Data", LodBar1);

			this.Text = "      " + lbFrmTit.Text;
			// The string must have exactly one character per checkbox; otherwise every box stays
			// ticked from the constructor.
			if (Properties.Settings.Default.ExpData260_Default.Length != 17)
			{
				MessageBox.Show("Settings.Default.ExpData260_Default is malformed");
				return;
			}
			char[] c = Properties.Settings.Default.ExpData260_Default.ToCharArray();
			int i = 0;
			foreach(CheckBox chk in aryChkBoxes)
			{
				chk.Checked = true;
				// Only '0' clears a box; any other character leaves it ticked.
				if(c[i].ToString() == "0") chk.Checked = false;
				i++;
			}
			isLoading = false;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm260Data_FormClosed(object sender, FormClosedEventArgs e)
        {
			// Removing with a new delegate works because delegates compare equal when their target
			// and method match.
			UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
			UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
			UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
			try { MyModuleForm.MdiParent.Focus(); }
			catch { }
        }
		private void btnExport_Click(object sender, EventArgs e)
		{
			// The first column is always exported, whatever the user chose.
			chk1_0.Checked = true;

			SaveFileDialog dlgSave = new SaveFileDialog();
			dlgSave.Filter = "Excel Files|*.xls";
			if (dlgSave.ShowDialog() == DialogResult.OK)
			{
				saveToFileName = dlgSave.FileName;
				dlgSave.Dispose();
			}
			else
			{
				dlgSave.Dispose();
				return;
			}
			// Export is deferred to a timer tick so it runs after this click handler has returned.
			timer1.Interval = 300;
			timer1.Start();
		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Stop();
			if (ExportData() < 0)
			{

			}
		}
		int ExportData()
		{
			LodBar1.ShowBar();

			DataTable dtFinalOutput = new DataTable();
			// Works on a copy so rows deleted and columns dropped here leave the module's table
			// unchanged.
			dtFinalOutput = MyModuleForm.dtObjectives.Copy();
			bool isApply = Properties.Settings.Default.Fltr260_isApply;
			if (isApply)
			{
				foreach (DataRow dr in dtFinalOutput.Rows)
				{
					if (MyModuleForm.ApplyFilter(dr) == -1) dr.Delete();
				}
			}
			dtFinalOutput.Columns.Remove("ObjectiveKey");
			dtFinalOutput.Columns.Remove("EstabByUserKey");
			dtFinalOutput.Columns.Remove("SignatFor");
			dtFinalOutput.Columns.Remove("SignatUser");
			// Commits the row deletions made by the filter so those rows disappear before the
			// table is reshaped.
			dtFinalOutput.AcceptChanges();
			dtFinalOutput.Columns.Add("strStatus");
			dtFinalOutput.Columns.Add("strCoordinator");
			foreach (DataRow dr in dtFinalOutput.Rows)
			{
				// A status other than 1 or 2 leaves strStatus empty.
				if ((int)dr["Status"] == 1) dr["strStatus"] = "OPEN";
				if ((int)dr["Status"] == 2) dr["strStatus"] = "CLOSED";
				// A CoordKey of 0 or less leaves strCoordinator empty; a key missing from
				// dtCoordinators ends the scan with "".
				if ((int)dr["CoordKey"] > 0)
				{
					foreach (DataRow crd in MyModuleForm.dtCoordinators.Rows)
					{
						dr["strCoordinator"] = "";
						if ((int)dr["CoordKey"] == (int)crd["CoordKey"])
						{
							dr["strCoordinator"] = crd["CoordName"].ToString();
							break;
						}
					}
				}
			}
			dtFinalOutput.Columns.Remove("Status");
			dtFinalOutput.Columns.Remove("CoordKey");
			dtFinalOutput.AcceptChanges();

			// These 17 positions line up with the 17 checkboxes in aryChkBoxes order.
			dtFinalOutput.Columns["RcNo"].SetOrdinal(0);
			dtFinalOutput.Columns["Title"].SetOrdinal(1);
			dtFinalOutput.Columns["strCoordinator"].SetOrdinal(2);
			dtFinalOutput.Columns["strStatus"].SetOrdinal(3);
			dtFinalOutput.Columns["EstabByUserName"].SetOrdinal(4);
			dtFinalOutput.Columns["EstabDate"].SetOrdinal(5);
			dtFinalOutput.Columns["InitDescript"].SetOrdinal(6);
			dtFinalOutput.Columns["InitValue"].SetOrdinal(7);
			dtFinalOutput.Columns["ObjectDescript"].SetOrdinal(8);
			dtFinalOutput.Columns["ObjectValue"].SetOrdinal(9);
			dtFinalOutput.Columns["DueDate"].SetOrdinal(10);
			dtFinalOutput.Columns["Means"].SetOrdinal(11);
			dtFinalOutput.Columns["ClosedDescript"].SetOrdinal(12);
			dtFinalOutput.Columns["ClosedValue"].SetOrdinal(13);
			dtFinalOutput.Columns["SignatName"].SetOrdinal(14);
			dtFinalOutput.Columns["SignatDate"].SetOrdinal(15);
			dtFinalOutput.Columns["Comments"].SetOrdinal(16);

			// Columns are renamed by position to the checkbox captions; if a rename throws, the
			// caption gets "1" appended and is used again. An unticked column is removed without
			// advancing ord, because the next column moves into that ordinal. With chk1_1
			// unticked, ordinal 1 is renamed then removed, the old ordinal 2 becomes 1, and chk1_2
			// renames ordinal 1.
			int ord = 0;
			foreach (CheckBox chk in aryChkBoxes)
			{
				try { dtFinalOutput.Columns[ord].ColumnName = chk.Text; }
				catch { chk.Text = chk.Text + "1"; dtFinalOutput.Columns[ord].ColumnName = chk.Text; }
				bool isDel = false;
				if (chk.Checked == false)
				{
					dtFinalOutput.Columns.Remove(chk.Text);
					isDel = true;
				}
				if (isDel == false) ord++;
			}
			dtFinalOutput.TableName = "Environmental Objectives";
			DS2XL exp = new DS2XL();
			xpOutputFormat out260 = xpOutputFormat.MicrosoftExcel;
			try
			{
				// Returns 1 after the file is written and confirmed, or -1 after the error has
				// been recorded and shown.
				exp.Export(dtFinalOutput, saveToFileName, out260, true, true);
				LodBar1.CloseBar();
				frmRegMessage frmOK = new frmRegMessage("1560", saveToFileName, "", "", "");
				frmOK.ShowDialog(this);
				frmOK.Dispose();
				return 1;
			}
			catch (Exception exm)
			{
				LodBar1.CloseBar();
				GlobCnst.LastError = exm.ToString() + "<br><br>" + " Originated in frm260Data - ExportData()";
				frmErrMsg frmOK = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
				frmOK.ShowDialog(this);
				frmOK.Dispose();
				return -1;
			}
		}
		private void frm260Data_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Nothing is saved unless chkSetDefault is ticked; with only chk1_3 unticked the
			// stored string is "11101111111111111".
			if (chkSetDefault.Checked == false) return;

			string strDef = "";
			foreach (CheckBox chk in aryChkBoxes)
			{
				if (chk.Checked) strDef += "1";else strDef += "0";
			}
			Properties.Settings.Default.ExpData260_Default = strDef;
			Properties.Settings.Default.Save();
			GlobCnst.isLoading = false;
			LodBar1.CloseBar();
			Application.UseWaitCursor = false;
		}
		void CaptionsStartedEvnt(string retFormName)
		{
			if (retFormName != formName) return; // Some other caps (from another form?)

			// Both buttons stay disabled while caption editing is active, until CaptionsEndEvnt
			// turns them back on.
			btnClose.Enabled = false;
			btnExport.Enabled = false;

		}
		void CaptionsEndEvnt(string retFormName)
		{
			if (retFormName != formName) return; // Some other caps (from another form?)
			btnClose.Enabled = true;
			btnExport.Enabled = true;
		}
		void CaptionsSavedEvnt(string retFormName)
		{
			if (retFormName != formName) return; // Some other caps (from another form?)
			// The window title is rebuilt from the possibly edited title caption.
			this.Text = "      " + lbFrmTit.Text;
			this.Invalidate();
		}
	}
}
