/*
 * Loads the saved filter settings into the controls, lets the user edit them, and writes them back
 * to application settings. The filters are a status dropdown, an optional date range from two
 * checkable date pickers, and two list movers whose right-hand lists hold the chosen category and
 * disposition keys. The constructor builds the caption table and subscribes to static caption-mode
 * events. Load positions the form, loads captions and then LoadData, with isLoading set so that
 * filling the controls does not count as a user change. ControlChanged enables Apply; Apply and OK
 * call Save and may ask MyModuleForm to reload its grid. MyModuleForm must be assigned before the
 * form loads, because Load and LoadData read it.
 */
namespace ixnolix {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ixnolix.UserControls;

    public partial class frm170Filter : Form {
        /// <summary>
        /// Set by ControlChanged and cleared after a save from Apply; OK saves when this flag is
        /// set or Apply is enabled.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// True only while Load runs, so the change events raised by LoadData are ignored.
        /// </summary>
        private bool isLoading;
        private List<Lbl> Captions;
        public frm170aModule MyModuleForm;
        public LodBar LodBar1;

        /// <summary>
        /// Compared with the name each static caption event passes in, so this form reacts only to
        /// events meant for it.
        /// </summary>
        private string formName = "170Filter";

        public frm170Filter() {
            this.InitializeComponent();
            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // These events are static, so each subscription keeps this form referenced and active
            // until FormClosed removes it.
            UcLblCaptions.evtStartCaptionMode += this.CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += this.CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += this.CaptionsEndEvnt;

            this.isDataChanged = false;
            this.isLoading = false;
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // Tab indexes step by ten per group box and by one for the controls inside it.
            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;

            Grp1.TabIndex = 1010;
            dat1a.TabIndex = 1011;
            dat1b.TabIndex = 1012;

            Grp2.TabIndex = 1020;
            listMover2.TabIndex = 1021;

            Grp3.TabIndex = 1030;
            listMover3.TabIndex = 1031;

            //------------------------
            //INIZIALLIZE CAPTIONS
            //------------------------
            this.Captions = new List<Lbl> { };
            // Each entry pairs a control with the textbox that shows its caption, plus a number
            // and a flag; the loop below hides the textbox of every entry whose IsHide is true.
            this.Captions.Add(new Lbl(this.lbFrmTit, this.lbFrmTit, 20, true));
            this.Captions.Add(new Lbl(this.Grp0, this.lbG0, 0, true));
            this.Captions.Add(new Lbl(this.Grp1, this.lbG1, 1, true));
            this.Captions.Add(new Lbl(this.Grp2, this.lbG2, 2, true));
            this.Captions.Add(new Lbl(this.Grp3, this.lbG3, 3, true));

            this.Captions.Add(new Lbl(this.lblInf1, this.lblInf1, 4, false));

            this.Captions.Add(new Lbl(this.lb0a, this.lb0a, 5, false));

            this.Captions.Add(new Lbl(this.lb1a, this.lb1a, 6, false));
            this.Captions.Add(new Lbl(this.lb1b, this.lb1b, 7, false));

            this.Captions.Add(new Lbl(this.lb2a, this.lb2a, 8, false));
            this.Captions.Add(new Lbl(this.lb2b, this.lb2b, 9, false));

            this.Captions.Add(new Lbl(this.lb3a, this.lb3a, 10, false));
            this.Captions.Add(new Lbl(this.lb3b, this.lb3b, 11, false));

            this.Captions.Add(new Lbl(this.btnOk, this.txBtnOk, 12, true));
            this.Captions.Add(new Lbl(this.btnCancel, this.txBtnCancel, 13, true));
            this.Captions.Add(new Lbl(this.btnApply, this.txBtnApply, 14, true));

            // Stores each caption textbox's starting colors and makes it read-only.
            foreach (Lbl c in this.Captions) {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide) {
                    c.Txbox.Visible = false;
                }
            }
        }

