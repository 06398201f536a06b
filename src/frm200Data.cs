/*
 * Lets the user choose which of sixteen device columns to export to an Excel file, and keeps that
 * choice as a sixteen-character string of '1' and '0' flags in the application settings. The
 * constructor pairs each control with its caption box in Captions and lists the checkboxes in
 * aryChkBoxes in export column order. Load passes Captions to ucLblCaptions1 and restores the
 * checkbox states from settings. Export asks for a file name, and a timer tick then runs
 * ExportData on a copy of MyModuleForm.dtDevices. Closing saves the flags when chkSetDefault is
 * checked, and the static caption events subscribed in the constructor are removed on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ixnolix.UserControls;
using System.Collections;
using VM.xPort;

namespace ixnolix
{
    public partial class frm200Data : Form
    {
        /// <summary>
        /// Caption events are static and reach every open form, so each handler acts only when the
        /// name passed in equals this value.
        /// </summary>
        private string formName = "200Data";
        /// <summary>
        /// Must be assigned before the form loads, since Load and ExportData read MdiParent,
        /// dtLabels, dtDevices, dtTypes and dtLocations from it without null checks.
        /// </summary>
        public frm200aModule MyModuleForm;
        public LodBar LodBar1;

        private bool isDataChanged;
        
        private bool isLoading;
        private List<Lbl> Captions;
        private string saveToFileName;
        /// <summary>
        /// Position in this list is the column position in ExportData and the character position in
        /// ExpData200_Default, so all three must keep the same order.
        /// </summary>
        private ArrayList aryChkBoxes;

        public frm200Data()
        {
            InitializeComponent();

            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
          
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // For a form 500 pixels wide and 300 high, the bar is placed at X = 250 - 95 = 155 and
            // Y = 100.
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height/3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static, so each subscription keeps this form referenced until
            // FormClosed removes it.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd  += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode   += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            isDataChanged = false;
            isLoading = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            chkSetDefault.Checked = false;
            Captions = new List<Lbl>();
            // The fourth argument is read back below as IsHide; when it is true, the caption box
            // is hidden.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lb0a, lb0a, 2, false));
            Captions.Add(new Lbl(btnExport, txBtnExport, 3, true));
            Captions.Add(new Lbl(btnClose, txBtnClose, 4, true));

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

            // Stores each caption box's starting colors in its Lbl and makes every box read-only.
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
            // Tab order runs 1000 to 1015 through the checkboxes in list order, then to 1030
            // (export) and 1032 (close).
            Grp0.TabIndex = 999;
            int i = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                chk.Checked = true;
                chk.TabIndex = (1000 + i); i++;
            }
            btnExport.TabIndex = 1030;
            btnClose.TabIndex = 1032;
         
        }

        private void frm200Data_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Places the form relative to the MDI parent; a parent at X = 100 and 1000 wide gives
            // Left = 100 + 300 = 400.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false,true,200, "200Data", LodBar1);
          
            // Reads lbFrmTit only after LoadParentData, so the title shows the text that call
            // leaves in lbFrmTit.
            this.Text = "      " + lbFrmTit.Text;
      
            // A stored value of any other length returns here, leaving every box checked from the
            // constructor and isLoading still true.
            if (Properties.Settings.Default.ExpData200_Default.Length != 16)
            {
                System.Windows.Forms.MessageBox.Show("Settings.Default.ExpData200_Default is malformed");
                return;
            }

            char[] c = Properties.Settings.Default.ExpData200_Default.ToCharArray();

            int j = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                chk.Checked = true;
                // Only a '0' unchecks a box; "1111000011110000" unchecks boxes 4 to 7 and 12 to
                // 15.
                if (c[j].ToString() == "0") { chk.Checked = false; } j++;
            }

            isLoading = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm200Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd  -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode   -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            // Any exception from focusing the parent is discarded.
            try { MyModuleForm.MdiParent.Focus(); }
            catch { }
        }

        private int ExportData()
        {
            LodBar1.ShowBar();
            DataTable dtExp = new DataTable();
            // Works on a copy, so the deletes and column changes below leave dtDevices untouched.
            dtExp = MyModuleForm.dtDevices.Copy();    
            
            if (Properties.Settings.Default.Fltr200_isApply)
            {
                // Rows for which ApplyFilter returns -1 are deleted; the AcceptChanges below
                // commits those deletes.
                foreach (DataRow rw in dtExp.Rows)
                    { if (MyModuleForm.ApplyFilter(rw) == -1) { rw.Delete(); } }
            }

            dtExp.Columns.Remove("DeviceKey");
            dtExp.AcceptChanges();

            dtExp.Columns.Add("strType");
            dtExp.Columns.Add("strLocation");
            dtExp.Columns.Add("strStatus");

            // Each inner loop resets the text to "" on every pass and stops at the first key
            // match, so an unmatched key leaves "". A Status other than 1 or 2 leaves strStatus
            // unset.
            foreach (DataRow rw in dtExp.Rows) 
            {
                foreach (DataRow rw1 in MyModuleForm.dtTypes.Rows)
                {
                    rw["strType"] = "";
                    if ((int)rw["TypeKey"] == (int)rw1["TypeKey"])
                        { rw["strType"] = rw1["TypeName"].ToString(); break; }
                }
                foreach (DataRow rw1 in MyModuleForm.dtLocations.Rows)
                {
                    rw["strLocation"] = "";
                    if ((int)rw["LocatKey"] == (int)rw1["LocatKey"])
                        { rw["strLocation"] = rw1["LocatName"].ToString(); break; }
                }

                if ((int)rw["Status"] == 1) { rw["strStatus"] = "ACTIVE"; }
                if ((int)rw["Status"] == 2) { rw["strStatus"] = "INACTIVE"; }
            }

            dtExp.Columns.Remove("TypeKey");
            dtExp.Columns.Remove("LocatKey");
            dtExp.Columns.Remove("Status");
            dtExp.AcceptChanges();    

            // Puts the columns in the same order as aryChkBoxes, so column j belongs to checkbox j
            // in the loop below.
            dtExp.Columns["Id"].SetOrdinal(0);
            dtExp.Columns["strType"].SetOrdinal(1); 
            dtExp.Columns["Size"].SetOrdinal(2);
            dtExp.Columns["Make"].SetOrdinal(3);            
            dtExp.Columns["Model"].SetOrdinal(4);
            dtExp.Columns["Serial"].SetOrdinal(5);
            dtExp.Columns["Descrip"].SetOrdinal(6);          
            dtExp.Columns["Restrictions"].SetOrdinal(7);
            dtExp.Columns["strLocation"].SetOrdinal(8);
            dtExp.Columns["strStatus"].SetOrdinal(9);
            dtExp.Columns["CalibDsc"].SetOrdinal(10);
            dtExp.Columns["CalibDate"].SetOrdinal(11);
            dtExp.Columns["CalibDueDate"].SetOrdinal(12); 
            dtExp.Columns["CalibBy"].SetOrdinal(13);
            dtExp.Columns["CertNo"].SetOrdinal(14);
            dtExp.Columns["Comments"].SetOrdinal(15);

            // Renames column j to checkbox j's text. If the rename throws, "1" is added to the
            // checkbox text itself and the rename is tried again. An unchecked column is removed
            // and j is not advanced, because the next column moves into slot j. For example, with
            // chk1_2 unchecked, slot 2 is removed and the old slot 3 is then handled by chk1_3.
            int j = 0;
            foreach (CheckBox chk in aryChkBoxes)
            {
                try {dtExp.Columns[j].ColumnName  = chk.Text;}
                catch { chk.Text = chk.Text +"1"; dtExp.Columns[j].ColumnName = chk.Text; }
                bool boolIncremented = false;
                if(chk.Checked == false) 
                { dtExp.Columns.Remove(chk.Text); boolIncremented = true; }
                if (boolIncremented == false) { j++; }
            }

            dtExp.TableName = "Measuring Equipment";
            // Excel2k3 output matches the "*.xls" filter in the save dialog.
            xpOutputFormat ESType = xpOutputFormat.Excel2k3;
            DS2XL ds2xl = new DS2XL();         

            try
            {
                // On success, the bar closes, message "1560" shows with the file name, and the
                // method returns 1. On failure, the error text is stored in GlobCnst.LastError and
                // shown, and the method returns -1.
                ds2xl.Export(dtExp, saveToFileName, ESType, true, true);
                LodBar1.CloseBar();
                frmRegMessage frmMsg = new frmRegMessage("1560", saveToFileName, "", "", "");
                frmMsg.ShowDialog(this); frmMsg.Dispose();
                return 1;
            }
            catch (Exception Ex)
            {
                LodBar1.CloseBar();
                GlobCnst.LastError = Ex.ToString() + "<br><br> Originated in frm200Data - ExportData()"; 
                frmErrMsg frmErr = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                frmErr.ShowDialog(this); frmErr.Dispose();
                return -1;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Forces the first checkbox on, so the Id column is always exported.
            chk1_0.Checked = true;
            { 
            SaveFileDialog saveFile= new SaveFileDialog();
            saveFile.Filter = "Excel Files|*.xls";                   
            if (saveFile.ShowDialog() == DialogResult.OK)
            { saveToFileName = saveFile.FileName; saveFile.Dispose(); } 
            else { saveFile.Dispose(); return; }
            }
            // The export is run by the timer tick 300 ms after the click, not within the click
            // handler itself.
            timer1.Interval = 300; timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer before exporting so each click exports only once; the result is
            // ignored because ExportData already shows its own messages.
            timer1.Stop();
            if (ExportData() < 0) { }
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
           // Saves only when chkSetDefault is checked; for example, every box checked except
           // chk1_15 saves "1111111111111110". The resets of GlobCnst.isLoading, the bar and the
           // wait cursor run only on this path.
           if (chkSetDefault.Checked == false) { return; }

            string strData = "";
            foreach (CheckBox chk in aryChkBoxes)
            {
                if (chk.Checked) { strData = strData + "1"; }
                else { strData = strData + "0"; }
            }
            
            Properties.Settings.Default.ExpData200_Default = strData;
            Properties.Settings.Default.Save();
            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;
        }

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            // Both buttons stay disabled until CaptionsEndEvnt for this form re-enables them.
            btnClose.Enabled = false;
            btnExport.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            btnClose.Enabled = true;
            btnExport.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            // Rebuilds the title with the same leading spaces as in Load, so saved caption edits
            // show at once.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
