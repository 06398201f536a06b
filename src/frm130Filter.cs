/*
 * Edits the saved filter settings for a module form. The constructor builds the Captions list and
 * subscribes to the static UcLblCaptions events. Load places the dialog relative to the MDI
 * parent, hands the captions to ucLblCaptions1, and fills the controls from Settings.Default
 * through LoadData, with isLoading set. User edits raise ControlChanged, which enables Apply.
 * Apply and OK write the values back through Save and may reload the module grid. MyModuleForm
 * must be assigned before the form loads, and FormClosed removes the static event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ixnolix.Properties;
using ixnolix.UserControls;

namespace ixnolix {
    public partial class frm130Filter : Form {
        #region Private Fields

        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; OK saves only when this flag
        /// or the Apply button is on.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// True while Load fills the controls, so the change events raised by that filling do not
        /// mark the form dirty.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Pairs each control with its caption text box and numeric id; handed to ucLblCaptions1
        /// during Load.
        /// </summary>
        private List<Lbl> Captions;
        /// <summary>
        /// Caption events carry a form name, and handlers ignore any that differ from this value,
        /// which matches the name passed to LoadParentData.
        /// </summary>
        private string formName = "130Filter";

        #endregion

        #region Public Fields

        /// <summary>
        /// Supplies MdiParent, dtLabels, dtParts and LoadGrid131; Load dereferences it, so the
        /// opener must set it before showing the form.
        /// </summary>
        public frm130aModule MyModuleForm;
        public LodBar LodBar1;

        #endregion

        #region Public Constructors

        public frm130Filter() {
            InitializeComponent();
            LodBar1 = new LodBar();
            Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Places the bar 95 pixels left of centre and a third of the way down; a
            // 500-pixel-wide form gives x = 155.
            LodBar1.Location = new System.Drawing.Point(Width / 2 - 95, Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These are static events, so they hold a reference to this form until FormClosed
            // unsubscribes; without that, handlers would keep firing for a closed form.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;

            isDataChanged = false;
            isLoading = false;
            // Apply stays disabled until ControlChanged reports a user edit.
            btnApply.Enabled = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            //TAB INDEXES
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

            // Tab order follows the values, not the order of assignment, so Grp6 (1060) still
            // comes after Grp5 (1050).
            Grp4.TabIndex = 1040;
            listMover4.TabIndex = 1041;

            Grp5.TabIndex = 1050;
            cmb5.TabIndex = 1051;

            Captions = new List<Lbl>();

            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));

            Captions.Add(new Lbl(Grp2, lbG2, 2, true));
            Captions.Add(new Lbl(Grp3, lbG3, 3, true));
            Captions.Add(new Lbl(Grp4, lbG4, 4, true));
            Captions.Add(new Lbl(Grp5, lbG5, 105, true));
            Captions.Add(new Lbl(Grp6, lbG6, 106, true));

            Captions.Add(new Lbl(lblInf1, lblInf1, 5, false));
            Captions.Add(new Lbl(lb0a, lb0a, 6, false));
            Captions.Add(new Lbl(lb1a, lb1a, 7, false));

            Captions.Add(new Lbl(lb2a, lb2a, 8, false));
            Captions.Add(new Lbl(lb2b, lb2b, 9, false));
            Captions.Add(new Lbl(lb3a, lb3a, 10, false));
            Captions.Add(new Lbl(lb3b, lb3b, 11, false));
            Captions.Add(new Lbl(lb4a, lb4a, 12, false));

            Captions.Add(new Lbl(lb4b, lb4b, 13, false));

            Captions.Add(new Lbl(lb5a, lb5a, 114, false));

            Captions.Add(new Lbl(lb6a, lb6a, 115, false));
            Captions.Add(new Lbl(lb6b, lb6b, 116, false));

            Captions.Add(new Lbl(btnOk, txBtnOk, 14, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 15, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 16, true));

            // Records each text box's original colours before caption mode can change them, and
            // makes every caption box read-only.
            foreach (Lbl instance in Captions) {
                instance.FrColor = instance.Txbox.ForeColor;
                instance.BcgColor = instance.Txbox.BackColor;
                instance.Txbox.ReadOnly = true;
                if (instance.IsHide)
                    instance.Txbox.Visible = false;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Writes every control back to Settings.Default and persists it. An unchecked picker, or
        /// one outside 1901–2099, is stored as 1900-01-01 (from) or 2100-01-01 (to). LoadData reads
        /// these sentinels back as unchecked. For example, with dat2a unchecked, OrigDtFrom becomes
        /// 1900-01-01, and the next load sees year 1900 &lt; 1901 and clears dat2a. The method
        /// returns 1 on every path.
        /// </summary>
        private int Save() {
            DateTime dtMin = new DateTime(1900, 1, 1);
            DateTime dtMax = new DateTime(2100, 1, 1);

            Settings.Default.Fltr130_Type = ((LstItem)cmb0.SelectedItem).intValue;
            Settings.Default.Fltr130_Status = ((LstItem)cmb1.SelectedItem).intValue;
            Settings.Default.Fltr130_FlUpStatus = ((LstItem)cmb5.SelectedItem).intValue;

            if (!dat2a.Checked || dat2a.Value.Year < 1901)
                Settings.Default.Fltr130_OrigDtFrom = dtMin;
            else
                Settings.Default.Fltr130_OrigDtFrom = dat2a.Value;

            if (!dat2b.Checked || dat2b.Value.Year > 2099)
                Settings.Default.Fltr130_OrigDtTo = dtMax;
            else
                Settings.Default.Fltr130_OrigDtTo = dat2b.Value;

            if (!dat3a.Checked || dat3a.Value.Year < 1901)
                Settings.Default.Fltr130_DueDtFrom = dtMin;
            else
                Settings.Default.Fltr130_DueDtFrom = dat3a.Value;

            if (!dat3b.Checked || dat3b.Value.Year > 2099)
                Settings.Default.Fltr130_DueDtTo = dtMax;
            else
                Settings.Default.Fltr130_DueDtTo = dat3b.Value;

            if (!dat6a.Checked || dat6a.Value.Year < 1901)
                Settings.Default.Fltr130_FlUpDueDtFrom = dtMin;
            else
                Settings.Default.Fltr130_FlUpDueDtFrom = dat6a.Value;

            if (!dat6b.Checked || dat6b.Value.Year > 2099)
                Settings.Default.Fltr130_FlUpDueDtTo = dtMax;
            else
                Settings.Default.Fltr130_FlUpDueDtTo = dat6b.Value;

            // The part filter is rebuilt from the right-hand list only, storing each key as a
            // string.
            Settings.Default.Fltr130_Part.Clear();
            foreach (LstItem li in listMover4.ucListRight.Items)
                Settings.Default.Fltr130_Part.Add(li.intValue.ToString());

            Settings.Default.Save();
            return 1;
        }

        /// <summary>
        /// Fills the three combos with fixed items valued 0, 1 and 2, then selects the item whose
        /// value equals the stored setting. For example, Fltr130_Status = 2 leaves i = 2 and
        /// selects CLOSED; a stored value outside 0–2 leaves no selection. Date pickers are then
        /// set from the stored dates, and the part lists are rebuilt last.
        /// </summary>
        private void LoadData() {
            cmb0.Items.Clear();
            cmb0.Items.Add(new LstItem("All", "", 0));
            cmb0.Items.Add(new LstItem("CORRECTIVE", "", 1));
            cmb0.Items.Add(new LstItem("PREVENTIVE", "", 2));
            int i = 0;
            foreach (LstItem li in cmb0.Items) {
                if (Settings.Default.Fltr130_Type == li.intValue) {
                    cmb0.SelectedIndex = i;
                    break;
                }
                i++;
            }

            cmb1.Items.Clear();
            cmb1.Items.Add(new LstItem("All", "", 0));
            cmb1.Items.Add(new LstItem("OPEN", "", 1));
            cmb1.Items.Add(new LstItem("CLOSED", "", 2));
            i = 0;
            foreach (LstItem li in cmb1.Items) {
                if (Settings.Default.Fltr130_Status == li.intValue) {
                    cmb1.SelectedIndex = i;
                    break;
                }
                i++;
            }

            cmb5.Items.Clear();
            cmb5.Items.Add(new LstItem("All", "", 0));
            cmb5.Items.Add(new LstItem("OPEN", "", 1));
            cmb5.Items.Add(new LstItem("CLOSED", "", 2));
            i = 0;
            foreach (LstItem li in cmb5.Items) {
                if (Settings.Default.Fltr130_FlUpStatus == li.intValue) {
                    cmb5.SelectedIndex = i;
                    break;
                }
                i++;
            }

            // The year tests mirror Save's sentinels, so a stored 1900 or 2100 date shows as an
            // unchecked picker instead of a value.
            if (Settings.Default.Fltr130_OrigDtFrom.Year < 1901)
                dat2a.Checked = false;
            else
                dat2a.Value = Settings.Default.Fltr130_OrigDtFrom;

            if (Settings.Default.Fltr130_OrigDtTo.Year > 2099)
                dat2b.Checked = false;
            else
                dat2b.Value = Settings.Default.Fltr130_OrigDtTo;

            if (Settings.Default.Fltr130_DueDtFrom.Year < 1901)
                dat3a.Checked = false;
            else
                dat3a.Value = Settings.Default.Fltr130_DueDtFrom;

            if (Settings.Default.Fltr130_DueDtTo.Year > 2099)
                dat3b.Checked = false;
            else
                dat3b.Value = Settings.Default.Fltr130_DueDtTo;

            if (Settings.Default.Fltr130_FlUpDueDtFrom.Year < 1901)
                dat6a.Checked = false;
            else
                dat6a.Value = Settings.Default.Fltr130_FlUpDueDtFrom;

            if (Settings.Default.Fltr130_FlUpDueDtTo.Year > 2099)
                dat6b.Checked = false;
            else
                dat6b.Value = Settings.Default.Fltr130_FlUpDueDtTo;

            LoadListMover4();
        }

        /// <summary>
        /// Puts each row of MyModuleForm.dtParts in the right list if its PartKey appears among the
        /// stored part keys, otherwise in the left list. Both lists are cleared first, so repeated
        /// calls do not duplicate items. PartKey is cast directly to int, and stored strings go
        /// through Convert.ToInt32.
        /// </summary>
        private int LoadListMover4() {
            listMover4.ucListLeft.Items.Clear();
            listMover4.ucListRight.Items.Clear();

            foreach (DataRow dtr in MyModuleForm.dtParts.Rows) {
                string hdstr2 = dtr["PartName"].ToString();
                int hdint2 = (int)dtr["PartKey"];
                bool isFind = false;

                foreach (string stri in Settings.Default.Fltr130_Part) {
                    if (Convert.ToInt32(stri) == hdint2) {
                        LstItem li = new LstItem(hdstr2, "", hdint2);
                        listMover4.ucListRight.Items.Add(li);
                        isFind = true;
                        break;
                    }
                }

                if (!isFind) {
                    LstItem li = new LstItem(hdstr2, "", hdint2);
                    listMover4.ucListLeft.Items.Add(li);
                }
            }
            return 1;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Does nothing while the global loading flag is set. After a save it clears the dirty
        /// state and reloads the module grid only when Fltr130_isApply is on. Focus then moves to
        /// OK.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            if (GlobCnst.isLodngBar) return;
            int sav = Save();
            if (sav > 0) {
                isDataChanged = false;
                btnApply.Enabled = false;
                if (Settings.Default.Fltr130_isApply)
                    MyModuleForm.LoadGrid131(-100);
            }
            btnOk.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Saves only when there are unsaved edits. When there are none, it just closes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            if (GlobCnst.isLodngBar) return;

            if (isDataChanged || btnApply.Enabled) {
                int sav = Save();
                if (sav > 0) {
                    if (Settings.Default.Fltr130_isApply)
                        MyModuleForm.LoadGrid131(-100);

                    Close();
                }
                else return;
            }

            Close();
        }

        /// <summary>
        /// Ends caption mode for this form by re-enabling all three buttons. Apply is enabled even
        /// when nothing was edited.
        /// </summary>
        private void CaptionsEndEvnt(string retFormName) {
            if (retFormName != formName) return;

            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Refreshes the window title from the possibly edited title caption, using the same
        /// six-space prefix as Load.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName) {
            if (retFormName != formName) return;
            Text = "      " + lbFrmTit.Text;
            Invalidate();
        }

        /// <summary>
        /// Disables the buttons while caption editing runs on this form, so filters cannot be saved
        /// or the form closed mid-edit.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName) {
            if (retFormName != formName) return;

            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Shared handler for combo selection, date value and listMover4 click events.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e) {
            if (isLoading) return;
            isDataChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Removes the static event handlers added in the constructor. The focus call's exceptions
        /// are swallowed, so closing still completes if MyModuleForm or its parent is unavailable.
        /// </summary>
        private void frm130Filter_FormClosed(object sender, FormClosedEventArgs e) {
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            try {
                MyModuleForm.MdiParent.Focus();
            }
            catch {
            }
        }

        /// <summary>
        /// Places the dialog 30% across and 25% down the MDI parent. A parent at (100, 50) sized
        /// 1000×800 gives Left 400 and Top 250. Captions are loaded before the title is read, so
        /// the title reflects lbFrmTit's loaded text.
        /// </summary>
        private void frm130Filter_Load(object sender, EventArgs e) {
            isLoading = true;
            Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 130, "130Filter", LodBar1);

            Text = "      " + lbFrmTit.Text;
            LoadData();
            // Cleared only after LoadData, so edits from here on enable Apply.
            isLoading = false;
        }
        #endregion
    }
}
