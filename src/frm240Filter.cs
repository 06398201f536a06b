/*
 * Edits the lower and upper review-date bounds of a filter that are kept in application settings,
 * where a checked date picker means the bound is in use. Load places the form relative to the
 * module form's MDI parent, loads captions through ucLblCaptions1, then copies the settings into
 * the pickers while isLoading keeps the form from being marked changed. Apply and OK write the
 * pickers back through Save and, when Fltr240_isApply is set, ask MyModuleForm to reload its grid.
 * Handlers for the static caption-mode events are added in the constructor and removed in
 * FormClosed. MyModuleForm must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.UserControls;

namespace ixnolix
{
    public partial class frm240Filter : Form
    {
        /// <summary>
        /// Compared with the name carried by each static caption event, so the form reacts only to
        /// events for itself; it matches the name passed to LoadParentData.
        /// </summary>
        string formName = "240Filter";
        private Boolean isDataChanged;
        private Boolean isLoading;
        /// <summary>
        /// Each entry pairs a control with the text box that holds its caption, plus a number and a
        /// hide flag; the list is handed to ucLblCaptions1 on Load.
        /// </summary>
        private List<Lbl> Captions; //labels & captions
        public frm240aModule MyModuleForm;
        public UserControls.LodBar LodBar1;
        
        
        //Ctor
        public frm240Filter()
        {
            InitializeComponent();

            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Centred by offset from the form size set in InitializeComponent: half the width less
            // 95, a third of the height down.
            LodBar1.Location = new Point((this.Width / 2) - 95, (this.Height / 3));
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // These events are static, so this form stays subscribed and referenced until
            // FormClosed removes the handlers.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;
            isDataChanged = false;
            isLoading = false;
            btnApply.Enabled = false;
            this.LodBar1.Visible = false;
            this.LodBar1.BringToFront();
            Grp0.TabIndex = 1000;
            dat0a.TabIndex = 1001;
            dat0b.TabIndex = 1002;
            Captions = new List<Lbl>();
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 1, false));
            Captions.Add(new Lbl(lb0a, lb0a, 2, false));
            Captions.Add(new Lbl(lb0b, lb0b, 3, false));
            Captions.Add(new Lbl(btnOk, txBtnOk, 4, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 5, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 6, true));
            
            // Records each caption box's starting colours and makes it read-only; boxes with the
            // hide flag (title, group title and the three button captions) are hidden.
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
        }

        private void frm240Filter_Load(object sender, System.EventArgs e)
        {
            this.isLoading=true;
            // Puts the form at 40% of the parent's width and 25% of its height from the parent's
            // corner, e.g. parent X 100 and width 1000 give Left 600.
            this.Left = MyModuleForm.MdiParent.Location.X + (Convert.ToInt32(MyModuleForm.MdiParent.Width * (0.4)));
            this.Top = MyModuleForm.MdiParent.Location.Y + (Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25));
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true,
                                          240, "240Filter",
                                          LodBar1);
            // Read after LoadParentData so the title reflects the loaded caption text.
            this.Text = "      " + lbFrmTit.Text;
            LoadData();
            this.isLoading = false;
          
        }
        
        private void LoadData()
        {
            // A stored year before 1901 means no lower bound and leaves the picker unchecked; a
            // year after 2099 does the same for the upper bound.
            DateTime dtTmp = Properties.Settings.Default.Fltr240_ReviewDtFrom;
            if (dtTmp.Year < 1901)
            {
                dat0a.Checked = false;
            }
            else
                dat0a.Value = Properties.Settings.Default.Fltr240_ReviewDtFrom;

            if (Properties.Settings.Default.Fltr240_ReviewDtTo.Year > 2099)
                dat0b.Checked = false;
            else
                dat0b.Value = Properties.Settings.Default.Fltr240_ReviewDtTo;
        }
        
        private int Save()
        {
            // Sentinels for an unused bound; LoadData reads 1900 back as unchecked (before 1901)
            // and 2100 as unchecked (after 2099). Save returns 1 on every path.
            DateTime dtNull1 = new DateTime(1900, 01, 01);
            DateTime dtNull2 = new DateTime(2100, 01, 01);
            if (dat0a.Checked)
            {
                if (dat0a.Value.Year < 1901)
                    Properties.Settings.Default.Fltr240_ReviewDtFrom = dtNull1;
                else
                    Properties.Settings.Default.Fltr240_ReviewDtFrom = dat0a.Value;
            }
            else
                Properties.Settings.Default.Fltr240_ReviewDtFrom = dtNull1;

            // The upper bound is kept only when checked and no later than 2099; otherwise the 2100
            // sentinel is stored.
            if (dat0b.Value.Year <= 2099
                && dat0b.Checked)
                Properties.Settings.Default.Fltr240_ReviewDtTo = dat0b.Value;
            else
                Properties.Settings.Default.Fltr240_ReviewDtTo = dtNull2;
            Properties.Settings.Default.Save();
            return 1;
        }
        
        private void ControlChanged(object sender, System.EventArgs e)
        {
            // Skips changes made by LoadData so loading does not enable Apply.
            if (isLoading == true)
                return;
            this.isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            if (GlobCnst.isLodngBar == true)
                return; //we are loading base data
            int iRes = Save();
            if (iRes > 0)
            {
                this.isDataChanged = false;
                btnApply.Enabled = false;
                if (Properties.Settings.Default.Fltr240_isApply == true)
                    this.MyModuleForm.LoadGrid241(-100);
            }
            this.btnOk.Focus();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (GlobCnst.isLodngBar == true)
                return;
            // Saves when dates were edited or Apply is still enabled; ending caption mode also
            // enables Apply, so OK then saves even without date edits.
            if (this.isDataChanged || this.btnApply.Enabled)
            {
                int iRes = Save();
                if (iRes > 0)
                {
                    if (Properties.Settings.Default.Fltr240_isApply == true)
                        this.MyModuleForm.LoadGrid241(-100);
                    this.Close();
                }
                else
                    return;
            }
            else
                this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frm240Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
           // Errors are ignored so that the handlers below are still removed.
           try {this.MyModuleForm.MdiParent.Focus(); }
           catch {}
           UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
           UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
           UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
        }


        // Caption stuff
        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;
            // Locks the dialog buttons while captions for this form are being edited;
            // CaptionsEndEvnt re-enables all three.
            this.btnOk.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;
            this.btnOk.Enabled = true;
            this.btnCancel.Enabled = true;
            this.btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName)
                return;
            // Refreshes the window title from the newly saved title caption.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
    }
} 
