/*
 * Lets the user export the parent module's nonconforming-product table to an Excel 2003 file,
 * choosing which of 21 columns to include. The constructor pairs controls with caption text boxes
 * for UcLblCaptions and fixes the check box order in aryChkBoxes; Load restores the saved check
 * states, and FormClosing can save them again as a string of '1' and '0' in that same order. The
 * Export button takes a file name and starts a one-shot timer, whose tick runs ExportData. The
 * parent must set MyModuleForm before the form loads, because Load and ExportData read its
 * MdiParent and tables.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VM.xPort;
using ixnolix.UserControls;

#endregion

namespace ixnolix
{
    public partial class frm170Data : Form
    {
        #region FIELDS
        /// <summary>
        /// Passed to LoadParentData and compared against the form name carried by the static
        /// UcLblCaptions events, so this form reacts only to its own caption events.
        /// </summary>
        private string formName = "170Data";

        private bool isDataChanged;
        private bool isLoading;
        private List<Lbl> Captions;

        /// <summary>
        /// Set by btnExport_Click before the timer starts and read by ExportData as the export
        /// path.
        /// </summary>
        private string saveToFileName;
        /// <summary>
        /// Check box order here is the column order of the export and the character order of
        /// ExpData170_Default: element i controls the column placed at ordinal i in ExportData.
        /// </summary>
        private ArrayList aryChkBoxes;

        public frm170aModule MyModuleForm;        // Reference to frmModule Parent

        public LodBar LodBar1;
        #endregion

        #region CONSTRUCTOR

        public frm170Data()
        {
            InitializeComponent();
            
            // The progress bar is added in code after InitializeComponent and centred horizontally
            // from the form size (half the width minus 95) at a third of the height.
            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            
            // These events are static, so they outlive this form; frm170Data_FormClosed removes
            // the same three handlers.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            this.isDataChanged = false;
            this.isLoading = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();

            chkSetDefault.Checked = false;

            // List of Captions & Headers on the form
            this.Captions = new List<Lbl>();
            // Each entry ties a control to the text box holding its caption plus a numeric caption
            // id; ids 100 to 120 are the 21 column check boxes.
            this.Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            this.Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            this.Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            this.Captions.Add(new Lbl(lb0a, lb0a, 2, false));
            this.Captions.Add(new Lbl(btnExport, txBtnExport, 3, true));
            this.Captions.Add(new Lbl(btnClose, txBtnClose, 4, true));


            this.Captions.Add(new Lbl(chk1_0, hd_100, 100, true));
            this.Captions.Add(new Lbl(chk1_1, hd_101, 101, true));
            this.Captions.Add(new Lbl(chk1_2, hd_102, 102, true));
            this.Captions.Add(new Lbl(chk1_3, hd_103, 103, true));
            this.Captions.Add(new Lbl(chk1_4, hd_104, 104, true));
            this.Captions.Add(new Lbl(chk1_5, hd_105, 105, true));
            this.Captions.Add(new Lbl(chk1_6, hd_106, 106, true));
            this.Captions.Add(new Lbl(chk1_7, hd_107, 107, true));
            this.Captions.Add(new Lbl(chk1_8, hd_108, 108, true));
            this.Captions.Add(new Lbl(chk1_9, hd_109, 109, true));
            this.Captions.Add(new Lbl(chk1_10, hd_110, 110, true));
            this.Captions.Add(new Lbl(chk1_11, hd_111, 111, true));
            this.Captions.Add(new Lbl(chk1_12, hd_112, 112, true));
            this.Captions.Add(new Lbl(chk1_13, hd_113, 113, true));
            this.Captions.Add(new Lbl(chk1_14, hd_114, 114, true));
            this.Captions.Add(new Lbl(chk1_15, hd_115, 115, true));
            this.Captions.Add(new Lbl(chk1_16, hd_116, 116, true));
            this.Captions.Add(new Lbl(chk1_17, hd_117, 117, true));
            this.Captions.Add(new Lbl(chk1_18, hd_118, 118, true));
            this.Captions.Add(new Lbl(chk1_19, hd_119, 119, true));
            this.Captions.Add(new Lbl(chk1_20, hd_120, 120, true));

            // Initialization of all Labels
            foreach (Lbl caption in this.Captions)
            {
                // Colours are captured before any caption editing so the original look can be
                // restored later.
                caption.FrColor = caption.Txbox.ForeColor;
                caption.BcgColor = caption.Txbox.BackColor;
                caption.Txbox.ReadOnly = true;
                if (caption.IsHide) { caption.Txbox.Visible = false; }
            }
            
            aryChkBoxes = new ArrayList();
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
            aryChkBoxes.Add(chk1_17);
            aryChkBoxes.Add(chk1_18);
            aryChkBoxes.Add(chk1_19);
            aryChkBoxes.Add(chk1_20);

            this.Grp0.TabIndex = 999; 

            int nTab = 0;
            // Gives the check boxes tab indexes 1000 to 1020 in list order, above the group box's
            // 999.
            foreach (CheckBox cb in aryChkBoxes)
            {
                cb.Checked = true;
                cb.TabIndex = 1000 + nTab;
                nTab++;
            }
            this.btnExport.TabIndex = 1020;

            this.btnClose.TabIndex = 1022;
        }

        #endregion


        #region FORM EVENTS
        // FORM LOAD EVENT
        private void frm170Data_Load(object sender, EventArgs e)
        {
            this.isLoading = true;

            // Places the form at 30% of the MDI parent's width and 25% of its height from its
            // corner; for a parent at X 100 that is 1000 wide, Left becomes 100 + 300 = 400.
            this.Left = this.MyModuleForm.MdiParent.Location.X + Convert.ToInt32(this.MyModuleForm.MdiParent.Width * 0.3);
            this.Top = this.MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(this.MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = this.Captions;
            // Loads the caption texts for this form, so lbFrmTit holds the loaded title when the
            // next line copies it into the caption bar.
            ucLblCaptions1.LoadParentData(false, true, 170, "170Data", LodBar1);

            this.Text = "      " + this.lbFrmTit.Text;

            // The saved string must have exactly one character per check box (21); otherwise a
            // message is shown and the boxes keep the checked state set in the constructor.
            if (Properties.Settings.Default.ExpData170_Default.Length != aryChkBoxes.Count)
            {
                MessageBox.Show("Settings.Default.ExpData170_Default is malformed");
                return;
            }

            char[] cs = Properties.Settings.Default.ExpData170_Default.ToCharArray();
            int n = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                cb.Checked = true;
                // Only the character '0' clears a box; any other character leaves it checked.
                if (cs[n].ToString() == "0")
                {
                    cb.Checked = false;
                }
                n++;
            }

            this.isLoading = false;
        }

        // FORM CLOSED EVENT
        private void frm170Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing with a new delegate works because delegate equality compares target and
            // method, not instance.
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            try
            {
                // Any exception from refocusing the MDI parent is swallowed so closing always
                // completes.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }

        #endregion

        #region BUTTON EVENTS
        // PRESSING BUTTON CLOSE
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Returns 1 after a successful export and -1 after an exception in the export call,
        /// showing the matching message either way; the column work before the try is not covered
        /// by it.
        /// </summary>
        private int ExportData()
        {
            LodBar1.ShowBar();

            DataTable dt = new DataTable();

            // Works on a copy so the module's own table keeps its columns and rows.
            dt = MyModuleForm.dtNcProducts.Copy();

            if (Properties.Settings.Default.Fltr170_isApply)
            {
                foreach (DataRow dRow in dt.Rows)
                {
                    if (MyModuleForm.ApplyFilter(dRow) == -1)
                    {
                        // Rows rejected by the module filter are only marked deleted here; the
                        // AcceptChanges below removes them from the table.
                        dRow.Delete();
                    }
                }
            }


            dt.Columns.Remove("NcProductKey");
            dt.Columns.Remove("EstabByUserKey");
            dt.Columns.Remove("ClOutSignatFor");
            dt.Columns.Remove("ClOutSignatUser");
            dt.Columns.Remove("DisposSignatFor");
            dt.Columns.Remove("DisposSignatUser");
            dt.Columns.Remove("DisposStatus");
            // Commits the pending deletions before the loop below reads fields, since reading a
            // deleted row throws.
            dt.AcceptChanges();
            dt.Columns.Add("strCategory");
            dt.Columns.Add("strDisposition");
            dt.Columns.Add("strStatus");
            dt.Columns.Add("strCustComp");
            dt.Columns.Add("strCorrAct");

            foreach (DataRow dr in dt.Rows)
            {
                // strCategory is reset on every pass and only kept on a match, so a row whose
                // CatKey has no match gets an empty string; if dtCategories has no rows the field
                // stays DBNull.
                foreach (DataRow dr1 in MyModuleForm.dtCategories.Rows)
                {
                    dr["strCategory"] = "";
                    // The casts expect integer values; a DBNull key would throw
                    // InvalidCastException.
                    if ((int)dr["CatKey"] == (int)dr1["CatKey"])
                    {
                        dr["strCategory"] = dr1["CatName"].ToString();
                        break;
                    }
                }

                foreach (DataRow dr1 in MyModuleForm.dtDispositions.Rows)
                {
                    dr["strDisposition"] = "";
                    if ((int)dr["DispoKey"] == (int)dr1["DispoKey"])
                    {
                        dr["strDisposition"] = dr1["DispoName"].ToString();
                        break;
                    }
                }

                // Status 1 gives OPEN and 2 gives CLOSED; any other value leaves strStatus DBNull.
                if ((int)dr["ClOutStatus"] == 1) { dr["strStatus"] = "OPEN"; }
                if ((int)dr["ClOutStatus"] == 2) { dr["strStatus"] = "CLOSED"; }
                // Any count above zero exports as Yes, zero or less as No; CarKey below is treated
                // the same way.
                dr["strCustComp"] = "No"; if ((int)dr["CustCompNo"] > 0) { dr["strCustComp"] = "Yes"; }
                dr["strCorrAct"] = "No"; if ((int)dr["CarKey"] > 0) { dr["strCorrAct"] = "Yes"; }
            }

            // The key columns are dropped only after the lookups above have used them.
            dt.Columns.Remove("DispoKey");
            dt.Columns.Remove("CatKey");
            dt.Columns.Remove("ClOutStatus");
            dt.Columns.Remove("CustCompNo");
            dt.Columns.Remove("CarKey");
            dt.AcceptChanges();

            // Fixes ordinals 0 to 20 so each column lines up with the check box at the same index
            // in aryChkBoxes.
            dt.Columns["RcNo"].SetOrdinal(0);
            dt.Columns["Title"].SetOrdinal(1);
            dt.Columns["Product"].SetOrdinal(2);
            dt.Columns["Qty"].SetOrdinal(3);
            dt.Columns["Ref1"].SetOrdinal(4);
            dt.Columns["Ref2"].SetOrdinal(5);
            dt.Columns["ReturnRef"].SetOrdinal(6);
            dt.Columns["EstabByUserName"].SetOrdinal(7);
            dt.Columns["EstabDate"].SetOrdinal(8);
            dt.Columns["NonconDsc"].SetOrdinal(9);
            dt.Columns["strCategory"].SetOrdinal(10);
            dt.Columns["strDisposition"].SetOrdinal(11);
            dt.Columns["DisposDsc"].SetOrdinal(12);
            dt.Columns["DisposSignatName"].SetOrdinal(13);
            dt.Columns["DisposSignatDate"].SetOrdinal(14);
            dt.Columns["ClOutDsc"].SetOrdinal(15);
            dt.Columns["strStatus"].SetOrdinal(16);
            dt.Columns["ClOutSignatName"].SetOrdinal(17);
            dt.Columns["ClOutSignatDate"].SetOrdinal(18); 
            dt.Columns["strCustComp"].SetOrdinal(19);
            dt.Columns["strCorrAct"].SetOrdinal(20);

            int nIndex = 0;

            // nIndex only advances when a column is kept, because removing a column shifts the
            // next one into its index; with box 1 unchecked, column 1 is renamed then removed, the
            // old column 2 moves to index 1, and box 2 renames it.
            foreach (CheckBox cb in aryChkBoxes)
            {
                // Each kept column is renamed to its check box text, so the sheet headers are the
                // user-visible captions.
                try {dt.Columns[nIndex].ColumnName = cb.Text;}
                catch {
                        // When the rename throws, for example because another column already has
                        // that name, the check box text itself gets a trailing 1 and the rename is
                        // retried; a second failure is not caught here.
                        cb.Text = cb.Text + "1";
                        dt.Columns[nIndex].ColumnName = cb.Text;
                      }

                bool isRemoved = false;
                if (!cb.Checked) { dt.Columns.Remove(cb.Text); isRemoved = true; }
                if(!isRemoved) nIndex++;
            }

            dt.TableName = "Nonconforming Product";

            xpOutputFormat xpOF = xpOutputFormat.Excel2003;

            DS2XL xpExporter = new DS2XL();
            try
            {

                // The table name set above is passed along with the table; the export writes to
                // the path chosen in btnExport_Click.
                xpExporter.Export(dt, saveToFileName, xpOF, true, true);

                LodBar1.CloseBar();
                frmRegMessage frm = new frmRegMessage("1560", saveToFileName, "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();

                return 1;

            }
            catch (Exception ex)
            {

                LodBar1.CloseBar();
                // The full exception text is kept in GlobCnst.LastError and handed to the error
                // dialog.
                GlobCnst.LastError = ex.ToString() + "<br><br> Originated in frm170Data - ExportData()";
                frmErrMsg frm = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Forces the first check box on, so the column at ordinal 0 (RcNo) is always exported.
            chk1_0.Checked = true;

            SaveFileDialog saveDialog = new SaveFileDialog();

            saveDialog.Filter = "Excel Files|*.xls";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = saveDialog.FileName;
                saveDialog.Dispose();
            }
            else { saveDialog.Dispose(); return; }
            
            // The export runs from a timer tick 300 ms later, so this click handler returns first
            // instead of running the export inside it.
            timer1.Interval = 300;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so each Start produces exactly one export.
            timer1.Stop();
            if (ExportData() < 0)
            {
            }
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is saved unless the user ticked chkSetDefault; the resets at the end of the
            // method are skipped too in that case.
            if (!chkSetDefault.Checked) { return; }

            // Builds one character per check box in aryChkBoxes order, e.g. all boxes checked
            // except chk1_3 gives 111011111111111111111, the 21-character form Load expects.
            string s = "";
            foreach (CheckBox cb in aryChkBoxes)
            {
                if (cb.Checked) { s += "1"; }
                else { s += "0"; }
            }
            Properties.Settings.Default.ExpData170_Default = s;
            Properties.Settings.Default.Save();

            GlobCnst.isLoading = false; LodBar1.CloseBar(); Application.UseWaitCursor = false;
        }

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != this.formName) { return; }

            // The buttons stay disabled while caption editing is active for this form, until
            // CaptionsEndEvnt re-enables them.
            this.btnClose.Enabled = false;
            this.btnExport.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != this.formName) { return; }

            this.btnClose.Enabled = true;
            this.btnExport.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != this.formName) { return; }

            // Refreshes the caption bar from the newly saved title, with the same six-space prefix
            // used in Load.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }  
    }
}
