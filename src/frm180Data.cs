/*
 * Lets the user choose which columns of three tables held by the owning module form (suppliers,
 * nonconforming deliveries and corrective actions) go into an Excel file, and can remember those
 * choices. The constructor pairs each control with a caption text box in Captions and collects
 * each group's checkboxes into an ordered list. Load positions the form, hands Captions to the
 * caption control and restores checkbox states from a stored settings string. Each export button
 * asks for a file name, keeps it in saveToFileName and starts a one-shot timer. The timer's tick
 * runs the matching ExportData method, which copies the module table, drops filtered rows,
 * replaces key columns with readable text, orders and renames columns from the checkbox texts,
 * removes unchecked columns and writes the file. FormClosing writes the checkbox states back to
 * settings when chkSetDefault is ticked, and FormClosed removes the static caption-event handlers
 * that the constructor added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    ///  This form exports selected tables
    ///  Suppliers, NonconformingDeliveries and CorrectiveActions
    ///  into Excel files with nice columns and headings
    /// </summary>
    public partial class frm180Data : Form
    {
        private bool isDataChanged;
        /// <summary>
        /// Raised at the start of Load while checkbox states are restored from settings, and
        /// cleared again at its end.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Each entry ties a control to its caption text box and a number; the list is handed to
        /// ucLblCaptions in Load.
        /// </summary>
        private List<Lbl> Captions;                  // List of Labels
        /// <summary>
        /// Compared with the form name carried by the static caption events, so the handlers react
        /// only to events meant for this form; it matches the "180Data" passed to LoadParentData.
        /// </summary>
        private string formName = "180Data";           // for generic label captions
        /// <summary>
        /// Set by an export button handler and read later by the ExportData method that the timer
        /// runs, so it holds the most recently chosen path.
        /// </summary>
        private string saveToFileName;
        /// <summary>
        /// Order matters: index i matches column ordinal i after the reordering in ExportData0, and
        /// character i of the first part of ExpData180_Default; 14 entries.
        /// </summary>
        private List<CheckBox> aryChkBoxes0;
        /// <summary>
        /// Same role for ExportData1 and the second settings part; 22 entries, matching its 22
        /// ordered columns.
        /// </summary>
        private List<CheckBox> aryChkBoxes1;
        /// <summary>
        /// Same role for ExportData2 and the third settings part; 26 entries, matching its 26
        /// ordered columns.
        /// </summary>
        private List<CheckBox> aryChkBoxes2;
        /// <summary>
        /// Must be assigned by the opener before the form loads, because Load, FormClosed and every
        /// export read tables, ApplyFilter and MdiParent from it.
        /// </summary>
        public frm180aModule MyModuleForm;
        /// <summary>
        /// Progress bar created in code rather than by the designer; ExportData methods show it and
        /// close it.
        /// </summary>
        public UserControls.LodBar LodBar1;

        /// <summary>
        ///  Constructor
        /// </summary>
        public frm180Data()
        {
            // Runs first so that every designer control exists before the code below refers to it.
            InitializeComponent();

            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Placed using the form size that the designer resources have already applied: 95
            // pixels left of the horizontal centre, one third of the way down. For example, a
            // width of 600 gives X = 205.
            LodBar1.Location = new Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            // Moves the bar to the top of the z-order so it draws over the group boxes added by
            // the designer.
            LodBar1.BringToFront();

            // These events are static and therefore shared by every form that subscribes, which is
            // why each handler checks formName. They are removed in FormClosed; otherwise the
            // static event would keep this closed form referenced and still call its handlers.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;

            isDataChanged = false;
            isLoading = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // Starts unticked on every opening, so defaults are saved only if the user ticks it
            // during this session.
            chkSetDefault.Checked = false;

            Captions = new List<Lbl>();
            // Numbers used here: 20 for the title, 0 to 2 for the group titles, 3 and 4 for info
            // texts, and 5 to 8 for buttons. In the supplier, delivery and action entries below,
            // the hundreds digit gives the group and the last two digits give the checkbox index.
            // lblInf1 and lbDefault are passed as their own text box, with false as the last
            // argument.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));
            Captions.Add(new Lbl(Grp2, lbG2, 2, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 3, false));
            Captions.Add(new Lbl(lbDefault, lbDefault, 4, false));
            Captions.Add(new Lbl(btnExport0, txBtnExport0, 5, true));
            Captions.Add(new Lbl(btnExport1, txBtnExport1, 6, true));
            Captions.Add(new Lbl(btnExport2, txBtnExport2, 7, true));
            Captions.Add(new Lbl(btnClose, txBtnClose, 8, true));

            // Suppliers
            Captions.Add(new Lbl(chk1_0 , hd_100, 100, true));
            Captions.Add(new Lbl(chk1_1 , hd_101, 101, true));
            Captions.Add(new Lbl(chk1_2 , hd_102, 102, true));
            Captions.Add(new Lbl(chk1_3 , hd_103, 103, true));
            Captions.Add(new Lbl(chk1_4 , hd_104, 104, true));
            Captions.Add(new Lbl(chk1_5 , hd_105, 105, true));
            Captions.Add(new Lbl(chk1_6 , hd_106, 106, true));
            Captions.Add(new Lbl(chk1_7 , hd_107, 107, true));
            Captions.Add(new Lbl(chk1_8 , hd_108, 108, true));
            Captions.Add(new Lbl(chk1_9 , hd_109, 109, true));
            Captions.Add(new Lbl(chk1_10, hd_110, 110, true));
            Captions.Add(new Lbl(chk1_11, hd_111, 111, true));
            Captions.Add(new Lbl(chk1_12, hd_112, 112, true));
            Captions.Add(new Lbl(chk1_13, hd_113, 113, true));

            // NonconformingDeliveries
            Captions.Add(new Lbl(chk2_0 , hd_200, 200, true));
            Captions.Add(new Lbl(chk2_1 , hd_201, 201, true));
            Captions.Add(new Lbl(chk2_2 , hd_202, 202, true));
            Captions.Add(new Lbl(chk2_3 , hd_203, 203, true));
            Captions.Add(new Lbl(chk2_4 , hd_204, 204, true));
            Captions.Add(new Lbl(chk2_5 , hd_205, 205, true));
            Captions.Add(new Lbl(chk2_6 , hd_206, 206, true));
            Captions.Add(new Lbl(chk2_7 , hd_207, 207, true));
            Captions.Add(new Lbl(chk2_8 , hd_208, 208, true));
            Captions.Add(new Lbl(chk2_9 , hd_209, 209, true));
            Captions.Add(new Lbl(chk2_10, hd_210, 210, true));
            Captions.Add(new Lbl(chk2_11, hd_211, 211, true));
            Captions.Add(new Lbl(chk2_12, hd_212, 212, true));
            Captions.Add(new Lbl(chk2_13, hd_213, 213, true));
            Captions.Add(new Lbl(chk2_14, hd_214, 214, true));
            Captions.Add(new Lbl(chk2_15, hd_215, 215, true));
            Captions.Add(new Lbl(chk2_16, hd_216, 216, true));
            Captions.Add(new Lbl(chk2_17, hd_217, 217, true));
            Captions.Add(new Lbl(chk2_18, hd_218, 218, true));
            Captions.Add(new Lbl(chk2_19, hd_219, 219, true));
            Captions.Add(new Lbl(chk2_20, hd_220, 220, true));
            Captions.Add(new Lbl(chk2_21, hd_221, 221, true));

            // CorrectiveActions
            Captions.Add(new Lbl(chk3_0 , hd_300, 300, true));
            Captions.Add(new Lbl(chk3_1 , hd_301, 301, true));
            Captions.Add(new Lbl(chk3_2 , hd_302, 302, true));
            Captions.Add(new Lbl(chk3_3 , hd_303, 303, true));
            Captions.Add(new Lbl(chk3_4 , hd_304, 304, true));
            Captions.Add(new Lbl(chk3_5 , hd_305, 305, true));
            Captions.Add(new Lbl(chk3_6 , hd_306, 306, true));
            Captions.Add(new Lbl(chk3_7 , hd_307, 307, true));
            Captions.Add(new Lbl(chk3_8 , hd_308, 308, true));
            Captions.Add(new Lbl(chk3_9 , hd_309, 309, true));
            Captions.Add(new Lbl(chk3_10, hd_310, 310, true));
            Captions.Add(new Lbl(chk3_11, hd_311, 311, true));
            Captions.Add(new Lbl(chk3_12, hd_312, 312, true));
            Captions.Add(new Lbl(chk3_13, hd_313, 313, true));
            Captions.Add(new Lbl(chk3_14, hd_314, 314, true));
            Captions.Add(new Lbl(chk3_15, hd_315, 315, true));
            Captions.Add(new Lbl(chk3_16, hd_316, 316, true));
            Captions.Add(new Lbl(chk3_17, hd_317, 317, true));
            Captions.Add(new Lbl(chk3_18, hd_318, 318, true));
            Captions.Add(new Lbl(chk3_19, hd_319, 319, true));
            Captions.Add(new Lbl(chk3_20, hd_320, 320, true));
            Captions.Add(new Lbl(chk3_21, hd_321, 321, true));
            Captions.Add(new Lbl(chk3_22, hd_322, 322, true));
            Captions.Add(new Lbl(chk3_23, hd_323, 323, true));
            Captions.Add(new Lbl(chk3_24, hd_324, 324, true));
            Captions.Add(new Lbl(chk3_25, hd_325, 325, true));

            // Stores each caption text box's designer colours in its entry and makes the box
            // read-only. Boxes of entries with IsHide set are hidden, so the paired control shows
            // the caption instead.
            foreach (Lbl lb in Captions)
            {
                lb.FrColor = lb.Txbox.ForeColor;
                lb.BcgColor = lb.Txbox.BackColor;
                lb.Txbox.ReadOnly = true;
                if (lb.IsHide) { lb.Txbox.Visible = false; }
            }

            // add all Checkboxes to array ==============
            aryChkBoxes0 = new List<CheckBox>();
            // Order must follow the SetOrdinal sequence in ExportData0, because the rename loop
            // matches checkbox i to column i.
            aryChkBoxes0.Add(chk1_0);
            aryChkBoxes0.Add(chk1_1);
            aryChkBoxes0.Add(chk1_2);
            aryChkBoxes0.Add(chk1_3);
            aryChkBoxes0.Add(chk1_4);
            aryChkBoxes0.Add(chk1_5);
            aryChkBoxes0.Add(chk1_6);
            aryChkBoxes0.Add(chk1_7);
            aryChkBoxes0.Add(chk1_8);
            aryChkBoxes0.Add(chk1_9);
            aryChkBoxes0.Add(chk1_10);
            aryChkBoxes0.Add(chk1_11);
            aryChkBoxes0.Add(chk1_12);
            aryChkBoxes0.Add(chk1_13);

            aryChkBoxes1 = new List<CheckBox>();
            // Order must follow the SetOrdinal sequence in ExportData1.
            aryChkBoxes1.Add(chk2_0);
            aryChkBoxes1.Add(chk2_1);
            aryChkBoxes1.Add(chk2_2);
            aryChkBoxes1.Add(chk2_3);
            aryChkBoxes1.Add(chk2_4);
            aryChkBoxes1.Add(chk2_5);
            aryChkBoxes1.Add(chk2_6);
            aryChkBoxes1.Add(chk2_7);
            aryChkBoxes1.Add(chk2_8);
            aryChkBoxes1.Add(chk2_9);
            aryChkBoxes1.Add(chk2_10);
            aryChkBoxes1.Add(chk2_11);
            aryChkBoxes1.Add(chk2_12);
            aryChkBoxes1.Add(chk2_13);
            aryChkBoxes1.Add(chk2_14);
            aryChkBoxes1.Add(chk2_15);
            aryChkBoxes1.Add(chk2_16);
            aryChkBoxes1.Add(chk2_17);
            aryChkBoxes1.Add(chk2_18);
            aryChkBoxes1.Add(chk2_19);
            aryChkBoxes1.Add(chk2_20);
            aryChkBoxes1.Add(chk2_21);

            aryChkBoxes2 = new List<CheckBox>();
            // Order must follow the SetOrdinal sequence in ExportData2.
            aryChkBoxes2.Add(chk3_0);
            aryChkBoxes2.Add(chk3_1);
            aryChkBoxes2.Add(chk3_2);
            aryChkBoxes2.Add(chk3_3);
            aryChkBoxes2.Add(chk3_4);
            aryChkBoxes2.Add(chk3_5);
            aryChkBoxes2.Add(chk3_6);
            aryChkBoxes2.Add(chk3_7);
            aryChkBoxes2.Add(chk3_8);
            aryChkBoxes2.Add(chk3_9);
            aryChkBoxes2.Add(chk3_10);
            aryChkBoxes2.Add(chk3_11);
            aryChkBoxes2.Add(chk3_12);
            aryChkBoxes2.Add(chk3_13);
            aryChkBoxes2.Add(chk3_14);
            aryChkBoxes2.Add(chk3_15);
            aryChkBoxes2.Add(chk3_16);
            aryChkBoxes2.Add(chk3_17);
            aryChkBoxes2.Add(chk3_18);
            aryChkBoxes2.Add(chk3_19);
            aryChkBoxes2.Add(chk3_20);
            aryChkBoxes2.Add(chk3_21);
            aryChkBoxes2.Add(chk3_22);
            aryChkBoxes2.Add(chk3_23);
            aryChkBoxes2.Add(chk3_24);
            aryChkBoxes2.Add(chk3_25);

            // manual tab index settings a)GroupBox is first and b)Buttons are last
            Grp0.TabIndex = 999;
            // All checkboxes start checked, and Load then applies stored defaults. Tab indexes
            // follow the group box at 999 in steps of two, for example 1000, 1002 … 1026 for the
            // 14 supplier boxes, and the first export button gets 1032.
            int i = 0;
            foreach (CheckBox chk in aryChkBoxes0)
            {
                chk.Checked = true;
                chk.TabIndex = 1000 + i;
                i += 2;
            }
            btnExport0.TabIndex = 1032;

            i = 0;
            // Delivery checkboxes take every second index upward from 1034.
            foreach (CheckBox chk in aryChkBoxes1)
            {
                chk.Checked = true;
                chk.TabIndex = 1034 + i;
                i += 2;
            }
            btnExport1.TabIndex = 1070;

            i = 0;
            // Corrective action checkboxes take every second index upward from 1072.
            foreach (CheckBox chk in aryChkBoxes2)
            {
                chk.Checked = true;
                chk.TabIndex = 1072 + i;
                i += 2;
            }
            btnExport2.TabIndex = 1112;
            // Gives the close button the highest index set here.
            btnClose.TabIndex = 1113;
        }

        /// <summary>
        ///  Load event of form 
        /// </summary>
        private void frm180Data_Load(object sender, EventArgs e)
        {
            isLoading = true;
            // Set position over m180 form
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.3);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.12);

            // The label table and Captions must be given to the caption control before
            // LoadParentData is called with module 180, "180Data" and the progress bar.
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 180, "180Data", LodBar1);
            // The window title is lbFrmTit's text with six leading spaces, the same format
            // CaptionsSavedEvnt rebuilds.
            this.Text = "      " + lbFrmTit.Text;

            // process Settings.ExpData180_Default
            string[] sDefaults = ixnolix.Properties.Settings.Default.ExpData180_Default.Split('|');
            // The stored value must have three '|'-separated parts of 14, 22 and 26 characters,
            // one per checkbox, as written by frm130Data_FormClosing. Any other shape shows a
            // message and returns, leaving every checkbox checked as set by the constructor.
            if (   sDefaults.Length != 3
                || sDefaults[0].Length != 14
                || sDefaults[1].Length != 22
                || sDefaults[2].Length != 26)
            {
                MessageBox.Show("Settings.Default.ExpData180_Default is malformed");
                return;
            }
            // '0' unchecks a box and any other character checks it. For example, "10…" leaves
            // chk1_0 checked and chk1_1 unchecked. The length check above keeps chrs[i] in range
            // for every checkbox.
            char[] chrs = sDefaults[0].ToCharArray();
            int i = 0;
            foreach (CheckBox chk in aryChkBoxes0)
            {
                chk.Checked = true;
                if (chrs[i].ToString() == "0")
                {
                    chk.Checked = false;
                }
                i++;
            }
            chrs = sDefaults[1].ToCharArray();
            i = 0;
            foreach (CheckBox chk in aryChkBoxes1)
            {
                chk.Checked = true;
                if (chrs[i].ToString() == "0")
                {
                    chk.Checked = false;
                }
                i++;
            }
            chrs = sDefaults[2].ToCharArray();
            i = 0;
            foreach (CheckBox chk in aryChkBoxes2)
            {
                chk.Checked = true;
                if (chrs[i].ToString() == "0")
                {
                    chk.Checked = false;
                }
                i++;
            }

            isLoading = false;
        }
        /// <summary>
        /// Close button
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which may save defaults, and then FormClosed.
            this.Close();
        }

        /// <summary>
        /// Closed
        /// </summary>
        private void frm180Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the three static handlers added in the constructor.
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            // Returns focus to the module's MDI parent; any exception here is swallowed so closing
            // cannot fail at this step.
            try
            {
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }
        /// <summary>
        /// Filter and Export Suppliers to Excel file
        /// </summary>
        private void btnExport0_Click(object sender, EventArgs e)
        {
            // Forces the first supplier column, Id after reordering, to be exported regardless of
            // stored defaults.
            chk1_0.Checked = true;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files|*.xls";
            // On OK the chosen path is kept. On cancel the dialog is disposed and nothing is
            // exported.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = dlg.FileName;
                dlg.Dispose();
            }
            else
            {
                dlg.Dispose();
                return;
            }
            // The export is not run inside the click handler. A single timer tick after 300 ms
            // lets the message loop handle pending work once the dialog has closed, before the
            // export begins.
            timer1.Interval = 300;
            timer1.Start();
        }
        /// <summary>
        /// Timer before filtering and export
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick fire once per click. Errors are already reported
            // inside ExportData0, so nothing more happens here.
            timer1.Stop();
            if (this.ExportData0() < 0)
            {
            }
        }
        /// <summary>
        /// Filter and export
        /// </summary>
        private int ExportData0()
        {
            LodBar1.ShowBar();
            DataTable dtExp = new DataTable();
            // Copy gives an independent table, so the row deletions, removals and renames below
            // leave MyModuleForm.dtSuppliers untouched.
            dtExp = MyModuleForm.dtSuppliers.Copy();
            // With the filter setting on, each row for which ApplyFilter returns -1 is marked
            // deleted. The AcceptChanges below drops those rows for good, so the fill loop and the
            // file skip them.
            if (Properties.Settings.Default.Fltr180_isApply)
            {
                foreach (DataRow dr in dtExp.Rows)
                {
                    if (MyModuleForm.ApplyFilter(dr) == -1)
                    {
                        dr.Delete();
                    }
                }
            }

            // remove extra columns
            dtExp.Columns.Remove("SuplrKey");
            dtExp.Columns.Remove("SignatFor");
            dtExp.Columns.Remove("SignatUser");
            // Commits the pending row deletions together with the column removals.
            dtExp.AcceptChanges();

            // add new columns
            dtExp.Columns.Add("strStatus");
            // Added without a type, so they hold strings. They later carry readable text in place
            // of PrdCatKey and Status.
            dtExp.Columns.Add("strCategory");

            // fill string data ===================================
            foreach (DataRow dr in dtExp.Rows)
            {
                // strCategory is reset on each pass, so it stays "" when no category key matches.
                // A match sets the name and stops the scan. For example, PrdCatKey 3 takes the
                // PrdCatName of the category row whose key is 3.
                foreach (DataRow drRow in MyModuleForm.dtPrdCats.Rows)
                {
                    dr["strCategory"] = "";
                    if ((int)dr["PrdCatKey"] == (int)drRow["PrdCatKey"])
                    {
                        dr["strCategory"] = drRow["PrdCatName"].ToString();
                        break;
                    }
                }
                // Status 0, 1 and 2 map to three labels. Any other value leaves strStatus null.
                if ((int)dr["Status"] == 0)
                {
                    dr["strStatus"] = "NOT APPROVED";
                }
                if ((int)dr["Status"] == 1)
                {
                    dr["strStatus"] = "APPROVED";
                }
                if ((int)dr["Status"] == 2)
                {
                    dr["strStatus"] = "PROVISIONAL";
                }
            }
            // remove columns 
            dtExp.Columns.Remove("PrdCatKey");
            // The source columns can only be removed after the fill loop, which reads them.
            dtExp.Columns.Remove("Status");
            dtExp.AcceptChanges();

            // organise columns ===================================
            dtExp.Columns["Id"].SetOrdinal(0);
            // Fixes positions 0 to 13 so that column i lines up with aryChkBoxes0[i]. Any column
            // not listed here stays after position 13 with its own name.
            dtExp.Columns["Company"].SetOrdinal(1);
            dtExp.Columns["Address1"].SetOrdinal(2);
            dtExp.Columns["Address2"].SetOrdinal(3);
            dtExp.Columns["Contact1"].SetOrdinal(4);
            dtExp.Columns["Contact2"].SetOrdinal(5);
            dtExp.Columns["SinceYear"].SetOrdinal(6);
            dtExp.Columns["strStatus"].SetOrdinal(7);
            dtExp.Columns["ApprDesc"].SetOrdinal(8);
            dtExp.Columns["SignatName"].SetOrdinal(9);
            dtExp.Columns["SignatDate"].SetOrdinal(10);
            dtExp.Columns["strCategory"].SetOrdinal(11);
            dtExp.Columns["PrdDesc"].SetOrdinal(12);
            dtExp.Columns["History"].SetOrdinal(13);

            // isInt is the index of the next column to process. Each column at that index takes
            // its checkbox's text as its header.
            int isInt = 0;
            foreach (CheckBox chk in aryChkBoxes0)
            {
                try
                {
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }
                catch
                {
                    // If the rename throws, for example because another column already has that
                    // name, "1" is appended to the checkbox's own text on the form and the rename
                    // is retried with it.
                    chk.Text += "1";
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }

                bool isDelCol = false;
                if (!chk.Checked)
                {
                    // An unchecked column is removed by its new name. The following columns shift
                    // down one place, so isInt is not advanced. For example, if chk1_1 is
                    // unchecked, column 1 is removed, and the column that was at 2 is renamed from
                    // chk1_2 at index 1.
                    dtExp.Columns.Remove(chk.Text);
                    isDelCol = true;
                }
                if (!isDelCol) { isInt++; }
            }

            // The table name is set before writing. The table is then exported to saveToFileName
            // in the SS97 output format.
            dtExp.TableName = "Suppliers";
            VM.xPort.xpOutputFormat xTpOut = VM.xPort.xpOutputFormat.SS97;
            VM.xPort.DS2XL o2x = new VM.xPort.DS2XL();
            try
            {
                // On success the bar closes, message form "1560" shows the file name, and 1 is
                // returned.
                o2x.Export(dtExp, saveToFileName, xTpOut, true, true);
                LodBar1.CloseBar();
                frmRegMessage dlg = new frmRegMessage("1560", saveToFileName, "", "", "");
                dlg.ShowDialog(this);
                dlg.Dispose();
                return 1;
            }
            catch (Exception err)
            {
                LodBar1.CloseBar();
                // Any exception thrown by the export is stored in GlobCnst.LastError with a
                // trailing note and shown through frmErrMsg "1001"; the method then returns -1.
                GlobCnst.LastError = err.ToString() + "<br><br> Originated in frm180Data - ExportData()";
                frmErrMsg dlg = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }
        }

        /// <summary>
        /// Filter and Export NonconformingDeliveries to Excel file
        /// </summary>
        private void btnExport1_Click(object sender, EventArgs e)
        {
            // Forces the first delivery column, the supplier Id after reordering, to be exported.
            chk2_0.Checked = true;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = dlg.FileName;
                dlg.Dispose();
            }
            else
            {
                dlg.Dispose();
                return;
            }
            // Same deferred, single-tick start as for suppliers, using timer2.
            timer2.Interval = 300;
            timer2.Start();
        }
        /// <summary>
        /// Timer before filtering and export
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs once per click; ExportData1 reports its own errors.
            timer2.Stop();
            if (this.ExportData1() < 0)
            {
            }
        }
        /// <summary>
        /// Filter and export
        /// </summary>
        private int ExportData1()
        {
            LodBar1.ShowBar();
            DataTable dtExp = new DataTable();
            // Works on an independent copy of the module's delivery table.
            dtExp = MyModuleForm.dtNoncons.Copy();

            // remove rows on dtExp if Suppliers rows do not pass ApplyFilter
            if (Properties.Settings.Default.Fltr180_isApply)
            {
                // A delivery row is marked deleted when the supplier with the same SuplrKey fails
                // ApplyFilter. Rows whose key matches no supplier are kept. The break stops the
                // inner scan once the row is deleted.
                foreach (DataRow drExp in dtExp.Rows)
                {
                    foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                    {
                        if ((int)drExp["SuplrKey"] == (int)drSupp["SuplrKey"] && MyModuleForm.ApplyFilter(drSupp) == -1)
                        {
                            drExp.Delete();
                            break;
                        }
                    }
                }
            }
            // remove extra columns
            dtExp.Columns.Remove("NonconKey");
            dtExp.Columns.Remove("EstabByUserKey");
            dtExp.Columns.Remove("ClOutSignatFor");
            dtExp.Columns.Remove("ClOutSignatUser");
            dtExp.Columns.Remove("DisposSignatFor");
            dtExp.Columns.Remove("DisposSignatUser");
            dtExp.Columns.Remove("DisposStatus");
            // Commits the row deletions along with the column removals.
            dtExp.AcceptChanges();

            // add new columns
            dtExp.Columns.Add("strSupplierId");
            // Six string columns that receive text looked up or derived from the key and status
            // columns.
            dtExp.Columns.Add("strSupplier");
            dtExp.Columns.Add("strCategory");
            dtExp.Columns.Add("strDisposition");
            dtExp.Columns.Add("strCarYesNo");
            dtExp.Columns.Add("strClOutStatus");

            // fill string data ===================================
            foreach (DataRow dr in dtExp.Rows)
            {
                // Separate scans fill the supplier Id and the company name. Each is reset to ""
                // per pass, so an unmatched SuplrKey leaves both empty.
                foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                {
                    dr["strSupplierId"] = "";
                    if ((int)dr["SuplrKey"] == (int)drSupp["SuplrKey"])
                    {
                        dr["strSupplierId"] = drSupp["Id"].ToString();
                        break;
                    }
                }
                foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                {
                    dr["strSupplier"] = "";
                    if ((int)dr["SuplrKey"] == (int)drSupp["SuplrKey"])
                    {
                        dr["strSupplier"] = drSupp["Company"].ToString();
                        break;
                    }
                }
                // Category and disposition names follow the same reset-then-match lookup, using
                // dtNcCats and dtNcDispos.
                foreach (DataRow drRow in MyModuleForm.dtNcCats.Rows)
                {
                    dr["strCategory"] = "";
                    if ((int)dr["NcCatKey"] == (int)drRow["NcCatKey"])
                    {
                        dr["strCategory"] = drRow["NcCatName"].ToString();
                        break;
                    }
                }
                foreach (DataRow drRow in MyModuleForm.dtNcDispos.Rows)
                {
                    dr["strDisposition"] = "";
                    if ((int)dr["DispoKey"] == (int)drRow["DispoKey"])
                    {
                        dr["strDisposition"] = drRow["DispoName"].ToString();
                        break;
                    }
                }
                // A negative CarKey gives "No", and zero or more gives "Yes". For example, -1
                // gives "No" and 5 gives "Yes".
                if ((int)dr["CarKey"] < 0)
                {
                    dr["strCarYesNo"] = "No";
                }
                else
                {
                    dr["strCarYesNo"] = "Yes";
                }
                // ClOutStatus 1 gives "OPEN" and 2 gives "CLOSED"; any other value leaves the text
                // null.
                if ((int)dr["ClOutStatus"] == 1)
                {
                    dr["strClOutStatus"] = "OPEN";
                }
                if ((int)dr["ClOutStatus"] == 2)
                {
                    dr["strClOutStatus"] = "CLOSED";
                }
            }
            // remove columns 
            dtExp.Columns.Remove("SuplrKey");
            // The key and status columns are removed only after the fill loop has read them.
            dtExp.Columns.Remove("NcCatKey");
            dtExp.Columns.Remove("DispoKey");
            dtExp.Columns.Remove("CarKey");
            dtExp.Columns.Remove("ClOutStatus");
            dtExp.AcceptChanges();

            // organise columns ===================================
            dtExp.Columns["strSupplierId"].SetOrdinal(0);
            // Positions 0 to 21 match the 22 entries of aryChkBoxes1 by index.
            dtExp.Columns["strSupplier"].SetOrdinal(1);
            dtExp.Columns["RcNo"].SetOrdinal(2);
            dtExp.Columns["Title"].SetOrdinal(3);
            dtExp.Columns["PoRef"].SetOrdinal(4);
            dtExp.Columns["PurchaseDate"].SetOrdinal(5);
            dtExp.Columns["Product"].SetOrdinal(6);
            dtExp.Columns["QtyRjected"].SetOrdinal(7);
            dtExp.Columns["Refs"].SetOrdinal(8);
            dtExp.Columns["EstabByUserName"].SetOrdinal(9);
            dtExp.Columns["EstabDate"].SetOrdinal(10);
            dtExp.Columns["NonconDsc"].SetOrdinal(11);
            dtExp.Columns["strCategory"].SetOrdinal(12);
            dtExp.Columns["strDisposition"].SetOrdinal(13);
            dtExp.Columns["DisposDsc"].SetOrdinal(14);
            dtExp.Columns["DisposSignatName"].SetOrdinal(15);
            dtExp.Columns["DisposSignatDate"].SetOrdinal(16);
            dtExp.Columns["strCarYesNo"].SetOrdinal(17);
            dtExp.Columns["ClOutDsc"].SetOrdinal(18);
            dtExp.Columns["ClOutSignatName"].SetOrdinal(19);
            dtExp.Columns["ClOutSignatDate"].SetOrdinal(20);
            dtExp.Columns["strClOutStatus"].SetOrdinal(21);

            // Same rename, retry-with-"1" and remove scheme as in ExportData0, using the delivery
            // checkboxes.
            int isInt = 0;
            foreach (CheckBox chk in aryChkBoxes1)
            {
                try
                {
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }
                catch
                {
                    chk.Text += "1";
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }
                bool isDelCol = false;
                if (!chk.Checked)
                {
                    dtExp.Columns.Remove(chk.Text);
                    isDelCol = true;
                }
                if (!isDelCol) { isInt++; }
            }

            // This table name is passed to the exporter together with the data.
            dtExp.TableName = "Nonconforming Deliveries";
            VM.xPort.xpOutputFormat xTpOut = VM.xPort.xpOutputFormat.SS97;

            VM.xPort.DS2XL o2x = new VM.xPort.DS2XL();
            try
            {
                // The success path closes the bar, shows message "1560" with the path, and returns
                // 1.
                o2x.Export(dtExp, saveToFileName, xTpOut, true, true);
                LodBar1.CloseBar();
                frmRegMessage dlg = new frmRegMessage("1560", saveToFileName, "", "", "");
                dlg.ShowDialog(this);
                dlg.Dispose();
                return 1;
            }
            catch (Exception err)
            {
                LodBar1.CloseBar();
                // The failure path records the error in GlobCnst.LastError, shows frmErrMsg
                // "1001", and returns -1.
                GlobCnst.LastError = err.ToString() + "<br><br> Originated in frm180Data - ExportData()";
                frmErrMsg dlg = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }
        }

        /// <summary>
        /// Filter and Export CorrectiveActions to Excel file
        /// </summary>
        private void btnExport2_Click(object sender, EventArgs e)
        {
            // Forces the first corrective action column, the supplier Id after reordering, to be
            // exported.
            chk3_0.Checked = true;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = dlg.FileName;
                dlg.Dispose();
            }
            else
            {
                dlg.Dispose();
                return;
            }
            // Same deferred, single-tick start, using timer3.
            timer3.Interval = 300;
            timer3.Start();
        }
        /// <summary>
        /// Timer before filtering and export
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Runs once per click; ExportData2 reports its own errors.
            timer3.Stop();
            if (this.ExportData2() < 0)
            {
            }
        }
        /// <summary>
        /// Filter and export
        /// </summary>
        private int ExportData2()
        {
            LodBar1.ShowBar();
            DataTable dtExp = new DataTable();
            // Works on an independent copy of the module's corrective action table.
            dtExp = MyModuleForm.dtCars.Copy();

            // remove rows on dtExp if Suppliers rows do not pass ApplyFilter
            if (Properties.Settings.Default.Fltr180_isApply)
            {
                // A row is dropped when its supplier fails ApplyFilter; rows with no matching
                // supplier stay.
                foreach (DataRow drExp in dtExp.Rows)
                {
                    foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                    {
                        if ((int)drExp["SuplrKey"] == (int)drSupp["SuplrKey"] && MyModuleForm.ApplyFilter(drSupp) == -1)
                        {
                            drExp.Delete();
                            break;
                        }
                    }
                }
            }
            // remove extra columns
            dtExp.Columns.Remove("CorrActKey");
            dtExp.Columns.Remove("OrigUserKey");
            dtExp.Columns.Remove("ClOutSignatFor");
            dtExp.Columns.Remove("ClOutSignatUser");
            dtExp.Columns.Remove("FlUpSignatFor");
            dtExp.Columns.Remove("FlUpSignatUser");
            // Commits the row deletions along with the column removals.
            dtExp.AcceptChanges();

            // add new columns
            dtExp.Columns.Add("strSupplierId");
            // Five string columns that receive looked-up names and status text.
            dtExp.Columns.Add("strSupplier");
            dtExp.Columns.Add("strCategory");
            dtExp.Columns.Add("strClOutStatus");
            dtExp.Columns.Add("strFlUpStatus");

            // fill string data ===================================
            foreach (DataRow dr in dtExp.Rows)
            {
                // Supplier Id and company are filled by the same reset-then-match scans as in
                // ExportData1.
                foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                {
                    dr["strSupplierId"] = "";
                    if ((int)dr["SuplrKey"] == (int)drSupp["SuplrKey"])
                    {
                        dr["strSupplierId"] = drSupp["Id"].ToString();
                        break;
                    }
                }
                foreach (DataRow drSupp in MyModuleForm.dtSuppliers.Rows)
                {
                    dr["strSupplier"] = "";
                    if ((int)dr["SuplrKey"] == (int)drSupp["SuplrKey"])
                    {
                        dr["strSupplier"] = drSupp["Company"].ToString();
                        break;
                    }
                }
                // Category name comes from dtCarCats and stays "" when no key matches.
                foreach (DataRow drRow in MyModuleForm.dtCarCats.Rows)
                {
                    dr["strCategory"] = "";
                    if ((int)dr["CarCatKey"] == (int)drRow["CarCatKey"])
                    {
                        dr["strCategory"] = drRow["CarCatName"].ToString();
                        break;
                    }
                }
                // Both ClOutStatus and FlUpStatus map 1 to "OPEN" and 2 to "CLOSED"; other values
                // leave the text null.
                if ((int)dr["ClOutStatus"] == 1)
                {
                    dr["strClOutStatus"] = "OPEN";
                }
                if ((int)dr["ClOutStatus"] == 2)
                {
                    dr["strClOutStatus"] = "CLOSED";
                }
                if ((int)dr["FlUpStatus"] == 1)
                {
                    dr["strFlUpStatus"] = "OPEN";
                }
                if ((int)dr["FlUpStatus"] == 2)
                {
                    dr["strFlUpStatus"] = "CLOSED";
                }
            }
            // remove columns 
            dtExp.Columns.Remove("SuplrKey");
            // The source columns are removed after the fill loop has read them.
            dtExp.Columns.Remove("CarCatKey");
            dtExp.Columns.Remove("ClOutStatus");
            dtExp.Columns.Remove("FlUpStatus");
            dtExp.AcceptChanges();

            // organise columns ===================================
            dtExp.Columns["strSupplierId"].SetOrdinal(0);
            // Positions 0 to 25 match the 26 entries of aryChkBoxes2 by index.
            dtExp.Columns["strSupplier"].SetOrdinal(1);
            dtExp.Columns["RcNo"].SetOrdinal(2);
            dtExp.Columns["Title"].SetOrdinal(3);
            dtExp.Columns["SupAttTo"].SetOrdinal(4);
            dtExp.Columns["PoRef"].SetOrdinal(5);
            dtExp.Columns["PurchaseDate"].SetOrdinal(6);
            dtExp.Columns["Product"].SetOrdinal(7);
            dtExp.Columns["Refs"].SetOrdinal(8);
            dtExp.Columns["NonconDsc"].SetOrdinal(9);
            dtExp.Columns["strCategory"].SetOrdinal(10);
            dtExp.Columns["DueDate"].SetOrdinal(11);
            dtExp.Columns["OrigUserName"].SetOrdinal(12);
            dtExp.Columns["OrigDate"].SetOrdinal(13);
            dtExp.Columns["CauseDsc"].SetOrdinal(14);
            dtExp.Columns["ActionDsc"].SetOrdinal(15);
            dtExp.Columns["ClOutDsc"].SetOrdinal(16);
            dtExp.Columns["ClOutSignatName"].SetOrdinal(17);
            dtExp.Columns["ClOutSignatDate"].SetOrdinal(18);
            dtExp.Columns["strClOutStatus"].SetOrdinal(19);
            dtExp.Columns["FlUpDsc"].SetOrdinal(20);
            dtExp.Columns["FlUpSignatName"].SetOrdinal(21);
            dtExp.Columns["FlUpSignatDate"].SetOrdinal(22);
            dtExp.Columns["strFlUpStatus"].SetOrdinal(23);
            dtExp.Columns["FlUpDueDate"].SetOrdinal(24);
            dtExp.Columns["Comments"].SetOrdinal(25);

            // Same rename, retry and remove scheme as in the other two exports.
            int isInt = 0;
            foreach (CheckBox chk in aryChkBoxes2)
            {
                try
                {
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }
                catch
                {
                    chk.Text += "1";
                    dtExp.Columns[isInt].ColumnName = chk.Text;
                }

                bool isDelCol = false;
                if (!chk.Checked)
                {
                    dtExp.Columns.Remove(chk.Text);
                    isDelCol = true;
                }
                if (!isDelCol) { isInt++; }
            }

            // This table name is passed to the exporter together with the data.
            dtExp.TableName = "Corrective Actions";
            VM.xPort.xpOutputFormat xTpOut = VM.xPort.xpOutputFormat.SS97;

            VM.xPort.DS2XL o2x = new VM.xPort.DS2XL();
            try
            {
                // The success path closes the bar, shows message "1560", and returns 1.
                o2x.Export(dtExp, saveToFileName, xTpOut, true, true);
                LodBar1.CloseBar();
                frmRegMessage dlg = new frmRegMessage("1560", saveToFileName, "", "", "");
                dlg.ShowDialog(this);
                dlg.Dispose();
                return 1;
            }
            catch (Exception err)
            {
                LodBar1.CloseBar();
                // The failure path stores the error, shows frmErrMsg "1001", and returns -1.
                GlobCnst.LastError = err.ToString() + "<br><br> Originated in frm180Data - ExportData()";
                frmErrMsg dlg = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                dlg.ShowDialog(this);
                dlg.Dispose();
                return -1;
            }
        }

        /// <summary>
        /// FormClosing event
        /// </summary>
        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // process Settings.ExpData180_Default
            if (!chkSetDefault.Checked) return;

            // Writes one character per checkbox, "1" for checked and "0" otherwise, with the
            // groups joined by '|' in the exact shape Load checks. For example, everything checked
            // except chk1_1 gives "10111111111111|" followed by 22 ones, "|" and 26 ones: 64
            // characters in all.
            string sDefaults = "";
            foreach (CheckBox chk in aryChkBoxes0)
            {
                if (chk.Checked)
                    sDefaults += "1";
                else
                    sDefaults += "0";
            }
            sDefaults += "|";
            foreach (CheckBox chk in aryChkBoxes1)
            {
                if (chk.Checked)
                    sDefaults += "1";
                else
                    sDefaults += "0";
            }
            sDefaults += "|";
            foreach (CheckBox chk in aryChkBoxes2)
            {
                if (chk.Checked)
                    sDefaults += "1";
                else
                    sDefaults += "0";
            }
            // Save persists the setting, so the next Load restores these states.
            ixnolix.Properties.Settings.Default.ExpData180_Default = sDefaults;
            ixnolix.Properties.Settings.Default.Save();

            // These resets run only when chkSetDefault is ticked, because the early return above
            // skips them otherwise.
            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;
        }
        /// <summary>
        /// starting to change Captions
        ///  put Modules in front and disable Buttons
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName)
        {
            // The event is static and raised for every form, so events naming another form are
            // ignored.
            if (retFormName != formName) return;       // this is not for current form

            // more code only for this form
            btnClose.Enabled = false;
            // Buttons stay disabled while captions are being edited; CaptionsEndEvnt enables them
            // again.
            btnExport0.Enabled = false;
            btnExport1.Enabled = false;
            btnExport2.Enabled = false;
        }
        /// <summary>
        /// Enabling Buttons after changing Captions
        /// </summary>
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;       // this is not for current form

            // more code only for this form
            btnClose.Enabled = true;
            // Re-enables the four buttons that CaptionsStartedEvnt disabled for this form.
            btnExport0.Enabled = true;
            btnExport1.Enabled = true;
            btnExport2.Enabled = true;

        }

        /// <summary>
        /// Refresh Captions after user changed
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;       // this is not for current form

            // more code only for this form
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
