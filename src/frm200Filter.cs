/*
 * Lets the user pick which measuring devices module 200 lists. InitializeComponent builds every
 * control in code, then Load reads the saved Fltr200_* settings into a status combo and two
 * ListMovers (device types and locations). Edits mark the form as changed. Apply or OK writes the
 * choices back to the settings and reloads the module's grid through LoadGrid201, where
 * frm200aModule.ApplyFilter reads them. Caption editing runs through static UcLblCaptions events,
 * which the constructor subscribes and FormClosed removes.
 */
namespace ixnolix {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ixnolix.UserControls;

    /// <summary>
    /// Filter of module 200 (measuring equipment): status (All/ACTIVE/INACTIVE), device types
    /// and locations, kept in the Fltr200_* settings. Laid out in code; otherwise as frm170Filter.
    /// </summary>
    public class frm200Filter : Form {
        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; OK saves when this or
        /// btnApply.Enabled is true.
        /// </summary>
        private bool isDataChanged;
        /// <summary>
        /// True while Load fills the controls, so that the SelectedIndexChanged raised by LoadData
        /// does not count as a user change.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Handed to ucLblCaptions1 in Load; each entry pairs a control with the text box holding
        /// its caption, and labels use the same box for both.
        /// </summary>
        private List<Lbl> Captions;
        public frm200aModule MyModuleForm;
        public LodBar LodBar1;

        /// <summary>
        /// Compared with the name the static caption events carry, because those events reach every
        /// subscribed form, not just this one.
        /// </summary>
        private string formName = "200Filter";

        private Button btnOk;
        private Button btnCancel;
        private Button btnApply;
        private TextBox txBtnOk;
        private TextBox txBtnCancel;
        private TextBox txBtnApply;
        private xpGroupBox Grp0;
        private xpGroupBox Grp1;
        private xpGroupBox Grp2;
        private TextBox lbG0;
        private TextBox lbG1;
        private TextBox lbG2;
        private TextBox lb0a;
        private TextBox lb1a;
        private TextBox lb1b;
        private TextBox lb2a;
        private TextBox lb2b;
        private ComboBox cmb0;
        private ListMover listMover1;
        private ListMover listMover2;
        private TextBox lblInf1;
        private TextBox lbFrmTit;
        private UcLblCaptions ucLblCaptions1;

        /// <summary>
        /// InitializeComponent must run first, since every later line uses the controls it creates.
        /// </summary>
        public frm200Filter() {
            this.InitializeComponent();
            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // The events are static, so these handlers keep the form reachable until
            // frm200Filter_FormClosed removes them.
            UcLblCaptions.evtStartCaptionMode += this.CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += this.CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += this.CaptionsEndEvnt;

            this.isDataChanged = false;
            this.isLoading = false;
            // Apply stays disabled until ControlChanged reports an edit.
            btnApply.Enabled = false;

            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;

            Grp1.TabIndex = 1010;
            listMover1.TabIndex = 1011;

            Grp2.TabIndex = 1020;
            listMover2.TabIndex = 1021;

            // Entries whose last argument is true (form title, group titles, button captions) have
            // their boxes hidden by the loop below.
            this.Captions = new List<Lbl> { };
            this.Captions.Add(new Lbl(this.lbFrmTit, this.lbFrmTit, 20, true));
            this.Captions.Add(new Lbl(this.Grp0, this.lbG0, 0, true));
            this.Captions.Add(new Lbl(this.Grp1, this.lbG1, 1, true));
            this.Captions.Add(new Lbl(this.Grp2, this.lbG2, 2, true));
            this.Captions.Add(new Lbl(this.lblInf1, this.lblInf1, 3, false));
            this.Captions.Add(new Lbl(this.lb0a, this.lb0a, 4, false));
            this.Captions.Add(new Lbl(this.lb1a, this.lb1a, 5, false));
            this.Captions.Add(new Lbl(this.lb1b, this.lb1b, 6, false));
            this.Captions.Add(new Lbl(this.lb2a, this.lb2a, 7, false));
            this.Captions.Add(new Lbl(this.lb2b, this.lb2b, 8, false));
            this.Captions.Add(new Lbl(this.btnOk, this.txBtnOk, 9, true));
            this.Captions.Add(new Lbl(this.btnCancel, this.txBtnCancel, 10, true));
            this.Captions.Add(new Lbl(this.btnApply, this.txBtnApply, 11, true));

            // Stores each box's starting colours and makes it read-only, so the caption text can
            // only change through ucLblCaptions1.
            foreach (Lbl c in this.Captions) {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide) {
                    c.Txbox.Visible = false;
                }
            }
        }