        private void frm170Filter_Load(object sender, EventArgs e) {
            this.isLoading = true;

            // Offsets from the MDI parent's origin by 30% of its width and 25% of its height; for
            // a parent at X=100 that is 1000 wide, Left = 100 + 300 = 400.
            this.Left = this.MyModuleForm.MdiParent.Location.X + Convert.ToInt32(this.MyModuleForm.MdiParent.Width * 0.3);
            this.Top = this.MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(this.MyModuleForm.MdiParent.Height * 0.25);

            //------------------------
            // LOAD CAPTIONS
            //------------------------
            this.ucLblCaptions1.dtLabels = this.MyModuleForm.dtLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            // The title text arrives only after the captions load, so the form's Text is set from
            // lbFrmTit afterwards, padded with six spaces as CaptionsSavedEvnt also does.
            this.ucLblCaptions1.LoadParentData(false, true, 170, "170Filter", this.LodBar1);
            this.Text = "      " + this.lbFrmTit.Text;
            //------------------------
            LoadData();
            this.isLoading = false;
        }

        private void LoadData() {
            this.cmb0.Items.Clear();
            // Status values are All=0, OPEN=1 and CLOSED=2; the first item whose intValue equals
            // the saved status is selected, and if none matches, no item is selected.
            this.cmb0.Items.Add(new LstItem("All", "", 0));
            this.cmb0.Items.Add(new LstItem("OPEN", "", 1));
            this.cmb0.Items.Add(new LstItem("CLOSED", "", 2));

            int i = 0;
            foreach (LstItem lt in this.cmb0.Items) {
                if (Properties.Settings.Default.Fltr170_Status == lt.intValue) {
                    this.cmb0.SelectedIndex = i;
                    break;
                }
                i++;
            }

            // Save writes 1900-01-01 and 2100-01-01 when a bound is unset, so a year outside 1901
            // to 2099 is read back as an unchecked picker.
            if (Properties.Settings.Default.Fltr170_OrigDtFrom.Year < 1901) {
                this.dat1a.Checked = false;
            } else {
                this.dat1a.Value = Properties.Settings.Default.Fltr170_OrigDtFrom;
            }
            if (Properties.Settings.Default.Fltr170_OrigDtTo.Year > 2099) {
                this.dat1b.Checked = false;
            } else {
                this.dat1b.Value = Properties.Settings.Default.Fltr170_OrigDtTo;
            }

            this.LoadListMover2();
            this.LoadListMover3();
        }

        /// <summary>
        /// Each category row goes to the right list if its CatKey appears among the saved key
        /// strings, and to the left list otherwise. For saved {"3","7"} and keys 1, 3, 5, key 3
        /// goes right and keys 1 and 5 go left. A saved string that is not a number makes
        /// Convert.ToInt32 throw. The method always returns 1.
        /// </summary>
        private int LoadListMover2() {
            this.listMover2.ucListLeft.Items.Clear();
            this.listMover2.ucListRight.Items.Clear();

            foreach (DataRow row in this.MyModuleForm.dtCategories.Rows) {
                string name = row["CatName"].ToString();
                int key = (int)row["CatKey"];

                bool isInRight = false;
                foreach (string f in Properties.Settings.Default.Fltr170_Categ) {
                    if (Convert.ToInt32(f) == key) {
                        LstItem xlstVal = new LstItem(name, "", key);
                        this.listMover2.ucListRight.Items.Add(xlstVal);
                        isInRight = true;
                        break;
                    }
                }

                if (!isInRight) {
                    LstItem xlstVal = new LstItem(name, "", key);
                    this.listMover2.ucListLeft.Items.Add(xlstVal);
                }
            }
            return 1;
        }

        /// <summary>
        /// Works the same way as LoadListMover2, using disposition rows and Fltr170_Dispo.
        /// </summary>
        private int LoadListMover3() {
            this.listMover3.ucListLeft.Items.Clear();
            this.listMover3.ucListRight.Items.Clear();

            foreach (DataRow row in this.MyModuleForm.dtDispositions.Rows) {
                string name = row["DispoName"].ToString();
                int key = (int)row["DispoKey"];

                bool isInRight = false;
                foreach (string f in Properties.Settings.Default.Fltr170_Dispo) {
                    if (Convert.ToInt32(f) == key) {
                        LstItem xlstVal = new LstItem(name, "", key);
                        this.listMover3.ucListRight.Items.Add(xlstVal);
                        isInRight = true;
                        break;
                    }
                }

                if (!isInRight) {
                    LstItem xlstVal = new LstItem(name, "", key);
                    this.listMover3.ucListLeft.Items.Add(xlstVal);
                }
            }
            return 1;
        }

