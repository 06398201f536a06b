/*
 * Shows a filter dialog where the user picks an approval status and a set of product categories,
 * and keeps both in application settings. On load it places itself over the module form's MDI
 * parent, hands its caption list to the captions control, then fills the combo and the two
 * list-mover lists from the saved settings and the module's category table. Any user change
 * enables Apply. Apply and OK write the settings and, when the apply setting is on, ask the module
 * form to reload its grid. MyModuleForm must be set before the form is shown, and the static
 * caption-mode events subscribed in the constructor are removed on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ixnolix
{
    public partial class frm180Filter : Form
    {
        #region VARIABLES .........................................................................
        /// <summary>
        /// Compared with the name carried by each static caption event so only events meant for
        /// this form act on it; the same string is passed to LoadParentData.
        /// </summary>
        string formName = "180Filter";
        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; OK saves when this or the
        /// Apply button is set.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// True during Load so that selection changes made while filling controls are not counted
        /// as user edits.
        /// </summary>
        private bool isLoading;

        List<Lbl> Captions;

        /// <summary>
        /// Load reads MdiParent, dtLabels and dtPrdCats from this, and the buttons call LoadGrid181
        /// on it, so it must be assigned before Show.
        /// </summary>
        public frm180aModule MyModuleForm;
        public UserControls.LodBar LodBar1;
        #endregion



        #region CONSTRUCTOR .......................................................................
        public frm180Filter()
        {
            InitializeComponent();

            //LodBar
            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Placed a third of the way down the form and left of its horizontal centre, hidden
            // until a load shows it.
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            //Subscribe for CaptionsToolBox click e.t.c.... events
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;

            isDataChanged = false;
            isLoading = false;
            // Apply starts disabled; only ControlChanged or the end of caption mode enables it.
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;

            Grp1.TabIndex = 1010;
            listMover1.TabIndex = 1011;


            // Each entry pairs a control with the text box holding its caption and a numeric
            // index; entries flagged true have their text box hidden below.
            Captions = new List<Lbl>();
           
             Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
             Captions.Add(new Lbl(Grp0,   lbG0,   0, true));
             Captions.Add(new Lbl(Grp1,   lbG1,   1, true));
             Captions.Add(new Lbl(lblInf1, lblInf1,       2, false));
             Captions.Add(new Lbl(lb0a,  lb0a,   3, false));
             Captions.Add(new Lbl(lb1a,  lb1a,   4, false));
             Captions.Add(new Lbl(lb1b,  lb1b,   5, false));

             Captions.Add(new Lbl(btnOk, txBtnOk, 6, true));
             Captions.Add(new Lbl(btnCancel, txBtnCancel, 7, true));
             Captions.Add(new Lbl(btnApply, txBtnApply, 8, true));
            

            // Keeps each text box's original colours and makes it read-only.
            foreach (Lbl c in Captions)
            {
                c.FrColor   = c.Txbox.ForeColor;
                c.BcgColor  = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide) { c.Txbox.Visible = false; }
            }


            

            
        }
        #endregion



        #region LOAD DATA .........................................................................
        private void frm180Filter_Load(object sender, EventArgs e)
        {
            isLoading = true;
            // Puts the dialog 30% across and 25% down the MDI parent; a parent at X 100 and 1000
            // wide gives Left 100 + 300 = 400.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32((MyModuleForm.MdiParent.Width * 0.30));
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32((MyModuleForm.MdiParent.Height * 0.25));


                ucLblCaptions1.dtLabels     = this.MyModuleForm.dtLabels;

                ucLblCaptions1.Captions     = Captions;
                ucLblCaptions1.LoadParentData(false, true, 180, "180Filter", LodBar1);
                this.Text = "      " + lbFrmTit.Text;
            
            


                // Runs while isLoading is still true, so the SelectedIndexChanged raised by
                // setting the combo does not enable Apply.
                LoadData();

            isLoading = false;
        }
        private void LoadData()
        {
                cmb0.Items.Clear();
                // The int values are what is saved as Fltr180_Status; -1 stands for all statuses.
                cmb0.Items.Add(new LstItem("ALL", "", -1));
                cmb0.Items.Add(new LstItem("NOT APPROVED", "", 0));
                cmb0.Items.Add(new LstItem("APPROVED", "", 1));
                cmb0.Items.Add(new LstItem("PROVISIONAL", "", 2));
                int i = 0;
                // Selects the item whose value matches the saved status; if none matches, the
                // combo is left with no selection.
                foreach (LstItem l in cmb0.Items)
                {
                    if (ixnolix.Properties.Settings.Default.Fltr180_Status == l.intValue)
                    {
                        cmb0.SelectedIndex = i;
                        break;
                    }
                    i++;
                }

            LoadListMover1();
        }
        /// <summary>
        /// Each category row goes to exactly one list: right if its key appears among the saved key
        /// strings, left otherwise. With saved {"3","7"} and rows keyed 3, 5, 7, the right list
        /// gets 3 and 7 and the left gets 5.
        /// </summary>
        private int LoadListMover1()
        {
            listMover1.ucListLeft.Items.Clear();
            listMover1.ucListRight.Items.Clear();

            foreach (DataRow dr in MyModuleForm.dtPrdCats.Rows)
            {
                string PrdCatName = dr["PrdCatName"].ToString();
                int PrdCatKey = (int)dr["PrdCatKey"];

                bool inMover = false;
                foreach (string s in ixnolix.Properties.Settings.Default.Fltr180_PrdCat)
                {
                    if (Convert.ToInt32(s) == PrdCatKey)
                    {
                        LstItem i = new LstItem(PrdCatName, "", PrdCatKey);
                        listMover1.ucListRight.Items.Add(i);
                        inMover = true;
                        break;
                    }
                }
                if (!inMover)
                {
                    LstItem i2 = new LstItem(PrdCatName, "", PrdCatKey);
                    listMover1.ucListLeft.Items.Add(i2);
                }
            }


            return 1;
        }
        #endregion



        #region SAVE, BUTTONS .....................................................................
        private int Save()
        {
            // Replaces the saved category list with the keys now in the right list, stored as
            // strings, then persists all settings.
            ixnolix.Properties.Settings.Default.Fltr180_Status = ((LstItem)this.cmb0.SelectedItem).intValue;
            ixnolix.Properties.Settings.Default.Fltr180_PrdCat.Clear();
            foreach (LstItem li in listMover1.ucListRight.Items)
            {
                ixnolix.Properties.Settings.Default.Fltr180_PrdCat.Add(li.intValue.ToString());
            }
            ixnolix.Properties.Settings.Default.Save();
            return 1;
        }
        #endregion



        #region TEXT CHANGED ......................................................................
        private void ControlChanged(object sender, EventArgs e)
        {
            // Ignores changes raised while Load fills the controls.
            if (isLoading) return;
            isDataChanged = true;
            btnApply.Enabled = true;
        }
        #endregion



        #region BUTTONS CLICK .....................................................................
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Ignored while the global loading bar flag is set.
            if (GlobCnst.isLodngBar) return;

            int R = Save();
            if (R > 0)
            {
                isDataChanged = false;
                btnApply.Enabled = false;
                if (ixnolix.Properties.Settings.Default.Fltr180_isApply)
                {
                    MyModuleForm.LoadGrid181(-100);
                }

            }
            btnOk.Focus();

        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;


            // Because ending caption mode re-enables Apply, OK also saves after caption mode even
            // if no filter value changed.
            if (isDataChanged || btnApply.Enabled)
            {
                int R = Save();
                if (R > 0)
                {
                    if (ixnolix.Properties.Settings.Default.Fltr180_isApply)
                    {
                        MyModuleForm.LoadGrid181(-100);
                    }
                    this.Close();
                }
                else
                {
                    return;
                }
            }

            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion



        private void frm180Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;

            try
            {
                // Returns focus to the MDI parent; any exception here is swallowed so closing
                // still completes.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }

        //Disable all buttons to prevent fro clicking during Caption mode...
        private void CaptionsStartedEvnt(string retFormName)
        {
            // The events are shared by every subscribed form, so the name check keeps other forms'
            // caption mode from disabling these buttons.
            if (retFormName != formName) return;

            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;

            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            // Apply is enabled here whether or not filter data changed.
            btnApply.Enabled = true;
        }
        private void CaptionsSavedEvnt(string retFormName)
        {//The ucCaptions Subscribe to this Evnt to Save Caption changes.

            if (retFormName != formName) return;
            // Refreshes the window title from the possibly edited caption, keeping the same
            // leading padding as Load.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
