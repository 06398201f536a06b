/*
 * Loads the saved filter choices from application settings into combo boxes, date pickers and a
 * two-list category mover, lets the user change them, and writes them back. The constructor builds
 * the caption list and subscribes to the static caption events. Load places the form relative to
 * the module form's MDI parent, hands the captions to ucLblCaptions1, and then calls LoadData
 * while isLoading is set, so the value changes it makes are not counted as edits. Apply and OK
 * call Save, which persists the settings and, when Fltr220_isApply is set, has the module form
 * reload its grid. FormClosed unsubscribes the events, and MyModuleForm must be assigned before
 * the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ixnolix {
    public partial class frm220Filter : Form {

        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; btnOk_Click reads it
        /// together with btnApply.Enabled to decide whether to save.
        /// </summary>
        bool isDataChanged;
        /// <summary>
        /// True only during frm220Filter_Load, so selections made by LoadData do not mark the form
        /// as changed.
        /// </summary>
        bool isLoading;

        //Handle captions and language
        string formName = "220Filter";
        List<Lbl> Captions;

        /// <summary>
        /// Must be assigned by the caller before the form is shown: Load reads MdiParent, dtLabels
        /// and dtCategories from it, and Apply and OK call LoadGrid221 on it.
        /// </summary>
        public frm220aModule MyModuleForm;
        public ixnolix.UserControls.LodBar LodBar1;

        //   INITIALIZE  FORM
        //--------------------------------------------------------
        public frm220Filter() {
            InitializeComponent();
            // The load bar is created here rather than in the designer, placed 95 pixels left of
            // centre and a third of the way down; for example, a 500-wide form gives x = 155.
            this.LodBar1 = new ixnolix.UserControls.LodBar();
            this.Controls.Add(this.LodBar1);
            this.LodBar1.BackColor = System.Drawing.Color.Transparent;
            this.LodBar1.Name = "LodBar1";
            this.LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, (this.Height / 3));
            this.LodBar1.Visible = false;
            this.LodBar1.BringToFront();


            // These events are static, so every open instance receives them; each handler checks
            // formName, and FormClosed must remove them or the closed form stays referenced.
            UcLblCaptions.evtStartCaptionMode +=
                new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd +=
                new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode +=
                new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);


            isDataChanged = false;
            isLoading = false;
            // Apply stays disabled until ControlChanged records a user edit.
            btnApply.Enabled = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // Tab order is set in code in blocks of ten per group, so Grp6 (1060) follows Grp5
            // (1050) even though it is assigned earlier.
            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;

            Grp1.TabIndex = 1010;
            cmb1.TabIndex = 1011;

            Grp2.TabIndex = 1020;
            dat2a.TabIndex = 1021;
            dat2b.TabIndex = 1022;

            Grp3.TabIndex = 1030;
            dat3a.TabIndex = 1031;
            dat3b.TabIndex = 1032;

            Grp6.TabIndex = 1060;
            dat6a.TabIndex = 1061;
            dat6b.TabIndex = 1062;

            Grp4.TabIndex = 1040;
            listMover4.TabIndex = 1041;

            Grp5.TabIndex = 1050;
            cmb5.TabIndex = 1051;

            Captions = new List<Lbl>();
            // For groups and buttons, the caption textbox is a separate control; for plain labels,
            // the textbox is the control itself.
            Captions.Add(new Lbl(this.lbFrmTit, this.lbFrmTit, 20, true));

            Captions.Add(new Lbl(this.Grp0, this.lbG0, 0, true));
            Captions.Add(new Lbl(this.Grp1, this.lbG1, 1, true));
            Captions.Add(new Lbl(this.Grp2, this.lbG2, 2, true));
            Captions.Add(new Lbl(this.Grp3, this.lbG3, 3, true));
            Captions.Add(new Lbl(this.Grp4, this.lbG4, 4, true));
            Captions.Add(new Lbl(this.Grp5, this.lbG5, 105, true));
            Captions.Add(new Lbl(this.Grp6, this.lbG6, 106, true));

            Captions.Add(new Lbl(this.lblInf1, this.lblInf1, 5, false));
            Captions.Add(new Lbl(this.lb0a, this.lb0a, 6, false));
            Captions.Add(new Lbl(this.lb1a, this.lb1a, 7, false));
            Captions.Add(new Lbl(this.lb2a, this.lb2a, 8, false));
            Captions.Add(new Lbl(this.lb2b, this.lb2b, 9, false));
            Captions.Add(new Lbl(this.lb3a, this.lb3a, 10, false));
            Captions.Add(new Lbl(this.lb3b, this.lb3b, 11, false));
            Captions.Add(new Lbl(this.lb4a, this.lb4a, 12, false));
            Captions.Add(new Lbl(this.lb4b, this.lb4b, 13, false));
            Captions.Add(new Lbl(this.lb5a, this.lb5a, 114, false));
            Captions.Add(new Lbl(this.lb6a, this.lb6a, 115, false));
            Captions.Add(new Lbl(this.lb6b, this.lb6b, 116, false));

            Captions.Add(new Lbl(this.btnOk, this.txBtnOk, 14, true));
            Captions.Add(new Lbl(this.btnCancel, this.txBtnCancel, 15, true));
            Captions.Add(new Lbl(this.btnApply, this.txBtnApply, 16, true));

            // Records each caption textbox's original colours and makes it read-only; entries with
            // IsHide set are hidden.
            foreach (Lbl x in Captions) {
                x.FrColor = x.Txbox.ForeColor;
                x.BcgColor = x.Txbox.BackColor;
                x.Txbox.ReadOnly = true;

                if (x.IsHide) {
                    x.Txbox.Visible = false;
                }
            }

        }
        //--------------------------------------------------------
        //   INITIALIZE  FORM  ENDS

        //EVENTS - Locks Upto Captions interface is on
        //--------------------------------------------------
        private void CaptionsStartedEvnt(string retFormName) {
            // Other forms raise the same events with their own names, so only this form's name is
            // acted on.
            if (retFormName != this.formName) { return; }
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName) {
            if (retFormName != this.formName) { return; }
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            // Apply is re-enabled here whether or not anything changed, and btnOk_Click treats an
            // enabled Apply as pending changes.
            btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName) {
            if (retFormName != this.formName) { return; }
            // Uses the same six-space padding of the title as frm220Filter_Load.
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }

        //-------------------------------------------------



        //FORM LOAD
        //-------------------------------------------
        private void frm220Filter_Load(object sender, EventArgs e) {
            isLoading = true;
            // Positions the form at 30% of the parent's width and 25% of its height from the
            // parent's corner; a parent at (100,50) sized 1000x800 gives Left 400 and Top 250.
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.3);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = this.Captions;
            // dtLabels and Captions must be set before this call, and lbFrmTit.Text is read only
            // after it.
            ucLblCaptions1.LoadParentData(false, true, 220, "220Filter", this.LodBar1);

            this.Text = "      " + lbFrmTit.Text;

            // Runs while isLoading is true, so the SelectedIndexChanged and ValueChanged events it
            // triggers leave Apply disabled.
            LoadData();
            isLoading = false;
        }
        //-------------------------------------------
        //FORM LOAD ENDS


        //LOAD DATA FOR CONTROLS TO CHOOSE
        //-------------------------------------------
        private void LoadData()
        {
            //load Cmb0
            cmb0.Items.Add(new LstItem("All", "", 0));
            cmb0.Items.Add(new LstItem("CORRECTIVE", "", 1));
            cmb0.Items.Add(new LstItem("PREVENTIVE", "", 2));
            // The stored value is used directly as an index; this works because each item's
            // intValue equals its position (0, 1, 2), which is what Save stores. An out-of-range
            // value such as 5 throws, and the catch falls back to All.
            try {
                cmb0.SelectedIndex = Properties.Settings.Default.Fltr220_Type;
            } catch {
                cmb0.SelectedIndex = 0;
            }

            //load Cmb1
            cmb1.Items.Add(new LstItem("All", "", 0));
            cmb1.Items.Add(new LstItem("OPEN", "", 1));
            cmb1.Items.Add(new LstItem("CLOSED", "", 2));
            try {
                cmb1.SelectedIndex = Properties.Settings.Default.Fltr220_Status;
            } catch {
                cmb1.SelectedIndex = 0;
            }

            //load Cmb5
            cmb5.Items.Add(new LstItem("All", "", 0));
            cmb5.Items.Add(new LstItem("OPEN", "", 1));
            cmb5.Items.Add(new LstItem("CLOSED", "", 2));
            try {
                cmb5.SelectedIndex = Properties.Settings.Default.Fltr220_FlUpStatus;
            } catch {
                cmb5.SelectedIndex = 0;
            }

            //load dat2a, dat2b
            if (Properties.Settings.Default.Fltr220_OrigDtFrom.Year < 1901) {
                // A year before 1901 is the no-lower-bound value that Save writes (1900-01-01), so
                // the picker is left unchecked.
                dat2a.Checked = false;
            } else {
                dat2a.Value = Properties.Settings.Default.Fltr220_OrigDtFrom;
            }
            // A year after 2099 means no upper bound (Save writes 2100-01-01), so the picker is
            // left unchecked.
            if (Properties.Settings.Default.Fltr220_OrigDtTo.Year > 2099) {
                dat2b.Checked = false;
            } else {
                dat2b.Value = Properties.Settings.Default.Fltr220_OrigDtTo;
            }

            //load dat3a, dat3b
            if (Properties.Settings.Default.Fltr220_DueDtFrom.Year < 1901) {
                dat3a.Checked = false;
            } else {
                dat3a.Value = Properties.Settings.Default.Fltr220_DueDtFrom;
            }
            if (Properties.Settings.Default.Fltr220_DueDtTo.Year > 2099) {
                dat3b.Checked = false;
            } else {
                dat3b.Value = Properties.Settings.Default.Fltr220_DueDtTo;
            }

            //load dat6a, dat6b
            if (Properties.Settings.Default.Fltr220_FlUpDueDtFrom.Year < 1901) {
                dat6a.Checked = false;
            } else {
                dat6a.Value = Properties.Settings.Default.Fltr220_FlUpDueDtFrom;
            }
            if (Properties.Settings.Default.Fltr220_FlUpDueDtTo.Year > 2099) {
                dat6b.Checked = false;
            } else {
                dat6b.Value = Properties.Settings.Default.Fltr220_FlUpDueDtTo;
            }

            
            //load the ListMover4 for Category
            LoadListMover4();
        }

        //Load the Cagegory for listMover4
        //-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)
        private int LoadListMover4() {
            // Both lists are cleared first, so a repeated call rebuilds them instead of adding
            // duplicates.
            listMover4.ucListLeft.Items.Clear();
            listMover4.ucListRight.Items.Clear();
            string lstName;
            int lstValue;
            bool isfound = false;
            LstItem lstitem;
            // A category goes to the right list if its key appears in the saved string collection,
            // and to the left list otherwise; with saved {"3","7"} and keys 1, 3 and 5, the right
            // list gets 3, the left list gets 1 and 5, and 7 is dropped. A non-numeric saved entry
            // makes Convert.ToInt32 throw.
            foreach (DataRow row in MyModuleForm.dtCategories.Rows) {
                lstName = row["CatName"].ToString();
                lstValue = (int)row["CatKey"];
                isfound = false;
                foreach (string fl in Properties.Settings.Default.Fltr220_Categ) {
                    if (Convert.ToInt32(fl) == lstValue) {
                        lstitem = new LstItem(lstName, "", lstValue);
                        listMover4.ucListRight.Items.Add(lstitem);
                        isfound = true;
                        break;
                    }
                }
                if (!isfound) {
                    lstitem = new LstItem(lstName, "", lstValue);
                    listMover4.ucListLeft.Items.Add(lstitem);
                }
            }


            // The result is constant and LoadData ignores it.
            return 1;
        }
        //-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)-ENDS




        //-------------------------------------------
        //LOAD DATA FOR CONTROLS TO CHOOSE ENDS



        //SAVE
        //-------------------------------------------
        private int Save() {
            // These values mark an open range and match the year tests in LoadData.
            DateTime defDate1 = new DateTime(1900, 1, 1);
            DateTime defDate2 = new DateTime(2100, 1, 1);

            // SelectedItem is non-null here because LoadData always selects an index.
            Properties.Settings.Default.Fltr220_Type = ((LstItem)cmb0.SelectedItem).intValue;
            Properties.Settings.Default.Fltr220_Status = ((LstItem)cmb1.SelectedItem).intValue;
            Properties.Settings.Default.Fltr220_FlUpStatus = ((LstItem)cmb5.SelectedItem).intValue;

            // An unchecked picker or an out-of-range year stores the open-range value, so the next
            // load shows the picker unchecked.
            if (dat2a.Checked && dat2a.Value.Year >= 1901) {
                Properties.Settings.Default.Fltr220_OrigDtFrom = dat2a.Value;
            } else {
                Properties.Settings.Default.Fltr220_OrigDtFrom = defDate1;
            }

            if (dat2b.Checked && dat2b.Value.Year <= 2099) {
                Properties.Settings.Default.Fltr220_OrigDtTo = dat2b.Value;
            } else {
                Properties.Settings.Default.Fltr220_OrigDtTo = defDate2;
            }

            if (dat3a.Checked && dat3a.Value.Year >= 1901) {
                Properties.Settings.Default.Fltr220_DueDtFrom = dat3a.Value;
            } else {
                Properties.Settings.Default.Fltr220_DueDtFrom = defDate1;
            }

            if (dat3b.Checked && dat3b.Value.Year <= 2099) {
                Properties.Settings.Default.Fltr220_DueDtTo = dat3b.Value;
            } else {
                Properties.Settings.Default.Fltr220_DueDtTo = defDate2;
            }

            if (dat6a.Checked && dat6a.Value.Year >= 1901) {
                Properties.Settings.Default.Fltr220_FlUpDueDtFrom = dat6a.Value;
            } else {
                Properties.Settings.Default.Fltr220_FlUpDueDtFrom = defDate1;
            }

            if (dat6b.Checked && dat6b.Value.Year <= 2099) {
                Properties.Settings.Default.Fltr220_FlUpDueDtTo = dat6b.Value;
            } else {
                Properties.Settings.Default.Fltr220_FlUpDueDtTo = defDate2;
            }

             


            // The right list holds the chosen categories, stored as the string form of intValue;
            // an empty right list stores an empty collection.
            Properties.Settings.Default.Fltr220_Categ.Clear();
            foreach (LstItem item in listMover4.ucListRight.Items)
                Properties.Settings.Default.Fltr220_Categ.Add(item.intValue.ToString());

            // Save has no failure return, so it always returns 1 and the callers' retVal > 0
            // branches are always taken.
            Properties.Settings.Default.Save();
            return 1;
        }
        //-------------------------------------------


        //On Control Change event
        //-------------------------------------------
        private void ControlChanged(object sender, EventArgs e) {
            // listMover4 is wired through Click, so only clicks on that control, not other list
            // changes, reach this handler.
            if (isLoading) { return; }
            isDataChanged = true;
            btnApply.Enabled = true;
        }
        //-------------------------------------------


        //Apply Event
        //-------------------------------------------
        private void btnApply_Click(object sender, EventArgs e) {
            // While the global isLodngBar flag is set, Apply does nothing.
            if (GlobCnst.isLodngBar) { return; }

            int retVal = Save();
            if (retVal > 0) {
                isDataChanged = false;
                btnApply.Enabled = false;
                if (Properties.Settings.Default.Fltr220_isApply) 
                {
                    // The grid is reloaded only when the Fltr220_isApply setting is true;
                    // otherwise the settings are only saved.
                    MyModuleForm.LoadGrid221(-100);
                }
            }
            btnOk.Focus();
        }
        //-------------------------------------------


        //OK Event
        //-------------------------------------------
        private void btnOk_Click(object sender, EventArgs e) {
            if (GlobCnst.isLodngBar) { return; }

            // With no pending change, the form closes without saving.
            if (isDataChanged || btnApply.Enabled) {
                int retVal = Save();
                if (retVal > 0) {
                    if (Properties.Settings.Default.Fltr220_isApply) {
                        MyModuleForm.LoadGrid221(-100);
                    }
                    Close();
                } else {
                    return;
                }
            }
            Close();
        }
        //-------------------------------------------


        //Cancel Event
        //-------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e) {
            // The button's DialogResult is also Cancel; nothing is saved.
            Close();
        }
        //-------------------------------------------


        //FORM CLOSED EVENT
        //-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)
        private void frm220Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing with a new delegate works because delegate equality compares target and
            // method.
            UcLblCaptions.evtStartCaptionMode -=
                new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -=
                new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -=
                new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            try
            {
                // Returns focus to the MDI parent; any exception here is swallowed.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
        }
        //-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)(-)
        //FORM CLOSED EVENT - ENDS
    }
}
