/*
 * Lets the user choose which of six personnel columns to export to an Excel file, and can remember
 * that choice between sessions. The constructor pairs each control with its caption text box and
 * fixes the order of the six checkboxes. Load places the form over the owner module's MDI parent,
 * loads the captions and restores the checkbox states from a six-character setting. Export asks
 * for a file name, then a one-shot timer runs ExportData, which builds and exports a reshaped copy
 * of the module's personnel table. MyModuleForm must be assigned before the form is shown, because
 * Load and ExportData read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using VM.xPort;

namespace ixnolix
{
    public partial class frm162Data : Form
    {
        #region " Declare / Initialize "

        private bool isDataChanged;
        private bool isLoading;
        private List<Lbl> Captions;
        private string saveToFileName;
        /// <summary>
        /// The order of this list is relied on elsewhere: entry i matches column i after ExportData
        /// reorders the columns, and character i of the ExpData162_Default setting.
        /// </summary>
        private ArrayList aryChkBoxes;

        public frm162aModule MyModuleForm;

        /// <summary>
        /// Compared with the form name that the static caption events pass, so this form reacts
        /// only to its own caption editing.
        /// </summary>
        private string formName = "162Data";

        public UserControls.LodBar LodBar1;

        public frm162Data()
        {
            InitializeComponent();

            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Uses the form size set by InitializeComponent: 95 pixels left of the horizontal
            // middle and one third of the way down.
            LodBar1.Location = new Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // The events are static, so every open instance receives them; FormClosed removes
            // these handlers again.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;

            isDataChanged = false;
            isLoading = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();

            chkSetDefault.Checked = false;

            Captions = new List<Lbl>();
            // Each entry pairs a control with the text box that holds its caption, plus a numeric
            // key; the loop below stores the box's colours, makes it read-only and hides it when
            // the last argument is true.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lb0a, lb0a, 2, false));

            Captions.Add(new Lbl(btnExport, txBtnExport, 3, true));

            Captions.Add(new Lbl(btnClose, txBtnClose, 14, true));

            Captions.Add(new Lbl(chk1_0, hd_100, 100, true)); //ID
            Captions.Add(new Lbl(chk1_1, hd_101, 101, true)); //First
            Captions.Add(new Lbl(chk1_2, hd_102, 102, true)); //Last
            Captions.Add(new Lbl(chk1_3, hd_103, 103, true)); //Depart.
            Captions.Add(new Lbl(chk1_4, hd_104, 104, true)); //Status
            Captions.Add(new Lbl(chk1_5, hd_105, 105, true)); //Comment

            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide) { c.Txbox.Visible = false; }
            }

            aryChkBoxes = new ArrayList();
            aryChkBoxes.Add(chk1_0);
            aryChkBoxes.Add(chk1_1);
            aryChkBoxes.Add(chk1_2);
            aryChkBoxes.Add(chk1_3);
            aryChkBoxes.Add(chk1_4);
            aryChkBoxes.Add(chk1_5);


            Grp0.TabIndex = 999;

            // Gives the checkboxes tab indexes 1000 to 1005, after the group box and before the
            // Export and Close buttons.
            int i = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                cb.Checked = true;
                cb.TabIndex = 1000 + i;
                i++;
            }

            btnExport.TabIndex = 1020;
            btnClose.TabIndex = 1022;


        }
        #endregion /Declare / Initialize

        private void frm162Data_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Puts the form 30% across and 25% down the MDI parent; for a parent at X=100 with
            // width 1000, Left becomes 400.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 160, "162Data", LodBar1);

            this.Text = "      " + lbFrmTit.Text;

            // One character is needed per checkbox; on any other length the method returns early,
            // leaving every box checked and isLoading still true.
            if (ixnolix.Properties.Settings.Default.ExpData162_Default.Length != 6)
            {
                MessageBox.Show("Settings.Default.ExpData162_Default is malformed");
                return;
            }

            System.Char[] ChArray = ixnolix.Properties.Settings.Default.ExpData162_Default.ToCharArray();

            int i = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                cb.Checked = true;
                // Only '0' unchecks a box; any other character leaves it checked, so "101101"
                // unchecks chk1_1 and chk1_4.
                if (ChArray[i].ToString() == "0")
                {
                    cb.Checked = false;
                }

                i++;
            }

            isLoading = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm162Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            // Any exception here is ignored, for example when MyModuleForm was never assigned.
            try { MyModuleForm.MdiParent.Focus(); }
            catch { }
        }

        private int ExportData()
        {

            LodBar1.ShowBar();

            DataTable dtp = new DataTable();

            // Works on a copy so the module's own table keeps its rows and columns.
            dtp = MyModuleForm.dtPersonnel.Copy();

            if (ixnolix.Properties.Settings.Default.Fltr162_isApply)
            {
                foreach (DataRow row in dtp.Rows)
                {
                    // Rows that ApplyFilter rejects with -1 are deleted; the AcceptChanges call
                    // below commits those deletions.
                    if (MyModuleForm.ApplyFilter(row) == -1)
                    {
                        row.Delete();
                    }
                }
            }


            dtp.Columns.Remove("PersonKey");
            dtp.AcceptChanges();

            dtp.Columns.Add("strDepartment");
            dtp.Columns.Add("strStatus");

            foreach (DataRow r in dtp.Rows)
            {
                foreach (DataRow dr in MyModuleForm.dtDepartments.Rows)
                {
                    // Reset before each comparison, so a DepartKey with no matching department
                    // leaves an empty string; a Status other than 0 or 1 leaves strStatus empty.
                    r["strDepartment"] = "";
                    if ((int)r["DepartKey"] == (int)dr["DepartKey"])
                    {
                        r["strDepartment"] = dr["DepartName"].ToString();
                        break;
                    }
                }

                if (((int)r["Status"] == 1))
                {
                    r["strStatus"] = "ACTIVE";
                }
                if (((int)r["Status"] == 0))
                {
                    r["strStatus"] = "INACTIVE";
                }
            }


            dtp.Columns.Remove("DepartKey");
            dtp.Columns.Remove("Status");
            dtp.AcceptChanges();


            // Sets the column order to match aryChkBoxes, so column i is the one controlled by
            // checkbox i.
            dtp.Columns["Id"].SetOrdinal(0);
            dtp.Columns["FirstName"].SetOrdinal(1);
            dtp.Columns["LastName"].SetOrdinal(2);
            dtp.Columns["strDepartment"].SetOrdinal(3);
            dtp.Columns["strStatus"].SetOrdinal(4);
            dtp.Columns["Comments"].SetOrdinal(5);

            // Renames column i to the checkbox caption; if that fails, a "1" is appended to the
            // caption (the checkbox keeps it) and the rename is retried. An unchecked column is
            // removed and i stays put, because the later columns shift down: with chk1_1
            // unchecked, column 1 is removed and the former column 2 is renamed for chk1_2.
            int i = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                try
                {
                    dtp.Columns[i].ColumnName = cb.Text;
                }
                catch
                {
                    cb.Text = cb.Text + "1";
                    dtp.Columns[i].ColumnName = cb.Text;
                }

                bool isLocChanged = false;

                if (cb.Checked == false)
                {
                    dtp.Columns.Remove(cb.Text);
                    isLocChanged = true;
                }

                if (isLocChanged == false)
                {
                    i++; 
                }

            }




            dtp.TableName = "Personnel";
            xpOutputFormat outType = xpOutputFormat.Excel;

            DS2XL DS2XLApp = new DS2XL();

            try
            {
                // On success the bar closes, a message shows the file name and 1 is returned; on
                // failure the exception text goes to GlobCnst.LastError, an error form is shown
                // and -1 is returned.
                DS2XLApp.Export(dtp, saveToFileName, outType, true, true);

                LodBar1.CloseBar();

                frmRegMessage frmMsg1 = new frmRegMessage("1560", saveToFileName, "", "", "");
                frmMsg1.ShowDialog(this);
                frmMsg1.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                LodBar1.CloseBar();

                GlobCnst.LastError = ex.ToString() + "<br><br> Originated in frm162Data - ExportData()";

                frmErrMsg frmMsg1 = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frmMsg1.ShowDialog(this);
                frmMsg1.Dispose();

                return -1;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The first checkbox is forced on before every export, so the Id column is always
            // included.
            this.chk1_0.Checked = true;

            SaveFileDialog dlg1 = new SaveFileDialog();
            dlg1.Filter = "Excel Files|*.xls";

            if (dlg1.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = dlg1.FileName;
                dlg1.Dispose();
            }
            else
            {
                dlg1.Dispose();
                return;
            }

            // The export runs from the timer, so this click handler returns first; the tick stops
            // the timer at once, so the export runs a single time.
            timer1.Interval = 300;
            timer1.Start();

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            // The result is not used further; ExportData has already shown its own success or
            // error message.
            if (ExportData() < 0)
            {
            }
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Nothing is saved, and none of the resets below run, unless chkSetDefault is checked.
            if (chkSetDefault.Checked == false)
            {
                return;
            }


            // Writes one "1" or "0" per checkbox in aryChkBoxes order; with only chk1_5 unchecked
            // the setting becomes "111110", which Load reads back.
            string dDef = "";
            foreach (CheckBox cb in aryChkBoxes)
            {
                if (cb.Checked)
                {
                    dDef += "1";
                }
                else
                {
                    dDef += "0";
                }
            }
            ixnolix.Properties.Settings.Default.ExpData162_Default = dDef;
            ixnolix.Properties.Settings.Default.Save();

            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;

        }


        /// <summary>
        /// While captions of this form are being edited, Close and Export are disabled;
        /// CaptionsEndEvnt enables them again.
        /// </summary>
        private void CaptionsStartedEvnt(String retFormName)
        {
            if (retFormName != formName) { return; }

            this.btnClose.Enabled = false;
            btnExport.Enabled = false;

        }

        private void CaptionsEndEvnt(String retFormName)
        {
            if (retFormName != formName) { return; }

            this.btnClose.Enabled = true;
            btnExport.Enabled = true;
        }

        /// <summary>
        /// After captions are saved, the window title is rebuilt from the title caption with the
        /// same leading spaces used in Load.
        /// </summary>
        private void CaptionsSavedEvnt(String retFormName)
        {
            if (retFormName != formName) { return; }


            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }


    }
}
