/*
 * Edits the status and date-range filter for the 260 module and keeps it in user settings. The
 * constructor adds the loading bar, subscribes to the static caption events and registers the
 * localizable captions. Load places the window relative to the module's MDI parent, hands the
 * captions to ucLblCaptions1, then fills the controls from settings while isLoading keeps
 * ControlChanged quiet. Apply and OK write the settings through Save and, when Fltr260_isApply is
 * set, reload the module grid. FormClosed removes the handlers the constructor added, and
 * MyModuleForm must be set before Load runs because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    public partial class frm260Filter : Form
    {
        // local data members
        string formName = "260Filter";      //to use with labels collections
        /// <summary>
        /// Set by ControlChanged and cleared by a successful Apply; OK saves when this flag or
        /// btnApply.Enabled is true.
        /// </summary>
        bool isDataChanged;                         // data changed flag
        /// <summary>
        /// True only while Load runs, so that the values LoadData assigns are not counted as user
        /// edits.
        /// </summary>
        bool isLoading;                             // load process flag

        /// <summary>
        /// Built in the constructor and handed to ucLblCaptions1 during Load.
        /// </summary>
        private List<Lbl> Captions;                 // Collection of Labels to be localized

        //--- To start/stop frmModule Timer
        public frm260aModule MyModuleForm;      // from wich Module<##>Form comes

        //--- To show Loading bar
        public UserControls.LodBar LodBar1;

        public frm260Filter()
        {
            InitializeComponent();
            //
            LodBar1 = new UserControls.LodBar();    // loading bar
            Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Places the bar 95 px left of the horizontal centre and a third of the way down. For
            // example, a form 400 wide and 300 high puts it at (105, 100).
            LodBar1.Location = new Point(Width / 2 - 95, Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            //
            //--- Labels --
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            // These are static events, so each form instance adds its own handlers, and FormClosed
            // must remove them or the closed form stays referenced and keeps receiving calls.
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            //
            // data save flag
            isDataChanged = false;
            isLoading = false; // true only in the load() event.  
            //
            // disable apply button
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            //
            // set tabs
            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;
            //
            Grp1.TabIndex = 1010;
            dat1a.TabIndex = 1011;
            dat1b.TabIndex = 1012;

            //--- Labels to be localized
            Captions = new List<Lbl>();
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));      //Title
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 2, false));
            Captions.Add(new Lbl(lb0a, lb0a, 3, false));
            Captions.Add(new Lbl(lb1a, lb1a, 4, false));
            Captions.Add(new Lbl(lb1b, lb1b, 5, false));
            Captions.Add(new Lbl(btnOk, txBtnOk, 6, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 7, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 8, true));
            //
            // captions color & readonly
            foreach (Lbl c in Captions)
            {
                // Stores each caption box's starting colours, makes the box read-only and hides
                // the entries flagged as hidden.
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                { c.Txbox.Visible = false; }
            }
        }

        private void frm260Filter_Load(object sender, EventArgs e)
        {
            // Without this flag, the SelectedIndexChanged and ValueChanged events raised by
            // LoadData would enable Apply on open.
            isLoading = true;       // avoids ControlChanged()
            //
            //-- location
            this.Left = MyModuleForm.MdiParent.Location.X +
            Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.3);
            // Offsets from the parent's origin. For example, a parent at Y=50 with height 800
            // gives Top = 50 + 200 = 250.
            this.Top = MyModuleForm.MdiParent.Location.Y +
                Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);
            // 
            //--- Labels
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;       // passing labels table
            ucLblCaptions1.Captions = Captions;                 // Set Labels
            ucLblCaptions1.LoadParentData(false, true, 
                                            260, 
                                            formName, 
                                            LodBar1);
            // The window caption repeats lbFrmTit's text after six leading spaces, and
            // CaptionsSavedEvnt rebuilds it the same way.
            this.Text = "      " + lbFrmTit.Text;
            //
            LoadData();
            isLoading = false;  // load process finished.  
        }
        /// <summary>
        /// Loads controls values
        /// </summary>
        private void LoadData()
        {
            // fil1 = = 0 status
            cmb0.Items.Clear();
            // The third argument is the intValue compared with Fltr260_Status below.
            cmb0.Items.Add(new LstItem("All", "", 0));
            cmb0.Items.Add(new LstItem("OPEN", "", 1));
            cmb0.Items.Add(new LstItem("CLOSED", "", 2));
            int i = 0;
            // Selects the item whose intValue matches the saved status. If none matches, the loop
            // ends without setting SelectedIndex.
            foreach (LstItem itm in cmb0.Items)
            {
                if (Properties.Settings.Default.Fltr260_Status == itm.intValue)
                {
                    cmb0.SelectedIndex = i;
                    break;
                }
                i++;
            }
            //
            // date from-to
            if (Properties.Settings.Default.Fltr260_DateFrom.Year < 1901) { dat1a.Checked = false; }
            else { dat1a.Value = Properties.Settings.Default.Fltr260_DateFrom; }
            //
            if (Properties.Settings.Default.Fltr260_DateTo.Year > 2099) { dat1b.Checked = false; }
            else { dat1b.Value = Properties.Settings.Default.Fltr260_DateTo; }
        }
        /// <summary>
        /// Save in User Settings
        /// </summary>
        private int Save()
        {
            // These dates mean "no bound". Year 1900 fails the 1901 test in LoadData and year 2100
            // passes the 2099 test, so a saved unchecked picker loads unchecked again.
            DateTime dmin = new DateTime(1900, 1, 1);
            DateTime dmax = new DateTime(2100, 1, 1);
            // fil1 saves IntValue
            LstItem itm1 = (LstItem)cmb0.SelectedItem;
            Properties.Settings.Default.Fltr260_Status = itm1.intValue;
            // date from-to
            if (dat1a.Checked && dat1a.Value.Year >= 1901)
            { Properties.Settings.Default.Fltr260_DateFrom = dat1a.Value; }
            else
            { Properties.Settings.Default.Fltr260_DateFrom = dmin; }
            // An unchecked picker, or a date past 2099, is stored as dmax.
            if (dat1b.Checked && dat1b.Value.Year <= 2099)
            { Properties.Settings.Default.Fltr260_DateTo = dat1b.Value; }
            else { Properties.Settings.Default.Fltr260_DateTo = dmax; }
            //
            Properties.Settings.Default.Save();
            // Callers treat a positive result as saved.
            return 1;
        }
        #region *** Events Land
        /// <summary>
        /// any control change  event
        /// avoid in loading process
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            // Ignores events raised while LoadData fills the controls.
            if (isLoading) { return; }
            isDataChanged = true;
            btnApply.Enabled = true;
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            // A shared flag that blocks Apply and OK while the loading bar runs.
            if (GlobCnst.isLodngBar) { return; } // while LodBar is running -> disable all buttons
            int ret = Save();
            if (ret > 0)
            {
                isDataChanged = false;
                btnApply.Enabled = false;
                if (Properties.Settings.Default.Fltr260_isApply)
                {
                    // The grid reloads only when the setting asks for live apply.
                    MyModuleForm.LoadGrid261(-100);
                }
            }
            btnOk.Focus();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) { return; } // while LodBar is running -> disable all buttons
            //
            // data changed: save before closing
            if (isDataChanged || btnApply.Enabled)
            {
                int ret = Save();
                if (ret > 0)
                {
                    if (Properties.Settings.Default.Fltr260_isApply)
                    {
                        MyModuleForm.LoadGrid261(-100);
                    }
                    this.Close();
                    return;
                }
                else
                {
                    // error save, not close
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// cancel data changes
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, although settings already written by Apply stay saved.
            this.Close();
        }
        #endregion

        private void frm260Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler the constructor added.
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            // set the focus to MDI parent
            try { this.MyModuleForm.MdiParent.Focus(); } catch { }
        }
        #region *** Captions Land

        //-------- Captions  Functions --------
        // labels editing started, disable buttons
        private void CaptionsStartedEvnt(string retFormName)
        {
            // Every open form receives these static events, so each handler acts only on its own
            // formName.
            if (retFormName != formName) { return; }
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }
        // labels editing ended, enable buttons
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            // Enables Apply whatever isDataChanged holds.
            btnApply.Enabled = true;
        }
        // labels saved, refresh title
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) { return; }
            // Runs after captions are saved so the window title shows the new title text, and
            // Invalidate repaints the form.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
        #endregion
    }
}
