/*
 * Lets the user choose which of 25 fields to include when exporting the module's corrective-action
 * table to an Excel file, and can remember that choice. The constructor pairs each control with
 * its caption text box in Captions and orders the checkboxes in aryChkBoxes. That list order is
 * the one mapping shared by the saved settings string, the export column order and the tab order.
 * Load pulls captions through ucLblCaptions1 and restores the checkbox states. Export asks for a
 * file name and starts a one-shot timer whose tick runs ExportData. Closing with chkSetDefault
 * ticked writes the selection back to the settings, and caption-mode events from UcLblCaptions
 * disable or refresh the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    public partial class frm130Data : Form
    {
        private bool isDataChanged;
        /// <summary>
        /// Set true only while Load restores the checkbox states; the early return on a malformed
        /// settings string leaves it true.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Compared with the name each caption event passes, so this form reacts only to its own
        /// caption mode; it is the same name given to LoadParentData.
        /// </summary>
        private string formName = "130Data";
        private List<Lbl> Captions;
        private string saveToFileName;
        /// <summary>
        /// Fixed order of the 25 checkboxes: index i matches character i of ExpData130_Default and
        /// export column i after reordering.
        /// </summary>
        private System.Collections.ArrayList aryChkBoxes;
        /// <summary>
        /// Must be set before the form is shown: Load reads its MdiParent and dtLabels, and
        /// ExportData reads its data tables.
        /// </summary>
        public frm130aModule MyModuleForm;
        public UserControls.LodBar LodBar1;

        public frm130Data()
        {
            InitializeComponent();

            LodBar1 = new UserControls.LodBar();
            Controls.Add(LodBar1);
            this.LodBar1.BackColor = System.Drawing.Color.Transparent;
            this.LodBar1.Name = "LodBar1";
            // Placed 95 pixels left of the horizontal centre and a third of the way down, using
            // the form size set by InitializeComponent.
            this.LodBar1.Location = new System.Drawing.Point(Width / 2 - 95, Height / 3);
            this.LodBar1.Visible = false;

            // Keeps the bar above the designer controls that were added before it.
            LodBar1.BringToFront();

            // These are static events, so the handlers are removed again in FormClosed; otherwise
            // the static event would keep referencing the closed form.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);

            this.isDataChanged = false;
            this.isLoading = false;
            this.chkSetDefault.Checked = false;

            //----------------------------------

            this.Captions = new List<Lbl>();

            // Each Lbl ties a control to the text box that carries its caption, plus a numeric
            // argument; the last argument is read back below as IsHide.
            Captions.Add(new Lbl(this.lbFrmTit, this.lbFrmTit, 20, true));
            Captions.Add(new Lbl(this.Grp0, this.lbG0, 0, true));
            Captions.Add(new Lbl(this.lblInf1, this.lblInf1, 5, false));
            Captions.Add(new Lbl(this.lb0a, this.lb0a, 6, false));
            Captions.Add(new Lbl(this.btnExport, this.txBtnExport, 14, true));
            Captions.Add(new Lbl(this.btnClose, this.txBtnClose, 15, true));
            Captions.Add(new Lbl(this.chk1_0, this.hd_100, 100, true));
            Captions.Add(new Lbl(this.chk1_1, this.hd_101, 101, true));
            Captions.Add(new Lbl(this.chk1_2, this.hd_102, 102, true));
            Captions.Add(new Lbl(this.chk1_3, this.hd_103, 103, true));
            Captions.Add(new Lbl(this.chk1_4, this.hd_104, 104, true));
            Captions.Add(new Lbl(this.chk1_5, this.hd_105, 105, true));
            Captions.Add(new Lbl(this.chk1_6, this.hd_106, 106, true));
            Captions.Add(new Lbl(this.chk1_7, this.hd_107, 107, true));
            Captions.Add(new Lbl(this.chk1_8, this.hd_108, 108, true));
            Captions.Add(new Lbl(this.chk1_9, this.hd_109, 109, true));
            Captions.Add(new Lbl(this.chk1_10, this.hd_110, 110, true));
            Captions.Add(new Lbl(this.chk1_11, this.hd_111, 111, true));
            Captions.Add(new Lbl(this.chk1_12, this.hd_112, 112, true));
            Captions.Add(new Lbl(this.chk1_13, this.hd_113, 113, true));
            Captions.Add(new Lbl(this.chk1_14, this.hd_114, 114, true));
            Captions.Add(new Lbl(this.chk1_15, this.hd_115, 115, true));
            Captions.Add(new Lbl(this.chk1_16, this.hd_116, 116, true));
            Captions.Add(new Lbl(this.chk1_17, this.hd_117, 117, true));
            Captions.Add(new Lbl(this.chk1_18, this.hd_118, 118, true));
            Captions.Add(new Lbl(this.chk1_19, this.hd_119, 119, true));
            Captions.Add(new Lbl(this.chk1_20, this.hd_120, 120, true));
            Captions.Add(new Lbl(this.chk1_21, this.hd_121, 121, true));
            Captions.Add(new Lbl(this.chk1_22, this.hd_122, 122, true));
            Captions.Add(new Lbl(this.chk1_23, this.hd_123, 123, true));
            Captions.Add(new Lbl(this.chk1_24, this.hd_124, 124, true));

            // Keeps each caption box's original colours and makes it read-only; boxes flagged
            // IsHide are hidden so only their paired control shows.
            foreach (Lbl li in Captions)
            {
                li.FrColor = li.Txbox.ForeColor;
                li.BcgColor = li.Txbox.BackColor;
                li.Txbox.ReadOnly = true;

                if (li.IsHide) li.Txbox.Visible = false;
            }

            //----------------------------------

            this.aryChkBoxes = new System.Collections.ArrayList();
            this.aryChkBoxes.Add(this.chk1_0);
            this.aryChkBoxes.Add(this.chk1_1);
            this.aryChkBoxes.Add(this.chk1_2);
            this.aryChkBoxes.Add(this.chk1_3);
            this.aryChkBoxes.Add(this.chk1_4);
            this.aryChkBoxes.Add(this.chk1_5);
            this.aryChkBoxes.Add(this.chk1_6);
            this.aryChkBoxes.Add(this.chk1_7);
            this.aryChkBoxes.Add(this.chk1_8);
            this.aryChkBoxes.Add(this.chk1_9);
            this.aryChkBoxes.Add(this.chk1_10);
            this.aryChkBoxes.Add(this.chk1_11);
            this.aryChkBoxes.Add(this.chk1_12);
            this.aryChkBoxes.Add(this.chk1_13);
            this.aryChkBoxes.Add(this.chk1_14);
            this.aryChkBoxes.Add(this.chk1_15);
            this.aryChkBoxes.Add(this.chk1_16);
            this.aryChkBoxes.Add(this.chk1_17);
            this.aryChkBoxes.Add(this.chk1_18);
            this.aryChkBoxes.Add(this.chk1_19);
            this.aryChkBoxes.Add(this.chk1_20);
            this.aryChkBoxes.Add(this.chk1_21);
            this.aryChkBoxes.Add(this.chk1_22);
            this.aryChkBoxes.Add(this.chk1_23);
            this.aryChkBoxes.Add(this.chk1_24);

            this.Grp0.TabIndex = 999;

            // Every checkbox starts checked, with tab indexes 1000 upward in list order, so chk1_0
            // gets 1000 and chk1_24 gets 1024; Load may then uncheck some from the settings.
            int i = 0;
            foreach (CheckBox chk in this.aryChkBoxes)
            {
                chk.Checked = true;
                chk.TabIndex = 1000 + i;
                i++;
            }

            this.btnExport.TabIndex = 1020;
            this.btnClose.TabIndex = 1022;
        }

        private void frm130Data_Load(object sender, EventArgs e)
        {
            this.isLoading = true;

            // Example: a parent at X 100 and 1000 pixels wide puts the form's left edge at 100 +
            // 300 = 400; the top uses 25% of the height the same way.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            this.ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            // Captions must be assigned before this call, which receives the same "130Data" name
            // that the caption event handlers compare against.
            this.ucLblCaptions1.LoadParentData(false, true, 130, "130Data", this.LodBar1);

            this.Text = "      " + this.lbFrmTit.Text;

            // The stored default needs one character per checkbox; any other length shows a
            // message and returns, keeping the all-checked states from the constructor.
            if (Properties.Settings.Default.ExpData130_Default.Length != 25)
            {
                MessageBox.Show("Settings.Default.ExpData130_Default is malformed");
                return;
            }

            // Character i sets checkbox i and only '0' unchecks it, so "1011..." leaves chk1_1
            // unchecked and chk1_0, chk1_2 and chk1_3 checked.
            char[] ary = Properties.Settings.Default.ExpData130_Default.ToCharArray();
            int i = 0;
            foreach (CheckBox chk in this.aryChkBoxes)
            {
                chk.Checked = true;
                if (ary[i].ToString() == "0") chk.Checked = false;
                i++;
            }

            this.isLoading = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm130Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing with fresh delegates works because delegates compare equal by target and
            // method.
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
            // A failure while focusing the parent is caught so it cannot escape the close handler.
            try
            {
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Builds the export table from a copy of dtCorrActions, leaving the module's own table
        /// untouched, and returns 1 on success or -1 after showing an error form.
        /// </summary>
        private int ExportData()
        {
            LodBar1.ShowBar();

            //--------------------------
            //Prepare the Table Columns
            System.Data.DataTable dt130 = new System.Data.DataTable();
            dt130 = MyModuleForm.dtCorrActions.Copy();

            //--------------------------
            //Apply Filter

            if (Properties.Settings.Default.Fltr130_isApply)
            {
                foreach (DataRow rw in dt130.Rows)
                {
                    // Rows for which ApplyFilter returns -1 are only marked deleted here; they
                    // stay in Rows until AcceptChanges.
                    if (MyModuleForm.ApplyFilter(rw) == -1) rw.Delete();
                }
            }
            //--------------------------

            dt130.Columns.Remove("CorrActKey");
            dt130.Columns.Remove("OrigUserKey");
            dt130.Columns.Remove("ClOutSignatFor");
            dt130.Columns.Remove("ClOutSignatUser");
            dt130.Columns.Remove("FlUpSignatFor");
            dt130.Columns.Remove("FlUpSignatUser");
            // Commits the filter deletions, which must happen before the conversion loop reads row
            // fields, since reading a deleted row throws.
            dt130.AcceptChanges();

            // Text columns that replace the numeric codes; a code with no match leaves its text
            // column DBNull.
            dt130.Columns.Add("strType");
            dt130.Columns.Add("strCategory");
            dt130.Columns.Add("strClOutStatus");
            dt130.Columns.Add("strFlUpStatus");
            dt130.Columns.Add("strPart");

            //--------------------------
            //Create the data

            foreach (DataRow rw in dt130.Rows)
            {
                // Only 1 and 2 are mapped; any other Type leaves strType DBNull.
                if ((int)rw["Type"] == 1) rw["strType"] = "Corrective";
                if ((int)rw["Type"] == 2) rw["strType"] = "Preventive";


                // The field is reset on every pass and set on a match, so it ends as the matching
                // CatName, or "" if no category row matches; with no category rows at all it stays
                // DBNull.
                foreach (DataRow dr in MyModuleForm.dtCategories.Rows)
                {
                    rw["strCategory"] = "";
                    if ((int)rw["CatKey"] == (int)dr["CatKey"])
                    {
                        rw["strCategory"] = dr["CatName"].ToString();

                        break;
                    }
                }

                // Same pattern as the category lookup, using PartKey against dtParts.
                foreach (DataRow dp in MyModuleForm.dtParts.Rows)
                {
                    rw["strPart"] = "";
                    if ((int)rw["PartKey"] == (int)dp["PartKey"])
                    {
                        rw["strPart"] = dp["PartName"].ToString();

                        break;
                    }
                }

                // IssuedTo is replaced only when DepartmentKey is positive; otherwise the copied
                // IssuedTo value is exported unchanged.
                if ((int)rw["DepartmentKey"] > 0)
                {
                    foreach (DataRow dp in MyModuleForm.dtDepartments.Rows)
                    {
                        rw["IssuedTo"] = "";
                        if ((int)rw["DepartmentKey"] == (int)dp["DepartmentKey"])
                        {
                            rw["IssuedTo"] = dp["DepartmentName"].ToString();

                            break;
                        }
                    }
                }

                if ((int)rw["ClOutStatus"] == 1) rw["strClOutStatus"] = "OPEN";
                if ((int)rw["ClOutStatus"] == 2) rw["strClOutStatus"] = "CLOSED";

                if ((int)rw["FlUpStatus"] == 1) rw["strFlUpStatus"] = "OPEN";
                if ((int)rw["FlUpStatus"] == 2) rw["strFlUpStatus"] = "CLOSED";
            }

            // The numeric code columns are dropped once their text versions exist.
            dt130.Columns.Remove("Type");
            dt130.Columns.Remove("CatKey");
            dt130.Columns.Remove("ClOutStatus");
            dt130.Columns.Remove("FlUpStatus");
            dt130.Columns.Remove("PartKey");
            dt130.Columns.Remove("DepartmentKey");
            dt130.AcceptChanges();

            // Fixes the column order so column i lines up with checkbox i in aryChkBoxes; the loop
            // below renames columns by that position.
            dt130.Columns["RcNo"].SetOrdinal(0);
            dt130.Columns["Title"].SetOrdinal(1);
            dt130.Columns["strType"].SetOrdinal(2);
            dt130.Columns["IssuedTo"].SetOrdinal(3);
            dt130.Columns["OrigUserName"].SetOrdinal(4);
            dt130.Columns["OrigDate"].SetOrdinal(5);
            dt130.Columns["DueDate"].SetOrdinal(6);
            dt130.Columns["strCategory"].SetOrdinal(7);
            dt130.Columns["Ref1"].SetOrdinal(8);
            dt130.Columns["Ref2"].SetOrdinal(9);
            dt130.Columns["Ref3"].SetOrdinal(10);
            dt130.Columns["strPart"].SetOrdinal(11);
            dt130.Columns["NonconDsc"].SetOrdinal(12);
            dt130.Columns["CauseDsc"].SetOrdinal(13);
            dt130.Columns["ActionDsc"].SetOrdinal(14);
            dt130.Columns["ClOutDsc"].SetOrdinal(15);
            dt130.Columns["ClOutSignatName"].SetOrdinal(16);
            dt130.Columns["ClOutSignatDate"].SetOrdinal(17);
            dt130.Columns["strClOutStatus"].SetOrdinal(18);
            dt130.Columns["FlUpDsc"].SetOrdinal(19);
            dt130.Columns["FlUpSignatName"].SetOrdinal(20);
            dt130.Columns["FlUpSignatDate"].SetOrdinal(21);
            dt130.Columns["strFlUpStatus"].SetOrdinal(22);
            dt130.Columns["FlUpDueDate"].SetOrdinal(23);
            dt130.Columns["Comments"].SetOrdinal(24);

            // ix is the position of the current checkbox's column: the column is renamed to the
            // checkbox caption and, if the box is unchecked, removed by that name, and ix then
            // stays put because the next column shifts into that slot. Example: with chk1_2
            // unchecked, column 2 is renamed and removed, and the former column 3 becomes column 2
            // for chk1_3.
            int ix = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                try
                {
                    dt130.Columns[ix].ColumnName = chk.Text;
                }
                catch
                {
                    // A rename that fails, such as one clashing with an existing column name, is
                    // retried with "1" appended; the checkbox caption itself keeps that suffix.
                    chk.Text = chk.Text + "1";
                    dt130.Columns[ix].ColumnName = chk.Text;
                }

                bool isRemoved = false;
                if (!chk.Checked)
                {
                    dt130.Columns.Remove(chk.Text);
                    isRemoved = true;
                }

                if (!isRemoved) ix++;
            }
            dt130.TableName = "Corrective Actions";
            //--------------------------

            VM.xPort.xpOutputFormat outFormat = VM.xPort.xpOutputFormat.Excel97;
            // Writes Excel 97 format to the chosen file; a false result is turned into an
            // exception so both failure paths reach the same catch.
            VM.xPort.DS2XL dsXL = new VM.xPort.DS2XL();

            try
            {
                bool isSuccess = dsXL.Export(dt130, this.saveToFileName, outFormat, true, true);
                if (!isSuccess) throw new Exception("Export returned false");

                // The load bar is closed before the modal message is shown.
                LodBar1.CloseBar();

                frmRegMessage frm = new frmRegMessage("1560", this.saveToFileName, "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();

                return 1;

            }
            catch (Exception ex)
            {
                LodBar1.CloseBar();

                // The full exception text is kept in GlobCnst.LastError and passed on to the error
                // form.
                GlobCnst.LastError = ex.ToString() + "<br><br> Originated in frm130Data - ExportData()";

                frmErrMsg frm = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // chk1_0 is forced on for every export, so the first column, RcNo, is always included.
            this.chk1_0.Checked = true;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files|*.xls";
            // Cancelling leaves saveToFileName unchanged and starts no export.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.saveToFileName = saveFileDialog.FileName;
                saveFileDialog.Dispose();
            }
            else
            {
                saveFileDialog.Dispose();
                return;
            }

            // The export runs from the timer tick 300 ms later rather than inside this click
            // handler, so the handler returns and the file dialog is gone first.
            this.timer1.Interval = 300;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per Export click.
            this.timer1.Stop();

            // Failures are already reported inside ExportData, so the result needs no handling
            // here.
            if (ExportData() < 0) { };    //--Error message
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without chkSetDefault nothing is saved, and the resets below are skipped as well.
            if (!this.chkSetDefault.Checked) return;

            // One character per checkbox in list order, the format Load reads; all boxes checked
            // gives 25 "1" characters.
            string str = "";
            foreach (CheckBox chk in this.aryChkBoxes)
            {
                if (chk.Checked) str += "1"; else str += "0";
            }

            Properties.Settings.Default.ExpData130_Default = str;
            Properties.Settings.Default.Save();

            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Caption editing for this form disables Export and Close until the end event enables them
        /// again.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;

            this.btnClose.Enabled = false;
            this.btnExport.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;

            this.btnClose.Enabled = true;
            this.btnExport.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;

            // After captions are saved the title box may hold new text, so the window text is
            // rebuilt with the same leading spaces as in Load.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }

    }
}