        private void frm200Filter_Load(object sender, EventArgs e) {
            this.isLoading = true;
            // The form opens relative to the MDI parent, offset by 30% of its width and 25% of its
            // height; for a parent at X=100 with width 1000, Left = 100 + 300 = 400. MyModuleForm
            // and its MdiParent must be set before the form is shown.
            this.Left = this.MyModuleForm.MdiParent.Location.X + Convert.ToInt32(this.MyModuleForm.MdiParent.Width * 0.3);
            this.Top = this.MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(this.MyModuleForm.MdiParent.Height * 0.25);

            // Captions load before the title is copied from lbFrmTit, so the window text shows the
            // loaded caption.
            this.ucLblCaptions1.dtLabels = this.MyModuleForm.dtLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            this.ucLblCaptions1.LoadParentData(false, true, 200, "200Filter", this.LodBar1);
            this.Text = "      " + this.lbFrmTit.Text;
            LoadData();
            this.isLoading = false;
        }

        private void LoadData() {
            this.cmb0.Items.Clear();
            // The values 0, 1 and 2 are what ApplyFilter compares with the device's Status column;
            // 0 skips the check.
            this.cmb0.Items.Add(new LstItem("All", "", 0));
            this.cmb0.Items.Add(new LstItem("ACTIVE", "", 1));
            this.cmb0.Items.Add(new LstItem("INACTIVE", "", 2));
            // Index 0 (All) stays selected when no item matches the saved status, for example a
            // saved value of 5.
            this.cmb0.SelectedIndex = 0;
            int i = 0;
            foreach (LstItem lt in this.cmb0.Items) {
                if (Properties.Settings.Default.Fltr200_Status == lt.intValue) {
                    this.cmb0.SelectedIndex = i;
                    break;
                }
                i++;
            }

            LoadListMover(this.listMover1, this.MyModuleForm.dtTypes, "TypeName", "TypeKey", Properties.Settings.Default.Fltr200_Type);
            LoadListMover(this.listMover2, this.MyModuleForm.dtLocations, "LocatName", "LocatKey", Properties.Settings.Default.Fltr200_Locat);
        }

        /// <summary>
        /// A row goes to the right list when its key is among the saved keys, otherwise to the left.
        /// </summary>
        private void LoadListMover(ListMover lm, DataTable dt, string nameCol, string keyCol, System.Collections.Specialized.StringCollection saved) {
            // Both sides are cleared first, so a repeated load cannot duplicate items.
            lm.ucListLeft.Items.Clear();
            lm.ucListRight.Items.Clear();
            foreach (DataRow row in dt.Rows) {
                int key = (int)row[keyCol];
                LstItem xlstVal = new LstItem(row[nameCol].ToString(), "", key);
                // Keys are stored in the settings as strings, so key 7 matches the saved entry
                // "7".
                if (saved.Contains(key.ToString())) {
                    lm.ucListRight.Items.Add(xlstVal);
                } else {
                    lm.ucListLeft.Items.Add(xlstVal);
                }
            }
        }

        /// <summary>
        /// Replaces the saved type and location lists with the keys on the right-hand side of each
        /// ListMover. An empty right side saves an empty collection, which ApplyFilter treats as no
        /// restriction. Always returns 1.
        /// </summary>
        private int Save() {
            Properties.Settings.Default.Fltr200_Status = ((LstItem)this.cmb0.SelectedItem).intValue;
            Properties.Settings.Default.Fltr200_Type.Clear();
            foreach (LstItem it in this.listMover1.ucListRight.Items) {
                Properties.Settings.Default.Fltr200_Type.Add(it.intValue.ToString());
            }
            Properties.Settings.Default.Fltr200_Locat.Clear();
            foreach (LstItem it in this.listMover2.ucListRight.Items) {
                Properties.Settings.Default.Fltr200_Locat.Add(it.intValue.ToString());
            }
            Properties.Settings.Default.Save();
            return 1;
        }

