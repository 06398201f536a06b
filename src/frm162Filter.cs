/*
 * Edits the personnel filter kept in application settings: one status value and a collection of
 * department key strings. The constructor builds a hidden loading bar and the caption list and
 * subscribes to static caption-mode events. Load places the window against MyModuleForm's MDI
 * parent, loads the captions, then fills the controls from Settings under the _isLoading guard.
 * Apply and OK write the settings through Save and reload the module grid only when
 * Fltr162_isApply is set, and FormClosed removes the static handlers. MyModuleForm must be
 * assigned before the form loads, because Load and LoadData read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Filter setup of module 162 (personnel), which DtFilter opens: the status (All, ACTIVE,
    /// INACTIVE, as frm162Data names Status 1 and 0) and the departments to include. Written to
    /// Fltr162_Status (-1 = all) and Fltr162_Dept (empty = all); the grid reloads on Apply/OK
    /// while Fltr162_isApply.
    /// </summary>
    public partial class frm162Filter : Form
    {
        /// <summary>
        /// Set by ControlChanged after a user edit and cleared by a successful Apply; OK saves only
        /// when this or btnApply.Enabled is true.
        /// </summary>
        private bool _isDataChanged;
        /// <summary>
        /// True while Load runs, so the SelectedIndexChanged events raised by LoadData's own
        /// selections do not enable Apply.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// The caption events are static and reach every subscribed form, so each handler compares
        /// the name it receives with this one.
        /// </summary>
        private String _formName = "162Filter";

        private List<Lbl> Captions;
        public frm162aModule MyModuleForm;
        public UserControls.LodBar LodBar1;

        public frm162Filter()
        {
            InitializeComponent();
            LodBar1 = new UserControls.LodBar();
            Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new Point((Width / 2) - 95, Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These handlers are removed in FormClosed; otherwise the static events would keep
            // referencing and calling this closed form.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;

            _isDataChanged = false;
            _isLoading = false;
            // Apply stays disabled until ControlChanged runs outside loading.
            btnApply.Enabled = false;
            Grp0.TabIndex = 1000;
            lb0a.TabIndex = 1001;
            cmb0.TabIndex = 1002;
            Grp1.TabIndex = 1010;
            listMover1.TabIndex = 1011;

            Captions = new List<Lbl>();
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 2, false));
            Captions.Add(new Lbl(lb0a, lb0a, 3, false));
            Captions.Add(new Lbl(lb1a, lb1a, 5, false));
            Captions.Add(new Lbl(lb1b, lb1b, 6, false));
            Captions.Add(new Lbl(btnOk, txBtnOk, 7, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 8, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 9, true));
            // Each text box's colours are recorded before it is made read-only, and boxes whose
            // IsHide is set are hidden.
            foreach (Lbl cap in Captions)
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

        private void frm162Filter_Load(object sender, EventArgs e)
        {
            _isLoading = true;
            // Offsets the dialog by 40% of the parent's width and 25% of its height; for example,
            // a parent at X 100 with width 1000 gives Left 500.
            Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.40);
            Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 160, "162Filter", LodBar1);
            // Set after LoadParentData, so the title uses the caption loaded into lbFrmTit.
            Text = "      " + lbFrmTit.Text;
            LoadData();
            _isLoading = false;
        }

        private void LoadData()
        {
            cmb0.Items.Clear();
            cmb0.Items.Add(new LstItem("All", "", -1));
            cmb0.Items.Add(new LstItem("ACTIVE", "", 1));
            cmb0.Items.Add(new LstItem("INACTIVE", "", 0));
            // All stays selected when the stored status matches none of the three values.
            cmb0.SelectedIndex = 0;
            for (int i = 0; i < cmb0.Items.Count; i++)
            {
                if (((LstItem)cmb0.Items[i]).intValue == Settings.Default.Fltr162_Status)
                {
                    cmb0.SelectedIndex = i;
                }
            }
            LoadListMover1();
        }

        private int LoadListMover1()
        {
            listMover1.ucListLeft.Items.Clear();
            listMover1.ucListRight.Items.Clear();
            foreach (System.Data.DataRow row in MyModuleForm.dtDepartments.Rows)
            {
                // The cast requires DepartKey to hold an int; any other type throws here.
                LstItem lstItem = new LstItem(row["DepartName"].ToString(), "", (int)row["DepartKey"]);
                // A department goes to the right (included) list when its key string is in
                // Fltr162_Dept. An empty collection puts every department on the left, which
                // ApplyFilter treats as all departments.
                if (Settings.Default.Fltr162_Dept.Contains(lstItem.intValue.ToString()))
                {
                    listMover1.ucListRight.Items.Add(lstItem);
                }
                else
                {
                    listMover1.ucListLeft.Items.Add(lstItem);
                }
            }
            return 1;
        }

        private int Save()
        {
            // SelectedItem is set because LoadData always selects an index and the list is
            // drop-down only.
            Settings.Default.Fltr162_Status = ((LstItem)cmb0.SelectedItem).intValue;
            // Rebuilt from the right list, so departments moved back to the left drop out of the
            // filter.
            Settings.Default.Fltr162_Dept.Clear();
            foreach (LstItem lstitem in listMover1.ucListRight.Items)
            {
                Settings.Default.Fltr162_Dept.Add(lstitem.intValue.ToString());
            }
            Settings.Default.Save();
            return 1;
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }
            _isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while GlobCnst.isLodngBar is set.
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            if (Save() > 0)
            {
                _isDataChanged = false;
                btnApply.Enabled = false;
                // With the filter off, the saved settings take effect only when the grid next
                // loads with it on.
                if (Settings.Default.Fltr162_isApply)
                {
                    MyModuleForm.LoadGrid1621(-100);
                }
                btnOk.Focus();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
            {
                return;
            }
            // btnApply.Enabled can also be true after CaptionsEndEvnt, so OK saves in that case
            // too.
            if (_isDataChanged || btnApply.Enabled)
            {
                if (Save() > 0)
                {
                    if (Settings.Default.Fltr162_isApply)
                    {
                        MyModuleForm.LoadGrid1621(-100);
                    }
                    Close();
                }
                return;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm162Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            // Any exception from focusing the parent is ignored, so closing still completes.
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
            if (retFormName != _formName)
            {
                return;
            }
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != _formName)
            {
                return;
            }
            // Apply is enabled even when nothing changed, so a following OK saves the current
            // choices.
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != _formName)
            {
                return;
            }
            // Refreshes the title from the caption just saved, with the same padding Load uses.
            Text = "      " + lbFrmTit.Text;
            Invalidate();
        }
    }
}
