/*
 * Exports the communications table of the owning module form to an Excel 97-2003 file, with one
 * checkbox per exportable column to choose which columns go out. The constructor pairs each
 * visible control with a hidden caption text box and a numeric id, and lists the 17 checkboxes in
 * aryChkBoxes in the same order as the exported columns. Load places the form over the module's
 * MDI parent, loads caption texts and restores checkbox states from a saved 0/1 string. Export
 * asks for a file name and starts a timer whose tick runs ExportData. When chkSetDefault is
 * checked, closing the form saves the current checkbox pattern as the new default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using VM.xPort;
using ixnolix.UserControls;


namespace ixnolix
{
    public partial class frm250Data : Form
    {
        /// <summary>
        /// Compared with the form name passed to the caption event handlers, so this form ignores
        /// caption events raised for other forms.
        /// </summary>
        private string formName = "250Data";

        private bool isDataChanged;
        private bool isLoading;
        private List<Lbl> Captions;       // Translatable captions
        /// <summary>
        /// Set by btnExport_Click before the timer starts and read by ExportData as the target
        /// path.
        /// </summary>
        private string saveToFileName;
        /// <summary>
        /// Position i in this list is both column ordinal i after the reordering in ExportData and
        /// character i of the ExpData250_Default string, so the order must stay chk1_0 through
        /// chk1_16.
        /// </summary>
        private ArrayList aryChkBoxes;
        /// <summary>
        /// Must be assigned before the form loads, because Load, ExportData and FormClosed all go
        /// through it.
        /// </summary>
        public frm250aModule MyModuleForm;

        public frm250Data()
        {
            InitializeComponent();

            // Created in code rather than in the designer and placed 95 px left of the horizontal
            // centre and a third of the way down; for a form 400 px wide and 300 px high it sits
            // at (105, 100).
            LodBar1 = new LodBar();

            Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static on UcLblCaptions, so FormClosed must remove the same
            // handlers or the closed form would keep receiving them.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            isDataChanged = false;
            isLoading = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();
            chkSetDefault.Checked = false;

            // Each Lbl links a control to the text box that holds its caption text, with the
            // caption id (20, 0 to 4 and 100 to 116) and a flag that hides that text box.
            Captions = new List<Lbl>();
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lb0a, lb0a, 2, false));

            Captions.Add(new Lbl(btnExport, txBtnExport, 3, true));
            Captions.Add(new Lbl(btnClose, txBtnClose, 4, true));

            Captions.Add(new Lbl(chk1_0,hd_100,100, true));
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

            // Keeps each caption box's original colours on its Lbl and makes the box read-only.
            foreach (Lbl cpt in Captions)
            {
                cpt.FrColor = cpt.Txbox.ForeColor;
                cpt.BcgColor = cpt.Txbox.BackColor;
                cpt.Txbox.ReadOnly = true;

                if (cpt.IsHide)
                    cpt.Txbox.Visible = false;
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

            // Tab order runs through the group, then checkboxes 1000 to 1016, then Export at 1030
            // and Close at 1032.
            Grp0.TabIndex = 999;
            int i = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                // All columns start selected; Load then applies the saved pattern.
                cb.Checked = true;
                cb.TabIndex = 1000 + i;
                i++;
            }

            btnExport.TabIndex = 1030;
            btnClose.TabIndex = 1032;
        }

        private void frm250Data_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Offsets the form by 30% of the parent's width and 25% of its height; a parent at
            // (100, 50) sized 1000 by 800 gives Left 400 and Top 250.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * .30);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * .25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // Fills the captions for form 250, after which lbFrmTit holds the title copied into
            // the window text.
            ucLblCaptions1.LoadParentData(false, true, 250, "250Data", LodBar1);
            this.Text = "      " + lbFrmTit.Text;

            // The saved pattern needs exactly one character per checkbox; for any other length a
            // message is shown and all checkboxes stay checked.
            if (Properties.Settings.Default.ExpData250_Default.Length != 17)
            {
                MessageBox.Show("Settings.Default.ExpData250_Default is malformed");
                return;
            }

            char[] cCh = Properties.Settings.Default.ExpData250_Default.ToCharArray();
            int i = 0;
            foreach (CheckBox cb in aryChkBoxes)
            {
                cb.Checked = true;
                // Only a '0' clears a checkbox, so "10111111111111111" unchecks chk1_1 alone and
                // any other character leaves the box checked.
                if (cCh[i].ToString() == "0")
                    cb.Checked = false;
                i++;
            }

            isLoading = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm250Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal with a new delegate works because delegates compare equal by target and
            // method.
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            try
            {
                // Any exception thrown while focusing the parent is swallowed.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }


        /// <summary>
        /// Returns 1 after a successful export and -1 after an error that has already been shown to
        /// the user.
        /// </summary>
        private int ExportData()
        {
            LodBar1.ShowBar();

            DataTable dTbl = new DataTable();
            // Works on a copy so the deletions, column changes and renames do not touch the
            // module's own table.
            dTbl = MyModuleForm.dtEnvCommunics.Copy();
            
            if (Properties.Settings.Default.Fltr250_isApply)
            {
                foreach (DataRow dr in dTbl.Rows)
                {
                    // Rows for which ApplyFilter returns -1 are marked deleted, and the
                    // AcceptChanges below removes them before the lookups run.
                    if (MyModuleForm.ApplyFilter(dr) == -1)
                        dr.Delete();
                }
            }
            // Eliminar Columnas innecesarias
            dTbl.Columns.Remove("CommunicKey");
            dTbl.Columns.Remove("EstabByUserKey");
            dTbl.Columns.Remove("SignatFor");
            dTbl.Columns.Remove("SignatUser");
            dTbl.AcceptChanges();

            //====================================================================
            // Adicionar columnas con valores de relaciones
            dTbl.Columns.Add("strCategory");
            dTbl.Columns.Add("strStatus");
            dTbl.Columns.Add("strCarYesNo");
            // For each row, the category name is found by matching CatKey, a negative CarKey
            // becomes "No" and anything else "Yes", and Status 1 or 2 becomes OPEN or CLOSED.
            foreach (DataRow dr in dTbl.Rows)
            {
                // Categoria
                foreach (DataRow drCat in MyModuleForm.dtCategories.Rows)
                {
                    // Reset on every non-matching pass, so a CatKey with no matching category
                    // leaves an empty name.
                    dr["strCategory"] = "";
                    if ((int)dr["CatKey"] == (int)drCat["CatKey"])
                    {
                        dr["strCategory"] = drCat["CatName"].ToString();
                        break;
                    }
                }

                if ((int)dr["CarKey"] < 0)
                    dr["strCarYesNo"] = "No";
                else
                    dr["strCarYesNo"] = "Yes";

                // A Status other than 1 or 2 leaves strStatus unset.
                if ((int)dr["Status"] == 1)
                    dr["strStatus"] = "OPEN";
                if ((int)dr["Status"] == 2)
                    dr["strStatus"] = "CLOSED";
            }
            // The raw key columns are dropped only after their readable text has been written.
            dTbl.Columns.Remove("CatKey");
            dTbl.Columns.Remove("CarKey");
            dTbl.Columns.Remove("Status");
            dTbl.AcceptChanges();

            //====================================================================
            // Los Cheboxes corresponden a las Columnas del DataTable exportable
            // Deben estar en el MISMO ORDEN, 
            // respetando la secuencia de Columnas que tiene el 
            // DataTable que se quiere exportar, 
            // por lo que no puede hacerce cambios en el Ordinal de las columnas
            // y hay que desvincular ordinales de NUMEROS de los Checkboxes:

            // Para que el Orden del DataTable coincida con el orden final de los checkboxes
            dTbl.Columns["RcNo"].SetOrdinal(0);
            dTbl.Columns["Title"].SetOrdinal(1);
            dTbl.Columns["Organization"].SetOrdinal(2);
            dTbl.Columns["Contact"].SetOrdinal(3);
            dTbl.Columns["PhoneEmail"].SetOrdinal(4);
            dTbl.Columns["Address"].SetOrdinal(5);
            dTbl.Columns["CustPoRef"].SetOrdinal(6);
            dTbl.Columns["CustPoDate"].SetOrdinal(7);
            dTbl.Columns["CommunicDsc"].SetOrdinal(8);
            dTbl.Columns["strCategory"].SetOrdinal(9);
            dTbl.Columns["EstabByUserName"].SetOrdinal(10);
            dTbl.Columns["EstabDate"].SetOrdinal(11);
            dTbl.Columns["strCarYesNo"].SetOrdinal(12);
            dTbl.Columns["History"].SetOrdinal(13);
            dTbl.Columns["strStatus"].SetOrdinal(14);
            dTbl.Columns["SignatName"].SetOrdinal(15);
            // Any columns beyond ordinal 16 are never visited by the checkbox loop, so they are
            // exported under their own names.
            dTbl.Columns["SignatDate"].SetOrdinal(16);

            //============================================================
            // Renombrar aquellas columnas que se pueden repetir en el datatable
            int i = 0;
            // i is the ordinal of the column that belongs to the current checkbox. An unchecked
            // column is removed by name, the next column moves into ordinal i, and i is not
            // advanced. For example, with chk1_1 unchecked, column 1 is renamed and removed, and
            // chk1_2 then renames the former column 2 at ordinal 1.
            foreach (CheckBox cb in aryChkBoxes)
            {
                try
                {
                    dTbl.Columns[i].ColumnName = cb.Text;
                }
                catch
                {
                    // When the rename throws, a "1" is appended to the checkbox caption itself and
                    // the rename is retried, so the changed caption stays on the checkbox for the
                    // rest of the form's life.
                    cb.Text = cb.Text + "1";
                    dTbl.Columns[i].ColumnName = cb.Text;
                }

                // Quitar del DataTable todas las columnas no seleccionadas
                bool didntAdd = false;
                if (cb.Checked == false)
                {
                    dTbl.Columns.Remove(cb.Text);
                    didntAdd = true;
                }

                if (didntAdd == false)
                    i++;
            }

            dTbl.TableName = "Environmental Communication";
            xpOutputFormat format = xpOutputFormat.Excel97_2003;
            DS2XL d2xl = new DS2XL();

            try
            {
                // Export the DataTable
                d2xl.Export(dTbl, saveToFileName, format, true, true);

                LodBar1.CloseBar();
                // Closes the progress bar before showing the modal message that names the saved
                // file.
                frmRegMessage f = new frmRegMessage("1560", saveToFileName, "", "", "");
                f.ShowDialog(this);
                f.Dispose();
                return 1;
            }
            catch (Exception xcp)
            {
                LodBar1.CloseBar();
                // Stores the exception text in GlobCnst.LastError, tagged with this method, before
                // the error dialog shows it.
                GlobCnst.LastError = xcp.ToString() + "<br><br> Originated in frm250Data - ExportData()";
                frmErrMsg f = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                f.ShowDialog(this);
                f.Dispose();
                return -1;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Forces the first column, RcNo, into every export.
            chk1_0.Checked = true;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Files|*.xls";
            // Cancelling the dialog ends here without exporting.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                saveToFileName = saveFileDialog.FileName;
                saveFileDialog.Dispose();
            }
            else
            {
                saveFileDialog.Dispose();
                return;
            }

            // Defers the export; the tick fires after about 300 ms on the UI thread.
            timer1.Interval = 300;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before exporting means one click runs one export.
            timer1.Stop();
            if (ExportData() < 0)
                return;
        }

        private void frm130Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Builds one '1' or '0' per checkbox in list order, producing the 17-character string
            // that Load checks; all boxes checked except chk1_1 give "10111111111111111".
            if (chkSetDefault.Checked == false)
                return;

            string st = "";
            foreach (CheckBox cb in aryChkBoxes)
            {
                if (cb.Checked == true)
                    st += "1";
                else
                    st += "0";
            }
            Properties.Settings.Default.ExpData250_Default = st;
            Properties.Settings.Default.Save();
            // Also resets the global loading flag, the progress bar and the wait cursor.
            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;
        }

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;

            // While captions are being edited for this form, Close and Export stay disabled until
            // CaptionsEndEvnt enables them again.
            btnClose.Enabled = false;
            btnExport.Enabled = false;
        }
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;

            btnClose.Enabled = true;
            btnExport.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;

            // Saved captions may have changed lbFrmTit, so the window title is rebuilt with the
            // same leading spaces that Load uses.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }

    }
}
