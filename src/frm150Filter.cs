/*
 * Edits a review date range and a set of selected type keys, both kept in application settings.
 * Load reads the settings into two checkable date pickers and a two-list mover, and Save writes
 * them back. Apply and OK save, and when Fltr150_isApply is set they reload the owning module's
 * grid. MyModuleForm must be assigned before the form loads, because Load reads its MDI parent,
 * label table and type table. Caption editing is driven by static UcLblCaptions events, which this
 * form subscribes to in the constructor and removes when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ixnolix.UserControls;

namespace ixnolix
{
    public partial class frm150Filter : Form
    {
        #region === Properties ===

        /// <summary>
        /// The static caption events fire for every open form, so each handler compares the form
        /// name it receives with this value and ignores other forms.
        /// </summary>
        string formName = "150Filter";
        
        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; OK uses it to decide whether
        /// to save.
        /// </summary>
        bool isDataChanged;
        /// <summary>
        /// True while Load fills the controls, so the ValueChanged events raised by that filling
        /// are not counted as user edits.
        /// </summary>
        bool isLoading;

        #endregion

        #region === MyProperties ===
        public frm150aModule MyModuleForm;
        public UserControls.LodBar LodBar1;
        List<Lbl> Captions { get; set; }
        #endregion
        
        #region === Constructors & destructors ===

        public frm150Filter()
        {
            InitializeComponent();
                        
            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Places the load bar relative to the form size; for a form 400 wide and 300 high it
            // lands at (105, 100).
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These are static events, so they keep a reference to this form until FormClosed
            // removes the handlers.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);            

            isDataChanged = false;
            isLoading = false;

            // Apply stays disabled until ControlChanged reports a user edit.
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            Grp0.TabIndex = 1000;
            dat0a.TabIndex = 1001;
            dat0b.TabIndex = 1002;
            
            Grp1.TabIndex = 1003;
            listMover1.TabIndex = 1004;



            // Pairs each control with the TextBox that holds its caption text; the list is handed
            // to ucLblCaptions1 in Load.
            Captions = new List<Lbl>();
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));

            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lb0a, lb0a, 2, false));
            Captions.Add(new Lbl(lb0b, lb0b, 3, false));


            Captions.Add(new Lbl(btnOk, txBtnOk, 4, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 5, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 6, true));

            Captions.Add(new Lbl(Grp1, lbG1, 7, true));
            Captions.Add(new Lbl(lb1a, lb1a, 8, false));
            Captions.Add(new Lbl(lb1b, lb1b, 9, false));


            // Records each caption box's original colours, makes it read-only and hides the boxes
            // flagged IsHide.
            foreach (Lbl capt in Captions)
            {
                capt.FrColor = capt.Txbox.ForeColor;
                capt.BcgColor = capt.Txbox.BackColor;
                capt.Txbox.ReadOnly = true;
                if (capt.IsHide)
                {
                    capt.Txbox.Visible = false;
                }
            }            
        }

        #endregion

        # region === Events ===

        private void frm150Filter_Load(object sender, EventArgs e)
        {
            isLoading = true;
            // Positions the dialog at 40% across and 25% down the MDI parent; for a parent at
            // X=100 and 1000 wide, Left becomes 500.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.4);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 150, "150Filter", LodBar1);
            
            // CaptionsSavedEvnt builds the title with the same leading spaces, so both places must
            // change together.
            this.Text = "      " + lbFrmTit.Text;
            LoadData();
            
            isLoading = false;
        }

        private void LoadData()
        {
            DateTime dt = Properties.Settings.Default.Fltr150_ReviewDtFrom;
            // A stored year before 1901 means "no lower bound" and leaves the picker unchecked;
            // Save writes 1900-01-01 in that case, so the value round-trips.
            if (dt.Year < 1901)
            {
                dat0a.Checked = false;
            }
            else
            {
                dat0a.Value = Properties.Settings.Default.Fltr150_ReviewDtFrom;
            }

            // Likewise, a stored year after 2099 means "no upper bound"; Save stores 2100-01-01
            // for it.
            if (Properties.Settings.Default.Fltr150_ReviewDtTo.Year > 2099)
            {
                dat0b.Checked = false;
            }
            else
            {
                dat0b.Value = Properties.Settings.Default.Fltr150_ReviewDtTo;
            }
            LoadListMover1();
        }

        /// <summary>
        /// Clears both lists and then sorts every type row: keys listed in Fltr150_Type go to the
        /// right list, the rest to the left. With keys "3" and "7" saved and rows 3, 5 and 7, rows
        /// 3 and 7 go right and row 5 goes left. Each saved string goes through Convert.ToInt32, so
        /// a non-numeric entry throws.
        /// </summary>
        private int LoadListMover1()
        {
            listMover1.ucListLeft.Items.Clear();
            listMover1.ucListRight.Items.Clear();

            foreach (DataRow rw in MyModuleForm.dtTypes.Rows)
            {
                string name = rw["TypeName"].ToString();
                // Unboxing with (Int32) requires the TypeKey column to hold Int32 values; any
                // other type throws InvalidCastException.
                int typeKey = (Int32)rw["TypeKey"];

                bool fnd = false;
                foreach (string strCntry in Properties.Settings.Default.Fltr150_Type)
                {
                    if (Convert.ToInt32(strCntry) == typeKey)
                    {
                        LstItem itm = new LstItem(name, "", typeKey);
                        listMover1.ucListRight.Items.Add(itm);
                        fnd = true;
                        break;
                    }
                }
                if (!fnd)
                {
                    LstItem itm = new LstItem(name, "", typeKey);
                    listMover1.ucListLeft.Items.Add(itm);
                }
            }
            return 1;
        }

        private int Save()
        {
            // SAVE ENTIRE LOT
            DateTime validDateFrom = new DateTime(1900, 01, 01);
            DateTime validDateTo = new DateTime(2100, 01, 01);

            // An unchecked picker, or a year before 1901, is stored as the 1900-01-01 sentinel
            // that LoadData reads back as unchecked.
            if (!dat0a.Checked || dat0a.Value.Year < 1901)
            {
                Properties.Settings.Default.Fltr150_ReviewDtFrom = validDateFrom;
            }
            else
            {
                Properties.Settings.Default.Fltr150_ReviewDtFrom = dat0a.Value;
            }

            if (!dat0b.Checked || dat0b.Value.Year > 2099)
            {
                Properties.Settings.Default.Fltr150_ReviewDtTo = validDateTo;
            }
            else
            {
                Properties.Settings.Default.Fltr150_ReviewDtTo = dat0b.Value;
            }

            // Rebuilding from the right list makes the stored set match it exactly; an empty right
            // list stores an empty collection.
            Properties.Settings.Default.Fltr150_Type.Clear();

            foreach (LstItem itm in listMover1.ucListRight.Items)
            {
                Properties.Settings.Default.Fltr150_Type.Add(itm.intValue.ToString());
            }
            Properties.Settings.Default.Save();

            // This is the only return path, so callers' ret > 0 branches are always taken unless
            // an exception escapes.
            return 1;
        }

        #endregion

        #region === Controls events ===

        /// <summary>
        /// Wired to both pickers' ValueChanged and to listMover1's Click.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            if (isLoading) return;

            isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Does nothing while GlobCnst.isLodngBar is set.
            if (GlobCnst.isLodngBar) return;

            int ret = Save();
            if (ret > 0)
            {
                isDataChanged = false;
                btnApply.Enabled = false;

                // Apply directly if in settings Apply = true
                if (Properties.Settings.Default.Fltr150_isApply)
                {
                    int nRow = -100;
                    MyModuleForm.LoadGrid151(nRow);
                }
            }

            btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;

            // Apply is also enabled by CaptionsEndEvnt, so after caption mode ends, OK saves even
            // without edits; with neither flag set, it closes without touching settings.
            if (isDataChanged || btnApply.Enabled)
            {
                int ret = Save();
                if (ret > 0)
                {
                    // Apply directly if in settings Apply = true
                    if (Properties.Settings.Default.Fltr150_isApply)
                    {
                        int nRow = -100;
                        MyModuleForm.LoadGrid151(nRow);
                    }
                    Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares target and
        /// method. Any exception from focusing the MDI parent is swallowed.
        /// </summary>
        private void frm150Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            try
            {
                MyModuleForm.MdiParent.Focus();
            }
            catch{}
        }
                
        // *** CAPTIONS *** CAPTIONS *** CAPTIONS *** CAPTIONS *** CAPTIONS ***     

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            // Re-enables Apply whatever isDataChanged says.
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            // Reapplies the title from the caption box, whose text may have changed while captions
            // were saved.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
