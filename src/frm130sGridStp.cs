/*
 * Lets the user choose which of 19 columns of the module form's corrective-action table to export,
 * then writes a filtered, relabelled copy of that table to an .xls file. The constructor builds
 * two ordered lists: Captions, which it hands to the caption editor, and aryChkBoxes, whose order
 * must match the fixed column order that ExportData sets. Load places the form, wires the caption
 * editor and restores check states from a settings string. Save asks for a file name and starts a
 * 300 ms timer whose single tick runs ExportData. MyModuleForm must be assigned before the form is
 * shown, because Load and ExportData read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VM.xPort;

//V3.0
namespace ixnolix
{
   public partial class frm130sGridStp : Form
    {
     //For XML saving - start - ------------------
     private string formName = "130sGridStp";
     private bool isDataChanged = false;
     private bool isLoading = false; //when initializing, do not check if data is changed
     /// <summary>
     /// Each entry pairs a control with the text box holding its caption and a numeric id; the list
     /// is passed to ucLblCaptions1 in Load.
     /// </summary>
     List<Lbl> Captions = new List<Lbl>();
     //For XML saving - end - ------------------

     private string saveToFileName;
     /// <summary>
     /// Position i in this list corresponds to column ordinal i set in ExportData, so the two
     /// orders must change together.
     /// </summary>
     private System.Collections.ArrayList aryChkBoxes;
     public frm130aModule MyModuleForm;

     #region Default
     public frm130sGridStp()
     {
         InitializeComponent();
         //LodBar - start - -----------------
         LodBar1 = new ixnolix.UserControls.LodBar();
         this.Controls.Add(LodBar1);
         LodBar1.BackColor = Color.Transparent;
         LodBar1.Name = "LodBar1";
         // Puts the bar's left edge 95 pixels left of the form's horizontal center and a third of
         // the way down.
         LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
         LodBar1.Visible = false;
         // Brought to front because it is added after the designer controls and would otherwise be
         // drawn beneath them.
         LodBar1.BringToFront();
         //LodBar - end - -----------------

         //-SAVE STARTS AND ENDs ----------------
         UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
         UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
         UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
    
     
         //----Savable ------------
         //set variables for saving management
         isDataChanged = false;
         isLoading = false;
         Captions = new List<Lbl>();
         Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
         Captions.Add(new Lbl(Grp0, lbG0, 0, true));
         Captions.Add(new Lbl(btnSave, txBtnSave, 14, true));
         Captions.Add(new Lbl(btnClose, txBtnClose, 15, true));
         Captions.Add(new Lbl(lb1_1, lb1_1, 16, false));
         Captions.Add(new Lbl(lb1_2, lb1_2, 17, true));
         Captions.Add(new Lbl(lb1_3, lb1_3, 18, true));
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
         Captions.Add(new Lbl(chk1_17, hd_117, 117, true));
         Captions.Add(new Lbl(chk1_18, hd_118, 118, true));

         // Records each caption text box's original colors, makes it read-only, and hides the ones
         // whose IsHide flag is set.
         foreach (Lbl cap in Captions)
         {
             cap.FrColor = cap.Txbox.ForeColor;
             cap.BcgColor = cap.Txbox.BackColor;
             cap.Txbox.ReadOnly = true;

             if (cap.IsHide)
             {
                 cap.Txbox.Visible = false;
             }
         }//End
     //----Savable ------------
     //-SAVE STARTS AND ENDs ----------------

         aryChkBoxes = new System.Collections.ArrayList();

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

         // Check boxes get tab indexes 1000 to 1018, followed by save at 1020 and close at 1022,
         // so tabbing walks the columns in order and then reaches the buttons.
         Grp0.TabIndex = 999;//Dummy index
         int ChkBoxIndex = 0;
         foreach (CheckBox aChkBox in aryChkBoxes)
         {
             // Every box starts checked; Load then overrides the states from the settings string.
             aChkBox.Checked = true;
             aChkBox.TabIndex = 1000 + ChkBoxIndex;
             ChkBoxIndex++;
         }
         btnSave.TabIndex = 1020;
         btnClose.TabIndex = 1022;
     }
     #endregion Default

     #region Gui Events
     private void frm130sGridStp_Load(object sender, EventArgs e)
     {
         isLoading = true;//When Loading

         // Offsets the form by 10% of the MDI parent's width and 25% of its height, e.g. a parent
         // at X=100 that is 1000 wide gives Left=200.
         this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.1);
         this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

         //save to XML
         if (!Permis.isAdmin && !Permis.isMd130_admin)
         {
             this.ucLblCaptions1.Visible = false;
         }
         this.ucLblCaptions1.dtLabels = this.MyModuleForm.dtLabels;
         this.ucLblCaptions1.Captions = Captions;
         this.ucLblCaptions1.LoadParentData(false, true, 130, "130sGridStp", LodBar1);

         // Set after LoadParentData, so the title picks up whatever text that call leaves in
         // lbFrmTit.
         this.Text = "      " + lbFrmTit.Text;
         // The string needs one character per check box, at least 19; if it is shorter, all boxes
         // stay checked from the constructor.
         if (Properties.Settings.Default.ExpData130_Default.Length < 19)
         {
             System.Windows.Forms.MessageBox.Show("Settings.Default.ExpData130_Default is malformed");
             return;
         }
         else
         {
             char[] aryChars = Properties.Settings.Default.ExpData130_Default.ToCharArray();

             int ii = 0;
             foreach (CheckBox aChkBox in aryChkBoxes)
             {
                 aChkBox.Checked = true;
                 // Only a '0' unchecks a box, and any other character leaves it checked, e.g.
                 // "1101…" unchecks chk1_2.
                 if (aryChars[ii].ToString() == "0")
                 {
                     aChkBox.Checked = false;
                 }
                 ii++;
             }
         }
         isLoading = false;//When Loading please
     }
     #endregion Gui Events

     #region Close and Dispose
     private void btnCancel_Click(object sender, EventArgs e)
     {
         this.Close();
     }

     /// <summary>
     /// Removing a new delegate works because delegates compare equal on target and method.
     /// </summary>
     private void frm130sGridStp_FormClosed(object sender, FormClosedEventArgs e)
     {
         UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
         UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
         UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
         try
         {
             // Failures while refocusing the parent are swallowed so closing always completes.
             MyModuleForm.MdiParent.Focus();
         }
         catch 
         {
         
         }
     }
     #endregion Close and Dispose

     //Export Data
     #region Export Data
     private int ExportData()
     {
         //Show loading bar
         LodBar1.ShowBar();

         //Create new data table
         DataTable dtExp = new DataTable();

         //Copy from MyModuleForm.dtCorrActions
         dtExp = MyModuleForm.dtCorrActions.Copy();

         //Apply Filter
         if (Properties.Settings.Default.Fltr130_isApply)
         {
             // Rows that ApplyFilter rejects with -1 are marked deleted; the AcceptChanges after
             // the key column is dropped commits the deletions.
             foreach (DataRow aRow in dtExp.Rows)
             {
                 if (MyModuleForm.ApplyFilter(aRow) == -1 ) //Delete row because is not filtered in
                 {
                     aRow.Delete();
                 }
             }//end foreach
         }//if (Properties.Settings.Default.Fltr130_isApply)

         dtExp.Columns.Remove("CorrActKey");
         dtExp.AcceptChanges();
         
         //V2.15
         dtExp.Columns.Add("strType");
         dtExp.Columns.Add("strCategory");
         dtExp.Columns.Add("strStatus");

         //Make 'changes'
         foreach (DataRow aRow in dtExp.Rows)
         {
             // Any Type other than 1 or 2 leaves strType empty (DBNull); the cast requires the
             // column to hold Int32 values.
             if ((int)aRow["Type"] == 1) aRow["strType"] = "Corrective";
             if ((int)aRow["Type"] == 2) aRow["strType"] = "Preventive";

             // The category is reset to "" on every pass and the loop stops at the first match, so
             // an unmatched key ends as "", while an empty category table leaves it DBNull.
             foreach (DataRow catRow in MyModuleForm.dtCategories.Rows)
             {
                 aRow["strCategory"] = "";
                 if ((int)aRow["CatKey"] == (int)catRow["CatKey"])
                 {
                     aRow["strCategory"] = catRow["CatName"].ToString();
                     break;
                 }
             }

             // As with Type, any status other than 1 or 2 leaves strStatus empty.
             if ((int)aRow["ClOutStatus"] == 1) aRow["strStatus"] = "OPEN";
             if ((int)aRow["ClOutStatus"] == 2) aRow["strStatus"] = "CLOSED";
         }//end foreach data row

         // The numeric code columns are dropped once their text versions are filled.
         dtExp.Columns.Remove("Type");
         dtExp.Columns.Remove("CatKey");
         dtExp.Columns.Remove("ClOutStatus");
         dtExp.AcceptChanges();

         // Ordinals 0 to 18 fix the column order that the check-box loop below relies on to rename
         // columns by position.
         dtExp.Columns["RcNo"].SetOrdinal(0);
         dtExp.Columns["Title"].SetOrdinal(1);
         dtExp.Columns["strType"].SetOrdinal(2);
         dtExp.Columns["IssuedTo"].SetOrdinal(3);
         dtExp.Columns["OrigUserName"].SetOrdinal(4);
         dtExp.Columns["OrigDate"].SetOrdinal(5);
         dtExp.Columns["DueDate"].SetOrdinal(6);
         dtExp.Columns["strCategory"].SetOrdinal(7);

         dtExp.Columns["Ref1"].SetOrdinal(8);
         dtExp.Columns["Ref2"].SetOrdinal(9);
         dtExp.Columns["Ref3"].SetOrdinal(10);

         dtExp.Columns["NonconDsc"].SetOrdinal(11);
         dtExp.Columns["CauseDsc"].SetOrdinal(12);
         dtExp.Columns["ActionDsc"].SetOrdinal(13);
         dtExp.Columns["ClOutDsc"].SetOrdinal(14);

         dtExp.Columns["ClOutSignatName"].SetOrdinal(15);
         dtExp.Columns["ClOutSignatDate"].SetOrdinal(16);

         dtExp.Columns["strStatus"].SetOrdinal(17);
         dtExp.Columns["Comments"].SetOrdinal(18);

         // The index advances only when a column is kept, because removing a column shifts later
         // ones down by one. For example, if chk1_1 is unchecked, column 1 is renamed and removed,
         // and chk1_2 then renames the column now at index 1.
         int ChkBoxIndex = 0;
         //Selected Columns
         foreach (CheckBox aChkBox in aryChkBoxes)
         {
             try
             {
                 // Each column takes its check box's text as its name, so the export headers are
                 // the check-box captions.
                 dtExp.Columns[ChkBoxIndex].ColumnName = aChkBox.Text;
                   }
             catch 
             {
                  // A duplicate name makes the rename throw; appending "1" retries with a new
                  // name, and the altered text also stays on the check box.
                  aChkBox.Text = aChkBox.Text + "1";
                  dtExp.Columns[ChkBoxIndex].ColumnName = aChkBox.Text ;
             }
                
             bool skip = false;
             if (aChkBox.Checked == false) //remove the column if not 'selected'
             {
                 // Removes by the name just assigned, i.e. the column at ChkBoxIndex.
                 dtExp.Columns.Remove(aChkBox.Text);
                 skip = true;
             }
                 if (skip == false) ChkBoxIndex++;
             }//.End chk

            //Name export table
            dtExp.TableName = "Corrective Actions";

            xpOutputFormat myformat = xpOutputFormat.XLS;
            DS2XL ds2xl1 = new DS2XL();
            try
            {
                // Writes to the path chosen in btnExport_Click.
                ds2xl1.Export(dtExp, this.saveToFileName, myformat, true, true);

                LodBar1.CloseBar();
                // On success the bar is closed before the message is shown, and the method returns
                // 1.
                frmRegMessage anfrmRegMessage = new frmRegMessage("1083", this.saveToFileName, "", "", "");
                anfrmRegMessage.ShowDialog(this);
                anfrmRegMessage.Dispose();

                return 1;
            }
            catch (Exception ex)
            {
                LodBar1.CloseBar();
                // Full exception text is kept in GlobCnst.LastError and shown in the error dialog,
                // and the method returns -1.
                GlobCnst.LastError = ex.ToString() + "<br><br> Originated in frm130sGridStp - ExportData()";
                frmErrMsg aErrfrm = new frmErrMsg("1001", "", "", "", GlobCnst.LastError);
                aErrfrm.ShowDialog(this);
                aErrfrm.Dispose();

                return -1;
            }
     }//End ExportData
     #endregion Export Data

     private void btnExport_Click(object sender, EventArgs e)
     {
         //always export CorrAct key = 'RcNo#
         chk1_0.Checked = true;

         // The dialog is limited to .xls; cancelling returns before the timer starts, so nothing
         // is exported.
         System.Windows.Forms.SaveFileDialog fDial = new System.Windows.Forms.SaveFileDialog();
         fDial.Filter = "Excel Files|*.xls";
         if (fDial.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
             this.saveToFileName = fDial.FileName;
             fDial.Dispose();
         }
         else
         {
             fDial.Dispose();
             return;
         }

         // Deferring the export lets this handler return and the form repaint before the
         // long-running export starts.
         timer1.Interval = 300;
         timer1.Start();
     }//End btnExport

     private void timer1_Tick(object sender, EventArgs e)
     {
         // Stopped first so each click produces exactly one export.
         timer1.Stop();

         int ret;
         ret = ExportData();
         // Both outcomes have already shown their own message, so nothing more is done here.
         if (ret < 0) //ret -1 when error
         {
             return;
         }
     }

     private void frm130sGridStp_FormClosing(object sender, FormClosingEventArgs e)
     {
         // Clears the global loading flag, the bar and the wait cursor even if the form closes
         // mid-export.
         GlobCnst.isLoading = false;
         LodBar1.CloseBar();
         Application.UseWaitCursor = false;
     }


     #region Events
     //---SAVE STARTS AND ENDS ------------------------
     private void CaptionsStartedEvnt(string retFormName)
     {
         // The static events fire for every form, so only events carrying this form's name are
         // handled; the buttons stay disabled while captions are being edited.
         if (retFormName != formName) return;
         btnSave.Enabled = false;
         btnClose.Enabled = false;
     }

     private void CaptionsEndEvnt(string retFormName)
     {
         if (retFormName != formName) return;
         btnSave.Enabled = true;
         btnClose.Enabled = true;
     }

     private void CaptionsSavedEvnt(string retFormName)
     {
         if (retFormName != formName) return;
         // Refreshes the window title from the newly saved caption.
         this.Text = "      " + lbFrmTit.Text;
         this.Invalidate();
     }
     //---SAVE STARTS AND ENDS ------------------------
     #endregion Events
    }
}
