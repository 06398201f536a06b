/*
 * Lets the user choose which of six columns of the module form's review table to export to an
 * Excel file, and optionally remember that choice. The constructor pairs each visible control with
 * a hidden caption text box in Captions and lists the six check boxes in aryChkBoxes in column
 * order. Load passes Captions to the caption control and restores the check states from a
 * six-character setting of '0' and '1'. The export button asks for a file name and starts a timer,
 * and the export runs on that timer's tick. Closing writes the check states back to the setting
 * when chkSetDefault is checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using VM.xPort;
using ixnolix.Properties;


namespace ixnolix
{
    public partial class frm240Data : Form
    {
        /// <summary>
        /// Compared with the form name carried by each static caption event, so only events raised
        /// for this form change it.
        /// </summary>
        string formName = "240Data";

        bool isDataChanged;
        bool isLoading;

        List<Lbl> Captions;

        string saveToFileName;

        public frm240aModule MyModuleForm;

        /// <summary>
        /// This order must match the column order set in ExportData0 and the character order of
        /// ExpData240_Default; reordering it breaks both.
        /// </summary>
        List<CheckBox> aryChkBoxes;

        public UserControls.LodBar LodBar1;

        public frm240Data()
        {
            InitializeComponent();

            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Centred horizontally on the form: with a width of 400 the bar's left edge is 400/2 -
            // 95 = 105.
            LodBar1.Location = new Point((this.Width / 2) - 95, (this.Height / 3));

            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static, so FormClosed removes the same handlers; otherwise the
            // closed form would stay reachable and keep receiving them.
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
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));

            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lbDefault, lbDefault, 2, false));

            Captions.Add(new Lbl(btnExport0, txBtnExport0, 3, true));
            Captions.Add(new Lbl(btnClose, txBtnClose, 4, true));

            // Ids 100 to 105 follow the check boxes in the same order as aryChkBoxes.
            Captions.Add(new Lbl(chk1_0, hd_100, 100, true));
            Captions.Add(new Lbl(chk1_1, hd_101, 101, true));
            Captions.Add(new Lbl(chk1_2, hd_102, 102, true));
            Captions.Add(new Lbl(chk1_3, hd_103, 103, true));
            Captions.Add(new Lbl(chk1_4, hd_104, 104, true));
            Captions.Add(new Lbl(chk1_5, hd_105, 105, true));

            // The text boxes' starting colours are kept on each Lbl; any entry flagged as hidden
            // has its text box hidden.
            foreach (Lbl item in Captions)
            {
                item.FrColor = item.Txbox.ForeColor;
                item.BcgColor = item.Txbox.BackColor;
                item.Txbox.ReadOnly = true;

                if (item.IsHide)
                {
                    item.Txbox.Visible = false;
                }
            }

            aryChkBoxes = new List<CheckBox>();
            aryChkBoxes.Add(chk1_0);
            aryChkBoxes.Add(chk1_1);
            aryChkBoxes.Add(chk1_2);
            aryChkBoxes.Add(chk1_3);
            aryChkBoxes.Add(chk1_4);
            aryChkBoxes.Add(chk1_5);


            Grp0.TabIndex = 999;
            int i = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                chk.Checked = true;
                // Check boxes take tab indexes 1000 to 1005, between the group (999) and the
                // export button (1011).
                chk.TabIndex = 1000 + i;
                i++;
            }

            btnExport0.TabIndex = 1011;

            btnClose.TabIndex = 1031;

        }

        private void frm240Data_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Requires MyModuleForm to be set before the form is shown. Example: a parent at X=100
            // that is 1000 wide gives Left = 100 + 400 = 500.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.4);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 240, "240Data", LodBar1);
            this.Text = "      " + lbFrmTit.Text;



            // If the length is wrong, a message is shown and every box stays checked, as set in
            // the constructor.
            if (Properties.Settings.Default.ExpData240_Default.Length != 6)
            {
                MessageBox.Show("Settings.Default.ExpData240_Default is malformed");
                return;
            }
            // One character per box in aryChkBoxes order; only '0' unchecks. Example: "110101"
            // unchecks chk1_2 and chk1_4.
            char[] ar = Properties.Settings.Default.ExpData240_Default.ToCharArray();
            int i = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                chk.Checked = true;
                if (ar[i].ToString() == "0")
                {
                    chk.Checked = false;
                }
                i++;
            }

            isLoading = false;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm240Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            try
            {
                MyModuleForm.MdiParent.Focus();
            }
            catch
            {

            }
        }

        private void btnExport0_Click(object sender, EventArgs e)
        {
            // The first column (RcNo after reordering) is always exported.
            chk1_0.Checked = true;

            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Excel Files|*.xls";
            // Cancelling the dialog returns without starting the timer.
            if (sd.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = sd.FileName;
                sd.Dispose();
            }
            else
            {
                sd.Dispose();
                return;
            }

            timer1.Interval = 300;
            timer1.Tag = 0;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run the export only once; the modal dialogs inside
            // ExportData0 process messages and would otherwise let more ticks fire.
            timer1.Stop();

            // The result is not used; ExportData0 reports its own errors.
            if (ExportData0() < 0)
            {
            }

        }


        private int ExportData0()
        {
            LodBar1.ShowBar();

            DataTable dt0 = new DataTable();

            // Works on a copy so row deletions and column changes leave MyModuleForm.dtReviews
            // untouched.
            dt0 = MyModuleForm.dtReviews.Copy();

            if (Properties.Settings.Default.Fltr240_isApply == true)
            {
                foreach (DataRow dr0 in dt0.Rows)
                {
                    // Rows that the module's filter rejects with -1 are deleted, and AcceptChanges
                    // below removes them for good.
                    if (MyModuleForm.ApplyFilter(dr0) == -1)
                    {
                        dr0.Delete();
                    }
                }
            }

            dt0.Columns.Remove("ReviewKey");
            dt0.AcceptChanges();

            // After ReviewKey is removed, these six columns are moved to positions 0 to 5 so that
            // column i matches aryChkBoxes[i].
            dt0.Columns["RcNo"].SetOrdinal(0);
            dt0.Columns["Title"].SetOrdinal(1);
            dt0.Columns["Date"].SetOrdinal(2);
            dt0.Columns["PrdStrtDate"].SetOrdinal(3);
            dt0.Columns["PrdEndDate"].SetOrdinal(4);
            dt0.Columns["Comments"].SetOrdinal(5);

            int i = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                try
                {
                    // If the rename throws, "1" is appended to the check box text (the change
                    // stays on the form) and the rename is tried again.
                    dt0.Columns[i].ColumnName = chk.Text;
                }
                catch
                {
                    chk.Text = chk.Text + "1";
                    dt0.Columns[i].ColumnName = chk.Text;
                }

                var wasHere = false;

                if (!chk.Checked)
                {
                    // The column is removed by its new name and i is not advanced, because the
                    // next column moves into index i. Example: with chk1_1 unchecked, Title is
                    // removed, Date moves to index 1, and chk1_2 renames it.
                    dt0.Columns.Remove(chk.Text);
                    wasHere = true;
                }
                if (!wasHere) 
                { 
                    i++;
                }
            }


            dt0.TableName = "Management Reviews";

            //======================= export to excel
            xpOutputFormat format1;

            format1 = VM.xPort.xpOutputFormat.xlsData;

            DS2XL ds2xl = new DS2XL();

            try
            {
                // On success the bar closes, message "1560" shows the file name and 1 is returned;
                // on any exception the error text goes to GlobCnst.LastError, message "1001" is
                // shown and -1 is returned.
                ds2xl.Export(dt0, saveToFileName, format1, true, true);

                LodBar1.CloseBar();

                frmRegMessage frm = new frmRegMessage("1560", saveToFileName, "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();

                return 1;

            }
            catch (Exception expd)
            {
                LodBar1.CloseBar();

                GlobCnst.LastError = expd.ToString() + "<br><br> Originated in frm240Data - ExportData()";

                frmErrMsg frm = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without the box checked, closing saves nothing and skips the resets below.
            if (chkSetDefault.Checked == false)
            {
                return;
            }

            var cDef = "";
            // Builds the same '1'/'0' string format that Load reads back, in aryChkBoxes order.
            foreach (CheckBox chk in aryChkBoxes)
            {
                if (chk.Checked)
                {
                    cDef += "1";
                }
                else
                {
                    cDef += "0";
                }
            }
            Properties.Settings.Default.ExpData240_Default = cDef;
            Properties.Settings.Default.Save();

            GlobCnst.isLoading = false;
            LodBar1.CloseBar();

            Application.UseWaitCursor = false;
            return;
        }

        void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }

            // Both buttons stay disabled while captions are being edited, until CaptionsEndEvnt
            // enables them again.
            btnClose.Enabled = false;
            btnExport0.Enabled = false;

            return;
        }

        void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            
            btnClose.Enabled = true;
            btnExport0.Enabled = true;

            return;
        }

        void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }

            // Refreshes the window title from lbFrmTit after captions are saved, with the same
            // six-space prefix used in Load.
            this.Text = "      " + lbFrmTit.Text;

            this.Invalidate();

            return;
        }

    }
}
