/*
 * Edits a saved filter made of two optional date bounds and a set of category keys, all stored in
 * Properties.Settings.Default. On Load, LoadData copies the settings into the two date pickers and
 * splits the rows of MyModuleForm.dtCategories between the two lists of listMover1. Edits flag the
 * data as changed and enable Apply, and Apply or OK write the controls back through Save and may
 * reload the owner's grid. The form also follows caption-editing mode through static UcLblCaptions
 * events, which the constructor subscribes and FormClosed unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ixnolix.UserControls;

namespace ixnolix
{
    public partial class frm160Filter : Form
    {
        /// <summary>
        /// Compared with the name passed by the static caption events, so that only events meant
        /// for this form are handled.
        /// </summary>
        private string formName = "160Filter";
        bool isDataChanged;
        /// <summary>
        /// True while Load fills the controls, so that ControlChanged ignores the change events
        /// that this filling raises.
        /// </summary>
        bool isLoading;
        private List<Lbl> Captions;
        /// <summary>
        /// Must be set by the caller before the form is shown: Load and FormClosed read its
        /// MdiParent, and Load also reads its dtLabels and dtCategories.
        /// </summary>
        public frm160aModule MyModuleForm;
        public LodBar LodBar1;

        public frm160Filter()
        {
            InitializeComponent();

            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Places the bar about mid-width and a third of the way down; for a 400-pixel-wide
            // form its left edge sits at 200 - 95 = 105.
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static, so they would keep this form referenced after it closes
            // unless FormClosed removes the same handlers.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            isDataChanged = false;
            isLoading = false;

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

            Captions = new List<Lbl>();
            // Pairs each control with the textbox that carries its caption text. The numbers are
            // passed on to the caption control as they stand.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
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

            foreach (Lbl c in Captions)
            {
                // Each caption box keeps its original colours, becomes read-only, and is hidden
                // when its IsHide is set.
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }
        }

        private void frm160Filter_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Offsets the dialog from the MDI parent's origin; a parent at X 0 that is 1000 pixels
            // wide puts the left edge at 400.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.4);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // Fills the caption textboxes before the title is copied from lbFrmTit on the next
            // line.
            ucLblCaptions1.LoadParentData(false, true, 160, "160Filter", LodBar1);

            this.Text = "      " + lbFrmTit.Text;

            LoadData();

            isLoading = false;
        }

        private void LoadData()
        {
            // Save writes 1900-01-01 for an open lower bound, so a year before 1901 shows as an
            // unchecked picker and any other date is loaded as the bound.
            if (Properties.Settings.Default.Fltr160_EstabDtFrom.Year < 1901)
            {
                dat0a.Checked = false;
            }
            else
            {
                dat0a.Value = Properties.Settings.Default.Fltr160_EstabDtFrom;
            }

            // In the same way, 2100-01-01 or any later year is read as having no upper bound.
            if (Properties.Settings.Default.Fltr160_EstabDtTo.Year > 2099)
            {
                dat0b.Checked = false;
            }
            else
            {
                dat0b.Value = Properties.Settings.Default.Fltr160_EstabDtTo;
            }            

            LoadListMover1();
        }

        /// <summary>
        /// Each category row goes to the right list if its CatKey matches a saved key, and to the
        /// left list otherwise. The break keeps a key saved twice from adding the row twice, and a
        /// saved string that is not a number makes Convert.ToInt32 throw.
        /// </summary>
        private int LoadListMover1()
        {
            listMover1.ucListLeft.Items.Clear();
            listMover1.ucListRight.Items.Clear();

            foreach (DataRow r in MyModuleForm.dtCategories.Rows)
            {
                string strName = r["CatName"].ToString();
                int key = (int)r["CatKey"];
                bool isInTarget = false;

                foreach (string s in Properties.Settings.Default.Fltr160_Categ)
                {
                    if (Convert.ToInt32(s) == key)
                    {
                        LstItem myItem = new LstItem(strName, "", key);
                        listMover1.ucListRight.Items.Add(myItem);
                        isInTarget = true;
                        break;
                    }
                }

                if (!isInTarget)
                {
                    LstItem myItem = new LstItem(strName, "", key);
                    listMover1.ucListLeft.Items.Add(myItem);
                }

            }

            // The result is 1 whatever the data.
            return 1;
        }

        private int Save()
        {
            // ESTAB
            DateTime DateMin = new DateTime(1900,1,1);
            DateTime DateMax = new DateTime(2100, 1, 1);
            // An unchecked picker, or a date before 1901, is stored as 1900-01-01; for example,
            // 1899-05-03 becomes 1900-01-01. LoadData later reads that value back as unchecked.
            if(dat0a.Checked)
            {                
                if(dat0a.Value.Year < 1901)
                {
                    Properties.Settings.Default.Fltr160_EstabDtFrom = DateMin;
                }
                else
                {
                    Properties.Settings.Default.Fltr160_EstabDtFrom = dat0a.Value;
                }
            }
            else
            {
                Properties.Settings.Default.Fltr160_EstabDtFrom = DateMin;
            }

            if (dat0b.Checked)
            {
                // An upper date in 2150 is stored as 2100-01-01. An unchecked picker stores the
                // same value.
                if (dat0b.Value.Year > 2099)
                {
                    Properties.Settings.Default.Fltr160_EstabDtTo = DateMax;
                }
                else
                {
                    Properties.Settings.Default.Fltr160_EstabDtTo = dat0b.Value;
                }
            }
            else
            {
                Properties.Settings.Default.Fltr160_EstabDtTo = DateMax;
            }

            // cat
            Properties.Settings.Default.Fltr160_Categ.Clear();
            // The saved key list is rebuilt in the order of the right list, with each key's
            // intValue stored as a string.
            foreach(LstItem item in listMover1.ucListRight.Items)
            {
                Properties.Settings.Default.Fltr160_Categ.Add(item.intValue.ToString());
            }

            // Writes the settings to storage, so the filter lasts beyond this session.
            Properties.Settings.Default.Save();

            // Save returns 1 here, so the i > 0 branches of its callers are taken.
            return 1;
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            // Clicking listMover1 counts as a change too, since its Click is wired to this
            // handler.
            isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Ignores the click while GlobCnst.isLodngBar is set.
            if (GlobCnst.isLodngBar)
            {
                return;
            }

            int i = Save();
            if (i > 0)
            {
                isDataChanged = false;
                btnApply.Enabled = false;

                // The owner's grid is reloaded only when the Fltr160_isApply setting is true.
                if (Properties.Settings.Default.Fltr160_isApply)
                {
                    MyModuleForm.LoadGrid1601(-100);
                }

            }

            btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
            {
                return;
            }

            // When nothing was changed and Apply is disabled, OK only closes the form without
            // saving.
            if (isDataChanged || btnApply.Enabled)
            {
                int i = Save();
                if (i > 0)
                {
                    if (Properties.Settings.Default.Fltr160_isApply)
                    {
                        MyModuleForm.LoadGrid1601(-100);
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

        private void frm160Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing these handlers lets the closed form be collected and stops it from reacting
            // to captions of other forms.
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

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName)
            {
                return;
            }

            // While captions are being edited, all three buttons are disabled, so the dialog
            // cannot be saved or closed from them.
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName)
            {
                return;
            }

            // Apply is enabled here too even if nothing changed, so a later OK will save.
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName)
            {
                return;
            }

            // Refreshes the window title from the caption that may have just been edited.
            this.Text = "      " + lbFrmTit.Text;

            this.Invalidate();
        }


    }
}