        /// <summary>
        /// Persists every filter and always returns 1, so the ret &gt; 0 checks in Apply and OK
        /// always pass.
        /// </summary>
        private int Save() //Save data
        {
            System.DateTime tmpStart = new DateTime(1900, 1, 1);
            System.DateTime tmpEnd = new DateTime(2100, 1, 1);

            Properties.Settings.Default.Fltr170_Status = ((LstItem)this.cmb0.SelectedItem).intValue;

            // Stores a picked date only if it is checked and within the same year range that
            // LoadData accepts; otherwise the open bound is stored. For example, an unchecked From
            // picker stores 1900-01-01.
            if (this.dat1a.Checked && this.dat1a.Value.Year >= 1901) {
                Properties.Settings.Default.Fltr170_OrigDtFrom = this.dat1a.Value;
            }else{
                Properties.Settings.Default.Fltr170_OrigDtFrom = tmpStart;
            }
            if (this.dat1b.Checked && this.dat1b.Value.Year <= 2099) {
                Properties.Settings.Default.Fltr170_OrigDtTo = this.dat1b.Value;
            } else {
                Properties.Settings.Default.Fltr170_OrigDtTo = tmpEnd;
            }

	        // The list is cleared before it is refilled, so keys moved back to the left list are
	        // dropped. Only the right-hand items are stored.
	        Properties.Settings.Default.Fltr170_Categ.Clear();
                foreach (LstItem it in this.listMover2.ucListRight.Items) {
                    Properties.Settings.Default.Fltr170_Categ.Add(it.intValue.ToString());
                }

	        Properties.Settings.Default.Fltr170_Dispo.Clear();
                foreach (LstItem it in this.listMover3.ucListRight.Items) {
                    Properties.Settings.Default.Fltr170_Dispo.Add(it.intValue.ToString());
                }

            // Without this call the changed values last only for the current run.
            Properties.Settings.Default.Save();

            return 1;
        }

        /// <summary>
        /// Registered for the combo, the date pickers and both list movers.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e) {
            if (this.isLoading) {
                return;
            }
            this.isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e) {
            // While GlobCnst.isLodngBar is set, the click does nothing.
            if (GlobCnst.isLodngBar) {
                return;
            }
            int ret;
            ret = Save();
            if (ret > 0) {
                this.isDataChanged = false;
                btnApply.Enabled = false;

                // The grid reloads only when Fltr170_isApply is true.
                if (Properties.Settings.Default.Fltr170_isApply){
                    this.MyModuleForm.LoadGrid171(-100);
                }
            }
            btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (GlobCnst.isLodngBar) {
                return;
            }
            // Apply is re-enabled when caption mode ends, so OK can save even when no filter
            // changed.
            if (this.isDataChanged || btnApply.Enabled) {
                int ret;
                ret = Save();
                if (ret > 0) {
                    if (Properties.Settings.Default.Fltr170_isApply) {
                        this.MyModuleForm.LoadGrid171(-100);
                    }
                    this.Close();
                } else {
                    return; //DO NOT CLOSE THE FORM
                }
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Removes the static subscriptions so the closed form no longer receives caption events;
        /// any exception from focusing the parent is swallowed.
        /// </summary>
        private void frm170Filter_FormClosed(object sender, FormClosedEventArgs e) {
            UcLblCaptions.evtStartCaptionMode -= this.CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= this.CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= this.CaptionsEndEvnt;
            try {
                this.MyModuleForm.MdiParent.Focus();
            } catch {
            }
        }

        /// <summary>
        /// Caption mode disables all three buttons. When it ends, CaptionsEndEvnt enables all of
        /// them, including Apply, whatever isDataChanged is.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName) {
            if (retFormName != this.formName) {
                return;
            }
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName) {
            if (retFormName != this.formName) {
                return;
            }
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Refreshes the window title after captions are saved, since lbFrmTit may have new text.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName) {
            if (retFormName != this.formName) {
                return;
            }
            this.Text = "      " + this.lbFrmTit.Text;
            this.Invalidate();
        }
    }
}
