/*
 * A tool-window dialog that edits a filter kept in application Settings: an optional from/to date
 * range and a set of chosen departments. On Load it positions itself against the calling module's
 * MDI parent, passes captions to ucLblCaptions1, then LoadData copies the settings into the
 * controls while _isLoading stops those changes from counting as edits. Edits enable Apply. Apply
 * and OK call Save and, when Fltr161_isApply is set, reload the module's grid. Static caption
 * events are subscribed in the constructor and removed on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    public partial class frm161Filter : Form
    {
        /// <summary>
        /// Set by ControlChanged and cleared after Apply saves; OK saves only while this or the
        /// Apply button is on.
        /// </summary>
        private bool _isDataChanged;
        private bool _isLoading;
        /// <summary>
        /// Compared with the name sent by the static caption events, so this form reacts only to
        /// its own caption mode.
        /// </summary>
        private String _formName = "161Filter";

        //-----------------------------------------------------
        private List<Lbl> Captions;                   // Labels language
        /// <summary>
        /// Must be assigned before the form loads, because Load reads its MdiParent, dtLabels and
        /// dtDepartments, and Apply and OK call LoadGrid1611 on it.
        /// </summary>
        public frm161aModule MyModuleForm;            // My calling form

        public UserControls.LodBar LodBar1;          // Progress Bar


        //----------------------------------------------------
        public frm161Filter()
        {
            InitializeComponent();
            LodBar1          = new UserControls.LodBar();
            Controls.Add(LodBar1);
            // 
            // LodBar1
            // 
            LodBar1.BackColor       = Color.Transparent;
            LodBar1.Name            = "LodBar1";
            // Uses the form size set by InitializeComponent: 95 px left of the horizontal centre
            // and a third of the way down.
            LodBar1.Location        = new Point((Width / 2) - 95, Height / 3);
            LodBar1.Visible         = false;
            LodBar1.BringToFront();
            //
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;
// Init the control,
// Get the current state and display list  data
            _isDataChanged = false;
            _isLoading = false;
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            Grp0.TabIndex = 1000;
            lbG0.TabIndex = 1001;
            lb0a.TabIndex = 1002;
            dat0a.TabIndex = 1003;
            lb0b.TabIndex = 1004;
            dat0b.TabIndex = 1005;
            Grp1.TabIndex = 1010;
            listMover1.TabIndex = 1011;
// Captions
            Captions = new List<Lbl>();
            // TextBox text label, TextBox,caption index in captions Array, Hide caption if target label is hidden  
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            // Group boxes take their text from hidden lbG textboxes. Their hide flag keeps the
            // helper textbox invisible so only the group title shows.
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 2, false));
            Captions.Add(new Lbl(lb0a, lb0a, 3, false));
            Captions.Add(new Lbl(lb0b, lb0b, 4, false));
            Captions.Add(new Lbl(lb1a, lb1a, 5, false));
            Captions.Add(new Lbl(lb1b, lb1b, 6, false));
            Captions.Add(new Lbl(btnOk, txBtnOk, 7, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 8, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 9, true));

            // Records each caption textbox's original colours and makes it read-only, so captions
            // change only through the caption control.
            foreach (var cap in Captions)
            {
                cap.FrColor = cap.Txbox.ForeColor;
                cap.BcgColor = cap.Txbox.BackColor;
                cap.Txbox.ReadOnly = true;
                if (cap.IsHide)
                {
                    cap.Txbox.Visible = false;
                }
            }
        }

//-----------------------------------------------------
        private void frm161Filter_Load(Object sender, EventArgs e)   
        {
            _isLoading = true;
            // Locate in the page
            Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.40);
            Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // The title below is built from lbFrmTit's text after this call, so the order matters.
            ucLblCaptions1.LoadParentData(false, true, 160, "161Filter", LodBar1);
            Text = @"      " + lbFrmTit.Text;
// LOAD LIST BOX
            LoadData();
            // Cleared only after LoadData, so ValueChanged events raised while setting the pickers
            // don't mark the form changed.
            _isLoading = false;
        }

//-----------------------------------------------------
        private void LoadData() // LOAD DATA
        {
            var dt = Settings.Default.Fltr161_EstabDtFrom;
            // A year before 1901 means no lower bound, since Save stores 1900-01-01 then; the
            // picker is left unchecked with its current value.
            if (dt.Year < 1901)
            {
                dat0a.Checked = false;
            }
            else
            {
                dat0a.Value = Settings.Default.Fltr161_EstabDtFrom;
            }

            // Likewise, a year after 2099 (Save stores 2100-01-01) means no upper bound.
            if (Settings.Default.Fltr161_EstabDtTo.Year > 2099)
            {
                dat0b.Checked = false;
            }
            else
            {
                dat0b.Value = Settings.Default.Fltr161_EstabDtTo;
            }
            LoadListMover1();
        }

//-----------------------------------------------------
        private int LoadListMover1()
        {
            // Both lists are cleared first so that reloading doesn't add duplicate items.
            listMover1.ucListLeft.Items.Clear();
            listMover1.ucListRight.Items.Clear();

            // Each department goes to exactly one list: to the right if its DepartKey matches a
            // saved Fltr161_Dept entry, otherwise to the left. For example, with saved {"3","7"}
            // the department with key 7 goes right.
            foreach (System.Data.DataRow row in MyModuleForm.dtDepartments.Rows)
            {
                var txt = row["DepartName"].ToString();
                var val = (int) row["DepartKey"];
                var found = false;
                foreach (String dpt in Settings.Default.Fltr161_Dept)
                {
                    if (Convert.ToInt32(dpt) != val)
                    {
                        continue;
                    }
                    var lstItem = new LstItem(txt, "", val);
                    listMover1.ucListRight.Items.Add(lstItem);
                    found = true;
                    break;
                }

                if (found)
                {
                    continue;
                }
                var lstItem2 = new LstItem(txt, "", val);
                listMover1.ucListLeft.Items.Add(lstItem2);
            }
            return 1;
        }

//-----------------------------------------------------
        private int Save()
        {
            // Sentinel bounds that LoadData reads back as "no limit".
            var dtMin = new DateTime(1900,1,1);
            var dtMax = new DateTime(2100, 1, 1);
            // If the picker is unchecked or its year is before 1901, the minimum sentinel is
            // stored instead.
            if ((dat0a.Checked) && (dat0a.Value.Year >= 1901))
            {
                Settings.Default.Fltr161_EstabDtFrom = dat0a.Value;
            }
            else
            {
                Settings.Default.Fltr161_EstabDtFrom = dtMin;
            }

            if ((dat0b.Checked) && (dat0b.Value.Year <= 2099))
            {
                Settings.Default.Fltr161_EstabDtTo = dat0b.Value;
            }
            else
            {
                Settings.Default.Fltr161_EstabDtTo = dtMax;
            }

            // The department list is rebuilt from the right-hand list in its shown order, with
            // keys stored as strings.
            Settings.Default.Fltr161_Dept.Clear();
            foreach (LstItem lstitem in listMover1.ucListRight.Items)
            {
                Settings.Default.Fltr161_Dept.Add(lstitem.intValue.ToString());
            }

            Settings.Default.Save();
            // Always returns 1, so the callers' "> 0" checks always pass once
            // Settings.Default.Save returns.
            return 1;
        }


//-----------------------------------------------------
        private void ControlChanged(object sender, EventArgs e) // Data Change
        {
            // Wired to both date pickers' ValueChanged and to listMover1's Click.
            if (_isLoading)
            {
                return;
            }
            _isDataChanged = true;
            btnApply.Enabled = true;
        }

//-----------------------------------------------------
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Does nothing while the global loading-bar flag is set.
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            if (Save() > 0)
            {
                _isDataChanged = false;
                btnApply.Enabled = false;
// Fire Apply
                if (Settings.Default.Fltr161_isApply)
                {
                    // The grid reloads only when the Fltr161_isApply setting is true.
                    MyModuleForm.LoadGrid1611(-100);
                }
                btnOk.Focus();
            }
       }

//-----------------------------------------------------
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            // CaptionsEndEvnt also enables Apply, so after caption mode OK saves even when nothing
            // was edited.
            if ((_isDataChanged) || btnApply.Enabled)
            {
                if (Save() > 0)
                {
// IF YES WE FILTE
                    if (Settings.Default.Fltr161_isApply)
                    {
                        MyModuleForm.LoadGrid1611(-100);
                    }
                    Close();
                    return;
                }
                return;
            }
            Close();
        }

//-----------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

//-----------------------------------------------------
        private void frm161Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the static subscriptions made in the constructor.
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            // Any exception from focusing the parent is swallowed, so closing always completes.
            try
            {
                MyModuleForm.MdiParent.Focus();
            }
            catch
            {
            }
        }
        #region Caption events

//-----------------------------------------------------
        private void CaptionsStartedEvnt(string retFormName)
        {
            // Caption events go to every subscribed form, so only matching names disable the
            // buttons.
            if (retFormName != _formName)
            {
                return;
            }
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

//-----------------------------------------------------
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != _formName)
            {
                return;
            }
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            // Apply is turned on here whether or not any data changed.
            btnApply.Enabled = true;
        }

//-----------------------------------------------------
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != _formName)
            {
                return;
            }
            // Rebuilds the title from the newly saved caption, with the same padding as Load.
            Text = @"      " + lbFrmTit.Text;
            Invalidate();
        }

        #endregion
    } // end CLASS
}//end NS
