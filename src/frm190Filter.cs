/*
 * Edits a saved filter for a module form: a status choice, an optional date range and a set of
 * chosen categories, all kept in application Settings. On load the form places itself over the
 * module form's MDI parent, fills its captions through the caption control, then copies Settings
 * into the controls while isLoading is set so the change handler ignores those writes. Any later
 * user change enables Apply. Apply and OK write the controls back through Save and, when
 * Fltr190_isApply is set, ask the module form to reload its grid. MyModuleForm must be assigned
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;
using ixnolix.UserControls;

namespace ixnolix
{
    public class frm190Filter : Form
    {
        /// <summary>
        /// Passed to the caption loader and compared with the name carried by each caption event,
        /// so this form reacts only to caption broadcasts meant for it.
        /// </summary>
        string formName = "190Filter";
        /// <summary>
        /// Set by ControlChanged and cleared after a successful Apply; OK saves when this or an
        /// enabled Apply shows unsaved edits.
        /// </summary>
        bool isDataChanged;
        /// <summary>
        /// True only while Load runs, so values set in code do not count as user edits.
        /// </summary>
        bool isLoading;
        List<Lbl> Captions;
        /// <summary>
        /// The opener must set this before showing the form: Load and FormClosed read its
        /// MdiParent, and the loaders read its dtLabels and dtCategories.
        /// </summary>
        public frm190aModule MyModuleForm;
        public ixnolix.UserControls.LodBar LodBar1;

        private IContainer components;
        private Button btnCancel;
        private Button btnApply;
        private xpGroupBox Grp2;
        private Timer timer1;
        private DateTimePicker dat1b;
        private ListMover listMover2;
        private xpGroupBox Grp1;
        private xpGroupBox Grp0;
        private ComboBox cmb0;
        private Button btnOk;
        private DateTimePicker dat1a;
        private TextBox lblInf1;
        private TextBox lbG0;
        private TextBox lb0a;
        private TextBox lbG1;
        private TextBox lb1b;
        private TextBox lb1a;
        private TextBox lb2b;
        private TextBox lbG2;
        private TextBox lb2a;
        private TextBox txBtnCancel;
        private TextBox txBtnOk;
        private TextBox txBtnApply;
        private UcLblCaptions ucLblCaptions1;
        private TextBox lbFrmTit;

        public frm190Filter()
        {
            InitializeComponent();

            LodBar1 = new LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Placed 95 pixels left of the horizontal centre and a third of the way down, using
            // the size the form has when it is built.
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static, so the handlers keep this form referenced until Dispose
            // removes them.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            isDataChanged = false;
            isLoading = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();
            btnApply.Enabled = false;

            Grp0.TabIndex = 1000;
            cmb0.TabIndex = 1001;

            Grp1.TabIndex = 1010;
            dat1a.TabIndex = 1011;
            dat1b.TabIndex = 1012;

            Grp2.TabIndex = 1020;
            listMover2.TabIndex = 1021;

            // STARTS CAPTIONS
            Captions = new List<Lbl>();
            // Each entry pairs a control with the text box that holds its caption. The loop below
            // hides the text box of each entry whose IsHide is set.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 20, true));
            Captions.Add(new Lbl(Grp0, lbG0, 0, true));
            Captions.Add(new Lbl(Grp1, lbG1, 1, true));
            Captions.Add(new Lbl(Grp2, lbG2, 2, true));
            Captions.Add(new Lbl(lblInf1, lblInf1, 3, false));

            Captions.Add(new Lbl(lb0a, lb0a, 4, false));

            Captions.Add(new Lbl(lb1a, lb1a, 5, false));
            Captions.Add(new Lbl(lb1b, lb1b, 6, false));

            Captions.Add(new Lbl(lb2a, lb2a, 7, false));
            Captions.Add(new Lbl(lb2b, lb2b, 8, false));

            Captions.Add(new Lbl(btnOk, txBtnOk, 9, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 10, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 11, true));
            // Keeps each text box's starting colours on its entry and makes it read-only.
            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;

                if (c.IsHide) c.Txbox.Visible = false;
            }
        }

        private void frm190Filter_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // Place form
            this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
            this.Top = MyModuleForm.MdiParent.Location.Y + Convert.ToInt32(MyModuleForm.MdiParent.Height * 0.25);

            // Load Captions
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // This must run before the title is set, because the title is built from
            // lbFrmTit.Text, which this call fills.
            ucLblCaptions1.LoadParentData(false, true, 190, formName, LodBar1);

            this.Text = "      " + lbFrmTit.Text;

            LoadData();

            isLoading = false;
        }
        private void LoadData()
        {
            // Load cmb0
            // ------------------------------------------------------------------------------------
            cmb0.Items.Clear();
            cmb0.Items.Add(new LstItem("All",    "", 0));
            cmb0.Items.Add(new LstItem("OPEN",   "", 1));
            cmb0.Items.Add(new LstItem("CLOSED", "", 2));

            // Selects the item whose intValue matches the stored status. If no item matches,
            // nothing is selected, because Clear reset the selection.
            int i = 0;
            foreach (LstItem li in cmb0.Items)
            {
                if (Settings.Default.Fltr190_Status == li.intValue)
                {
                    cmb0.SelectedIndex = i;
                    break;
                }
                i++;
            }


            // Load dates
            // ------------------------------------------------------------------------------------
            DateTime d1 = Settings.Default.Fltr190_OrigDtFrom;
            // Save stores 1900-01-01 when there is no lower bound, so any year before 1901 is read
            // back as an unchecked picker.
            if (d1.Year < 1901)
            {
                dat1a.Checked = false;
            }
            else
            {
                dat1a.Value = Settings.Default.Fltr190_OrigDtFrom;
            }

            // Save likewise stores 2100-01-01 when there is no upper bound, so any year after 2099
            // unchecks the picker.
            if (Settings.Default.Fltr190_OrigDtTo.Year > 2099)
            {
                dat1b.Checked = false;
            }
            else
            {
                dat1b.Value = Settings.Default.Fltr190_OrigDtTo;
            }

            // Load Category List
            // ------------------------------------------------------------------------------------
            LoadListMover2();
        }
        /// <summary>
        /// Sorts every row of dtCategories into the right list if its CatKey is in Fltr190_Categ,
        /// and into the left list otherwise. For example, stored {"3","7"} and keys 3, 5 and 7 put
        /// 3 and 7 on the right and 5 on the left. Always returns 1.
        /// </summary>
        private int LoadListMover2()
        {
            listMover2.ucListLeft.Items.Clear();
            listMover2.ucListRight.Items.Clear();

            foreach (DataRow dtRow in MyModuleForm.dtCategories.Rows)
            {
                string txt1 = dtRow["CatName"].ToString();
                int L2_key = (int)dtRow["CatKey"];

                bool bFound = false;  

                // Convert.ToInt32 throws on a stored string that is not a number.
                foreach (string stringn in Settings.Default.Fltr190_Categ)
                    if (Convert.ToInt32(stringn) == L2_key)
                    {
                         LstItem isl7 = new LstItem(txt1, "", L2_key);
                         listMover2.ucListRight.Items.Add(isl7);
                        bFound = true;
                        break;
                    } 

                if (!bFound)
                {
                    LstItem isl8 = new LstItem(txt1, "", L2_key);
                    listMover2.ucListLeft.Items.Add(isl8);
                }
            }

            return 1;
        }
   
        /// <summary>
        /// Writes every control back to Settings and persists them. Always returns 1.
        /// </summary>
        private int Save()
        {
            DateTime dt1 = new DateTime(1900, 1,  1);
            DateTime dt2 = new DateTime(2100, 1,  1);

            Settings.Default.Fltr190_Status = ((LstItem)cmb0.SelectedItem).intValue;

            // An unchecked picker, or a year before 1901, stores the 1900-01-01 marker that
            // LoadData reads back as "no lower bound".
            if (dat1a.Checked && dat1a.Value.Year >= 1901)
            {
                Settings.Default.Fltr190_OrigDtFrom = dat1a.Value;
            }
            else
            {
                Settings.Default.Fltr190_OrigDtFrom = dt1;
            }

            // An unchecked picker, or a year after 2099, stores the 2100-01-01 marker that
            // LoadData reads back as "no upper bound".
            if (dat1b.Checked && dat1b.Value.Year <= 2099)
            {
                Settings.Default.Fltr190_OrigDtTo = dat1b.Value;
            }
            else
            {
                Settings.Default.Fltr190_OrigDtTo = dt2;
            }
  
            // Save Selected Categories
            Settings.Default.Fltr190_Categ.Clear();
            foreach (LstItem isl in listMover2.ucListRight.Items)
            {
                Settings.Default.Fltr190_Categ.Add(isl.intValue.ToString());
            }
            // Until this call the changes exist only in memory for this run.
            Settings.Default.Save();

            return 1;
        }
        /// <summary>
        /// Wired to the combo's SelectedIndexChanged, both pickers' ValueChanged and the list
        /// mover's Click.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            isDataChanged = true;
            btnApply.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while GlobCnst.isLodngBar is set.
            if (GlobCnst.isLodngBar) return;

            int ret = Save();
            if (ret > 0)
            {
                isDataChanged = false;
                btnApply.Enabled = false;

                // The grid reloads only when Fltr190_isApply is set; otherwise the new filter is
                // only stored.
                if (Settings.Default.Fltr190_isApply)
                {
                    MyModuleForm.LoadGrid191(-100);
                }
            }
            btnOk.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;

            // Save the data
            if (isDataChanged || btnApply.Enabled)
            {
                int ret = Save();
                if (ret > 0)
                {
                    if (Settings.Default.Fltr190_isApply)
                    {
                        MyModuleForm.LoadGrid191(-100);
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
      
        private void frm190Filter_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Gives focus back to the MDI parent. Any exception is swallowed so closing the
                // form cannot fail here.
                MyModuleForm.MdiParent.Focus();
            }
            catch
            {
            }
        }

        #region "    EVENTS - Captions                                                            "


        /// <summary>
        /// Caption editing disables all three buttons so the filter cannot be saved or closed
        /// mid-edit.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }
        /// <summary>
        /// Re-enables all three buttons, Apply included.
        /// </summary>
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the window title from the newly saved caption text and repaints.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != this.formName) return;

            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a new delegate instance works, because delegates compare equal when
                // their target and method match.
                UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
                UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
                UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls from resources and wires the change, click, Load and FormClosed
        /// handlers. Cancel carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm190Filter));
            this.btnCancel = new Button();
            this.lblInf1 = new TextBox();
            this.btnApply = new Button();
            this.timer1 = new Timer(this.components);
            this.btnOk = new Button();
            this.txBtnCancel = new TextBox();
            this.txBtnOk = new TextBox();
            this.txBtnApply = new TextBox();
            this.Grp0 = new xpGroupBox();
            this.lbG0 = new TextBox();
            this.lb0a = new TextBox();
            this.cmb0 = new ComboBox();
            this.Grp1 = new xpGroupBox();
            this.lbG1 = new TextBox();
            this.lb1b = new TextBox();
            this.lb1a = new TextBox();
            this.dat1a = new DateTimePicker();
            this.dat1b = new DateTimePicker();
            this.Grp2 = new xpGroupBox();
            this.lb2b = new TextBox();
            this.lbG2 = new TextBox();
            this.lb2a = new TextBox();
            this.listMover2 = new ListMover();
            this.ucLblCaptions1 = new UcLblCaptions();
            this.lbFrmTit = new TextBox();
            this.Grp0.SuspendLayout();
            this.Grp1.SuspendLayout();
            this.Grp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = Color.Black;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblInf1
            // 
            this.lblInf1.BackColor = Color.FromArgb(171, 201, 224);
            this.lblInf1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = Color.DarkSlateGray;
            this.lblInf1.Name = "lblInf1";
            this.lblInf1.TabStop = false;
            // 
            // btnApply
            // 
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.ForeColor = Color.Black;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.TabStop = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.ForeColor = Color.Black;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.TabStop = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // txBtnCancel
            // 
            this.txBtnCancel.BackColor = Color.Pink;
            this.txBtnCancel.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.ForeColor = Color.Black;
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.TabStop = false;
            // 
            // txBtnOk
            // 
            this.txBtnOk.BackColor = Color.Pink;
            this.txBtnOk.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.txBtnOk, "txBtnOk");
            this.txBtnOk.ForeColor = Color.Black;
            this.txBtnOk.Name = "txBtnOk";
            this.txBtnOk.TabStop = false;
            // 
            // txBtnApply
            // 
            this.txBtnApply.BackColor = Color.Pink;
            this.txBtnApply.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.txBtnApply, "txBtnApply");
            this.txBtnApply.ForeColor = Color.Black;
            this.txBtnApply.Name = "txBtnApply";
            this.txBtnApply.TabStop = false;
            // 
            // Grp0
            // 
            this.Grp0.BackgroundColor = Color.FromArgb(194, 219, 237);
            this.Grp0.Controls.Add(this.lbG0);
            this.Grp0.Controls.Add(this.lb0a);
            this.Grp0.Controls.Add(this.cmb0);
            this.Grp0.DarkInnerColor = Color.FromArgb(118, 146, 168);
            this.Grp0.DarkOuterColor = Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp0, "Grp0");
            this.Grp0.FormColor = Color.FromArgb(171, 201, 224);
            this.Grp0.LightInnerColor = Color.FromArgb(218, 234, 245);
            this.Grp0.LightOuterColor = Color.FromArgb(155, 184, 207);
            this.Grp0.Name = "Grp0";
            this.Grp0.TabStop = false;
            this.Grp0.TitleColor = Color.FromArgb(64, 104, 135);
            this.Grp0.TitleFont = new Font("Verdana", 9F, FontStyle.Bold);
            this.Grp0.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
            this.Grp0.UnderTitleLightColor = Color.FromArgb(190, 213, 229);
            // 
            // lbG0
            // 
            this.lbG0.BackColor = Color.Pink;
            this.lbG0.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lbG0, "lbG0");
            this.lbG0.ForeColor = Color.Black;
            this.lbG0.Name = "lbG0";
            this.lbG0.TabStop = false;
            this.lbG0.Tag = "";
            // 
            // lb0a
            // 
            this.lb0a.BackColor = Color.FromArgb(194, 219, 237);
            this.lb0a.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb0a, "lb0a");
            this.lb0a.ForeColor = Color.DarkSlateGray;
            this.lb0a.Name = "lb0a";
            this.lb0a.TabStop = false;
            // 
            // cmb0
            // 
            this.cmb0.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb0, "cmb0");
            this.cmb0.FormattingEnabled = true;
            this.cmb0.Name = "cmb0";
            this.cmb0.TabStop = false;
            this.cmb0.SelectedIndexChanged += new EventHandler(this.ControlChanged);
            // 
            // Grp1
            // 
            this.Grp1.BackgroundColor = Color.FromArgb(194, 219, 237);
            this.Grp1.Controls.Add(this.lbG1);
            this.Grp1.Controls.Add(this.lb1b);
            this.Grp1.Controls.Add(this.lb1a);
            this.Grp1.Controls.Add(this.dat1a);
            this.Grp1.Controls.Add(this.dat1b);
            this.Grp1.DarkInnerColor = Color.FromArgb(118, 146, 168);
            this.Grp1.DarkOuterColor = Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.FormColor = Color.FromArgb(171, 201, 224);
            this.Grp1.LightInnerColor = Color.FromArgb(218, 234, 245);
            this.Grp1.LightOuterColor = Color.FromArgb(155, 184, 207);
            this.Grp1.Name = "Grp1";
            this.Grp1.TabStop = false;
            this.Grp1.TitleColor = Color.FromArgb(64, 104, 135);
            this.Grp1.TitleFont = new Font("Verdana", 9F, FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
            this.Grp1.UnderTitleLightColor = Color.FromArgb(190, 213, 229);
            // 
            // lbG1
            // 
            this.lbG1.BackColor = Color.Pink;
            this.lbG1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lbG1, "lbG1");
            this.lbG1.ForeColor = Color.Black;
            this.lbG1.Name = "lbG1";
            this.lbG1.TabStop = false;
            this.lbG1.Tag = "";
            // 
            // lb1b
            // 
            this.lb1b.BackColor = Color.FromArgb(194, 219, 237);
            this.lb1b.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb1b, "lb1b");
            this.lb1b.ForeColor = Color.DarkSlateGray;
            this.lb1b.Name = "lb1b";
            this.lb1b.TabStop = false;
            // 
            // lb1a
            // 
            this.lb1a.BackColor = Color.FromArgb(194, 219, 237);
            this.lb1a.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb1a, "lb1a");
            this.lb1a.ForeColor = Color.DarkSlateGray;
            this.lb1a.Name = "lb1a";
            this.lb1a.TabStop = false;
            // 
            // dat1a
            // 
            resources.ApplyResources(this.dat1a, "dat1a");
            this.dat1a.Format = DateTimePickerFormat.Short;
            this.dat1a.Name = "dat1a";
            this.dat1a.ShowCheckBox = true;
            this.dat1a.TabStop = false;
            this.dat1a.ValueChanged += new EventHandler(this.ControlChanged);
            // 
            // dat1b
            // 
            resources.ApplyResources(this.dat1b, "dat1b");
            this.dat1b.Format = DateTimePickerFormat.Short;
            this.dat1b.Name = "dat1b";
            this.dat1b.ShowCheckBox = true;
            this.dat1b.TabStop = false;
            this.dat1b.ValueChanged += new EventHandler(this.ControlChanged);
            // 
            // Grp2
            // 
            this.Grp2.BackgroundColor = Color.FromArgb(194, 219, 237);
            this.Grp2.Controls.Add(this.lb2b);
            this.Grp2.Controls.Add(this.lbG2);
            this.Grp2.Controls.Add(this.lb2a);
            this.Grp2.Controls.Add(this.listMover2);
            this.Grp2.DarkInnerColor = Color.FromArgb(118, 146, 168);
            this.Grp2.DarkOuterColor = Color.FromArgb(155, 184, 207);
            resources.ApplyResources(this.Grp2, "Grp2");
            this.Grp2.FormColor = Color.FromArgb(171, 201, 224);
            this.Grp2.LightInnerColor = Color.FromArgb(218, 234, 245);
            this.Grp2.LightOuterColor = Color.FromArgb(155, 184, 207);
            this.Grp2.Name = "Grp2";
            this.Grp2.TabStop = false;
            this.Grp2.TitleColor = Color.FromArgb(64, 104, 135);
            this.Grp2.TitleFont = new Font("Verdana", 9F, FontStyle.Bold);
            this.Grp2.UnderTitleDarkColor = Color.FromArgb(180, 208, 224);
            this.Grp2.UnderTitleLightColor = Color.FromArgb(190, 213, 229);
            // 
            // lb2b
            // 
            this.lb2b.BackColor = Color.FromArgb(194, 219, 237);
            this.lb2b.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb2b, "lb2b");
            this.lb2b.ForeColor = Color.DarkSlateGray;
            this.lb2b.Name = "lb2b";
            this.lb2b.TabStop = false;
            // 
            // lbG2
            // 
            this.lbG2.BackColor = Color.Pink;
            this.lbG2.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lbG2, "lbG2");
            this.lbG2.ForeColor = Color.Black;
            this.lbG2.Name = "lbG2";
            this.lbG2.TabStop = false;
            this.lbG2.Tag = "";
            // 
            // lb2a
            // 
            this.lb2a.BackColor = Color.FromArgb(194, 219, 237);
            this.lb2a.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb2a, "lb2a");
            this.lb2a.ForeColor = Color.DarkSlateGray;
            this.lb2a.Name = "lb2a";
            this.lb2a.TabStop = false;
            // 
            // listMover2
            // 
            this.listMover2.BackColor = Color.FromArgb(194, 219, 237);
            resources.ApplyResources(this.listMover2, "listMover2");
            this.listMover2.Name = "listMover2";
            this.listMover2.Click += new EventHandler(this.ControlChanged);
            // 
            // ucLblCaptions1
            // 
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            // 
            // lbFrmTit
            // 
            this.lbFrmTit.BackColor = Color.Pink;
            this.lbFrmTit.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lbFrmTit, "lbFrmTit");
            this.lbFrmTit.ForeColor = Color.Black;
            this.lbFrmTit.Name = "lbFrmTit";
            this.lbFrmTit.TabStop = false;
            this.lbFrmTit.Tag = "";
            // 
            // frm190Filter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(171, 201, 224);
            this.Controls.Add(this.lbFrmTit);
            this.Controls.Add(this.ucLblCaptions1);
            this.Controls.Add(this.lblInf1);
            this.Controls.Add(this.Grp0);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.txBtnCancel);
            this.Controls.Add(this.Grp2);
            this.Controls.Add(this.txBtnOk);
            this.Controls.Add(this.txBtnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm190Filter";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.frm190Filter_Load);
            this.FormClosed += new FormClosedEventHandler(this.frm190Filter_FormClosed);
            this.Grp0.ResumeLayout(false);
            this.Grp0.PerformLayout();
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            this.Grp2.ResumeLayout(false);
            this.Grp2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