        /// <summary>
        /// Wired to the combo's SelectedIndexChanged and to both ListMovers' Click events.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e) {
            if (this.isLoading) {
                return;
            }
            this.isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e) {
            // Does nothing while GlobCnst.isLodngBar is set.
            if (GlobCnst.isLodngBar) {
                return;
            }
            if (Save() > 0) {
                this.isDataChanged = false;
                btnApply.Enabled = false;
                // The settings are saved either way, but the grid reloads only while the module's
                // filter is on.
                if (Properties.Settings.Default.Fltr200_isApply) {
                    this.MyModuleForm.LoadGrid201(-100);
                }
            }
            btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (GlobCnst.isLodngBar) {
                return;
            }
            // Saves only when something changed. If Save did not return a positive value, the form
            // would stay open.
            if (this.isDataChanged || btnApply.Enabled) {
                if (Save() > 0) {
                    if (Properties.Settings.Default.Fltr200_isApply) {
                        this.MyModuleForm.LoadGrid201(-100);
                    }
                } else {
                    return;
                }
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Removing the handlers here ends the subscriptions the constructor made. A failure to
        /// focus the parent is ignored.
        /// </summary>
        private void frm200Filter_FormClosed(object sender, FormClosedEventArgs e) {
            UcLblCaptions.evtStartCaptionMode -= this.CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= this.CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= this.CaptionsEndEvnt;
            try {
                this.MyModuleForm.MdiParent.Focus();
            } catch {
            }
        }

        /// <summary>
        /// While this form's captions are being edited, all three buttons are disabled.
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
            // Apply is enabled again too, so a later OK saves even when no filter value changed.
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Re-applies the title after a caption save, since the window text is a copy of lbFrmTit.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName) {
            if (retFormName != this.formName) {
                return;
            }
            this.Text = "      " + this.lbFrmTit.Text;
            this.Invalidate();
        }

        // A caption box: hidden ones (group titles, button captions) are pink, labels blend in.
        private TextBox NewCaption(string name, string text, Control parent, int x, int y, int w, bool isHidden) {
            // Boxes get a fixed height of 16 and no tab stop; the caller's parent owns the new
            // box.
            TextBox tx = new TextBox();
            tx.Name = name;
            tx.Text = text;
            tx.BorderStyle = BorderStyle.None;
            tx.BackColor = isHidden ? Color.Pink : Color.FromArgb(194, 219, 237);
            tx.ForeColor = isHidden ? Color.Black : Color.DarkSlateGray;
            tx.Location = new Point(x, y);
            tx.Size = new Size(w, 16);
            tx.TabStop = false;
            parent.Controls.Add(tx);
            return tx;
        }

        /// <summary>
        /// Groups all sit at x 12 and are 496 wide, which leaves 12-pixel margins in the 520-wide
        /// client area.
        /// </summary>
        private xpGroupBox NewGroup(string name, int y, int h) {
            xpGroupBox g = new xpGroupBox();
            g.Name = name;
            g.Location = new Point(12, y);
            g.Size = new Size(496, h);
            g.BackgroundColor = Color.FromArgb(194, 219, 237);
            g.DarkInnerColor = Color.FromArgb(118, 146, 168);
            g.DarkOuterColor = Color.FromArgb(155, 184, 207);
            g.FormColor = Color.FromArgb(171, 201, 224);
            g.LightInnerColor = Color.FromArgb(218, 234, 245);
            g.LightOuterColor = Color.FromArgb(155, 184, 207);
            g.TitleColor = Color.FromArgb(64, 104, 135);
            g.TitleFont = new Font("Verdana", 9F, FontStyle.Bold);
            g.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
            g.UnderTitleLightColor = Color.FromArgb(190, 213, 229);
            g.TabStop = false;
            this.Controls.Add(g);
            return g;
        }

        /// <summary>
        /// Changes in a ListMover are noticed only through its Click event, which calls
        /// ControlChanged.
        /// </summary>
        private ListMover NewListMover(string name, Control parent) {
            ListMover lm = new ListMover();
            lm.Name = name;
            lm.BackColor = Color.FromArgb(194, 219, 237);
            lm.Location = new Point(12, 46);
            lm.Size = new Size(472, 120);
            lm.Click += new EventHandler(this.ControlChanged);
            parent.Controls.Add(lm);
            return lm;
        }

        /// <summary>
        /// Buttons sit at y 498; the caption boxes created for them at y 502 overlap the button
        /// faces.
        /// </summary>
        private Button NewButton(string name, int x, EventHandler click) {
            Button b = new Button();
            b.Name = name;
            b.FlatAppearance.BorderSize = 0;
            b.ForeColor = Color.Black;
            b.Location = new Point(x, 498);
            b.Size = new Size(80, 24);
            b.TabStop = false;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Lays the form out top to bottom: title and caption control, info text, then the status,
        /// type and location groups, then the buttons. Load and FormClosed are wired last.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.BackColor = Color.FromArgb(171, 201, 224);
            this.ClientSize = new Size(520, 534);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm200Filter";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Measuring Equipment Filter";

            this.lbFrmTit = NewCaption("lbFrmTit", "Measuring Equipment Filter", this, 12, 4, 300, true);
            this.ucLblCaptions1 = new UcLblCaptions();
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.ucLblCaptions1.Location = new Point(448, 4);
            this.ucLblCaptions1.Size = new Size(60, 20);
            this.Controls.Add(this.ucLblCaptions1);
            this.lblInf1 = NewCaption("lblInf1", "Choose what the list shows and press Apply or OK. The filter works while the module shows FILTER ON.", this, 12, 26, 436, false);
            this.lblInf1.Multiline = true;
            this.lblInf1.Size = new Size(436, 30);
            this.lblInf1.BackColor = Color.FromArgb(171, 201, 224);

            this.Grp0 = NewGroup("Grp0", 64, 62);
            this.lbG0 = NewCaption("lbG0", "Status", this.Grp0, 8, 3, 300, true);
            this.lb0a = NewCaption("lb0a", "Status:", this.Grp0, 12, 34, 140, false);
            this.cmb0 = new ComboBox();
            this.cmb0.Name = "cmb0";
            this.cmb0.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb0.Location = new Point(156, 31);
            this.cmb0.Size = new Size(180, 21);
            this.cmb0.SelectedIndexChanged += new EventHandler(this.ControlChanged);
            this.Grp0.Controls.Add(this.cmb0);

            this.Grp1 = NewGroup("Grp1", 132, 176);
            this.lbG1 = NewCaption("lbG1", "Device Types", this.Grp1, 8, 3, 300, true);
            this.lb1a = NewCaption("lb1a", "Device types:", this.Grp1, 12, 28, 217, false);
            this.lb1b = NewCaption("lb1b", "Show only these types:", this.Grp1, 267, 28, 217, false);
            this.listMover1 = NewListMover("listMover1", this.Grp1);

            this.Grp2 = NewGroup("Grp2", 314, 176);
            this.lbG2 = NewCaption("lbG2", "Locations", this.Grp2, 8, 3, 300, true);
            this.lb2a = NewCaption("lb2a", "Locations:", this.Grp2, 12, 28, 217, false);
            this.lb2b = NewCaption("lb2b", "Show only these locations:", this.Grp2, 267, 28, 217, false);
            this.listMover2 = NewListMover("listMover2", this.Grp2);

            this.btnOk = NewButton("btnOk", 256, this.btnOk_Click);
            this.btnCancel = NewButton("btnCancel", 342, this.btnCancel_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnApply = NewButton("btnApply", 428, this.btnApply_Click);
            this.txBtnOk = NewCaption("txBtnOk", "OK", this, 256, 502, 80, true);
            this.txBtnCancel = NewCaption("txBtnCancel", "Cancel", this, 342, 502, 80, true);
            this.txBtnApply = NewCaption("txBtnApply", "Apply", this, 428, 502, 80, true);

            this.Load += new EventHandler(this.frm200Filter_Load);
            this.FormClosed += new FormClosedEventHandler(this.frm200Filter_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
