/*
 * Lets the user copy the review items of another review into the review given to the constructor.
 * The grid lists each review in the module form's dtReviews except the target, and selecting a row
 * stores its key. Enter or the clone button runs Save, which reads the target's current items from
 * t150_RevItems, appends copies of the source items, writes them back and rebuilds the module
 * form's in-memory dtRevItems. MyModuleForm must be set before Load, because Load, LoadGrid1 and
 * Save read its tables. Caption texts come through the UcLblCaptions control and its static
 * events.
 */
namespace ixnolix
{
    using ixnolix.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class frm15eClone : Form
    {
        private Button btnCancel;
        private Button btnClone;
        /// <summary>
        /// Review that receives the copied items; its own row is left out of the grid, and its
        /// database rows are the ones read and written in Save.
        /// </summary>
        private int CloneToReviewKey;
        private IContainer components;
        /// <summary>
        /// Set on closing; the polling loops in Save check it and return -1, so they stop waiting
        /// once the form is going away.
        /// </summary>
        private bool isFormClosed;
        private bool isLoading;
        /// <summary>
        /// Guards btnOpen_Click against re-entry while Save pumps messages with
        /// Application.DoEvents.
        /// </summary>
        private bool isSaving;
        public ixnolix.UserControls.LodBar LodBar1;
        public frm150aModule MyModuleForm;
        private CheckBox chkTitleOnly;
        public DataGridView Grid1;
        private Keyoti.RapidSpell.RapidSpellAsYouType rapidSpellAsYouType1;
        private UcLblCaptions ucLblCaptions1;

        private TextBox lbGrp1;

        private TextBox txBtnCancel;

        private TextBox txBtnClown;

        private TextBox hdGr13;

        private TextBox hdGr11;

        private TextBox hdGr12;

        private TextBox hdGr14;

        private TextBox lb02;

        private TextBox lb01;

        /// <summary>
        /// ReviewKey of the single selected grid row, or -100 when no row is selected; Save treats
        /// any negative value as nothing to copy.
        /// </summary>
        private int selGrid1Key = -100;
        private string formName = "frm15eClone";
        /// <summary>
        /// Supplies the RevItemKey values given to new item rows in Save.
        /// </summary>
        private Random RN = new Random();
        public List<Lbl> Captions;

        private xpGroupBox Grp1;

        public frm15eClone(int _CloneToReviewKey)
        {
            this.InitializeComponent();
            this.CloneToReviewKey = _CloneToReviewKey;
            // The caption events are static, so every open form receives them and compares the
            // form name passed in; Dispose removes these handlers.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
            this.LodBar1 = new ixnolix.UserControls.LodBar();
            this.Controls.Add(LodBar1);
            this.LodBar1.BackColor = Color.Transparent;
            this.LodBar1.Name = "LodBar1";
            this.LodBar1.Location = new Point((base.Width / 2) - 0x5f, base.Height / 3);
            this.LodBar1.Visible = false;
            this.LodBar1.BringToFront();
            this.Grp1.TabIndex = 0x406;
            this.Captions = new List<Lbl>();
            // Each Lbl ties a form control to the textbox holding its caption, a caption number,
            // and whether that textbox starts hidden.
            this.Captions.Add(new Lbl(this.Grp1, this.lbGrp1, 10, true));
            this.Captions.Add(new Lbl(this.hdGr11, this.hdGr11, 11, true));
            this.Captions.Add(new Lbl(this.hdGr12, this.hdGr12, 12, true));
            this.Captions.Add(new Lbl(this.hdGr13, this.hdGr13, 13, true));
            this.Captions.Add(new Lbl(this.hdGr14, this.hdGr14, 14, true));
            this.Captions.Add(new Lbl(this.lb01, this.lb01, 0x15, false));
            this.Captions.Add(new Lbl(this.lb02, this.lb02, 0x16, false));
            this.Captions.Add(new Lbl(this.btnClone, this.txBtnClown, 0x5b, true));
            this.Captions.Add(new Lbl(this.btnCancel, this.txBtnCancel, 0x5c, true));
            // Remembers each caption box's colors, makes it read-only and hides the ones flagged
            // IsHide.
            foreach (Lbl caption in this.Captions)
            {
                caption.FrColor = caption.Txbox.ForeColor;
                caption.BcgColor = caption.Txbox.BackColor;
                caption.Txbox.ReadOnly = true;
                if (caption.IsHide)
                {
                    caption.Txbox.Visible = false;
                }
            }
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.MultiSelect = false;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.ShowCellToolTips = false;
            if (GlobCnst.isDpiScaling)
            {
                this.Grid1.ColumnHeadersHeight = 0x18;
            }
            // Columns in order: padded number, title filling the spare width, type name, date, and
            // the hidden ReviewKey that Grid1_SelectionChanged reads from index 4.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn {
                MinimumWidth = 10,
                Width = 50,
                DefaultCellStyle = { Padding = new Padding(5, 0, 0, 0) }
            };
            this.Grid1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                MinimumWidth = 10,
                Width = 200,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            };
            this.Grid1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                MinimumWidth = 10,
                Width = 80
            };
            this.Grid1.Columns.Add(column);
            // Format "d" shows a short date, and NullValue "" shows a blank when LoadGrid1 leaves
            // the cell unset.
            column = new DataGridViewTextBoxColumn {
                MinimumWidth = 10,
                Width = 80,
                DefaultCellStyle = { Format = "d", NullValue = "" }
            };
            this.Grid1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn {
                Width = 5, // 0 throws on Mono; .NET uses MinimumWidth (5) instead
                Visible = false
            };
            this.Grid1.Columns.Add(column);
            // KeyPreview sends key presses to the form first, so Enter and Escape work whichever
            // control has focus.
            this.KeyPreview = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs Save with the loading bar shown. A positive result reloads the module form's list
        /// for the target review and closes this form; otherwise the bar is closed and the form
        /// stays open. Save also returns 1 when nothing is selected or the source has no items, so
        /// those cases close the form without copying.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Save calls Application.DoEvents, so another click or Enter can reach here mid-save;
            // the flag makes that second call return at once.
            if (this.isSaving)
            {
                return;
            }
            this.LodBar1.ShowBar();
            int saved;
            this.isSaving = true;
            try
            {
                saved = this.Save();
            }
            finally
            {
                this.isSaving = false;
            }
            if (saved > 0)
            {
                this.MyModuleForm.LoadGrid152(this.CloneToReviewKey, -100);
            }
            else
            {
                this.LodBar1.CloseBar();
                return;
            }
            this.Close();
        }

        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName == this.formName)
            {
                this.btnClone.Enabled = true;
                this.btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// After captions are saved, the grid headers are refreshed from the header caption boxes
        /// and the rows are reloaded.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName == this.formName)
            {
                this.btnClone.Enabled = true;
                this.btnCancel.Enabled = true;
                this.Grid1.Columns[0].HeaderText = this.hdGr11.Text;
                this.Grid1.Columns[1].HeaderText = this.hdGr12.Text;
                this.Grid1.Columns[2].HeaderText = this.hdGr13.Text;
                this.Grid1.Columns[3].HeaderText = this.hdGr14.Text;
                this.LoadGrid1();
            }
        }

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName == this.formName)
            {
                this.btnClone.Enabled = false;
                this.btnCancel.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Static events hold references to their handlers, so without this the form would
                // stay reachable and keep reacting after it is disposed.
                UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsStartedEvnt);
                UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(this.CaptionsSavedEvnt);
                UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(this.CaptionsEndEvnt);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm15eClone_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any Save that is still polling and turns off the application-wide wait cursor.
            this.isFormClosed = true;
            this.LodBar1.CloseBar();
            Application.UseWaitCursor = false;
        }

        private void frm15eClone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter takes the same path as the clone button, including its re-entry guard.
                this.btnOpen_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frm15eClone_Load(object sender, EventArgs e)
        {
            this.isLoading = true;
            // The captions control gets the module's label table and this form's Lbl list before
            // LoadParentData runs. The headers below read the caption boxes only after that call.
            this.ucLblCaptions1.dtLabels = this.MyModuleForm.dtLabels;
            this.ucLblCaptions1.Captions = this.Captions;
            this.ucLblCaptions1.LoadParentData(false, true, 150, "frm15eClone", this.LodBar1);
            this.Grid1.Columns[0].HeaderText = this.hdGr11.Text;
            this.Grid1.Columns[1].HeaderText = this.hdGr12.Text;
            this.Grid1.Columns[2].HeaderText = this.hdGr13.Text;
            this.Grid1.Columns[3].HeaderText = this.hdGr14.Text;
            this.LoadGrid1();
            this.isLoading = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm15eClone));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClone = new System.Windows.Forms.Button();
            this.txBtnClown = new System.Windows.Forms.TextBox();
            this.txBtnCancel = new System.Windows.Forms.TextBox();
            this.rapidSpellAsYouType1 = new Keyoti.RapidSpell.RapidSpellAsYouType(this.components);
            this.chkTitleOnly = new System.Windows.Forms.CheckBox();
            this.lb02 = new System.Windows.Forms.TextBox();
            this.lb01 = new System.Windows.Forms.TextBox();
            this.ucLblCaptions1 = new ixnolix.UcLblCaptions();
            this.Grp1 = new ixnolix.UserControls.xpGroupBox();
            this.hdGr14 = new System.Windows.Forms.TextBox();
            this.hdGr13 = new System.Windows.Forms.TextBox();
            this.hdGr11 = new System.Windows.Forms.TextBox();
            this.hdGr12 = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.lbGrp1 = new System.Windows.Forms.TextBox();
            this.Grp1.SuspendLayout();
            ((ISupportInitialize)this.Grid1).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            resources.ApplyResources(this.btnClone, "btnClone");
            this.btnClone.FlatAppearance.BorderSize = 0;
            this.btnClone.ForeColor = Color.Black;
            this.btnClone.Name = "btnClone";
            this.btnClone.TabStop = false;
            this.btnClone.UseVisualStyleBackColor = true;
            this.btnClone.Click += new System.EventHandler(this.btnOpen_Click);
            resources.ApplyResources(this.txBtnClown, "txBtnClown");
            this.txBtnClown.BackColor = Color.Pink;
            this.txBtnClown.BorderStyle = BorderStyle.None;
            this.txBtnClown.ForeColor = Color.Black;
            this.txBtnClown.Name = "txBtnClown";
            this.txBtnClown.TabStop = false;
            resources.ApplyResources(this.txBtnCancel, "txBtnCancel");
            this.txBtnCancel.BackColor = Color.Pink;
            this.txBtnCancel.BorderStyle = BorderStyle.None;
            this.txBtnCancel.ForeColor = Color.Black;
            this.txBtnCancel.Name = "txBtnCancel";
            this.txBtnCancel.TabStop = false;
            this.rapidSpellAsYouType1.AddMenuText = "Add";
            this.rapidSpellAsYouType1.AllowAnyCase = false;
            this.rapidSpellAsYouType1.AllowMixedCase = false;
            this.rapidSpellAsYouType1.AutoCorrectEnabled = true;
            this.rapidSpellAsYouType1.CheckAsYouType = true;
            this.rapidSpellAsYouType1.CheckCompoundWords = false;
            this.rapidSpellAsYouType1.CheckDisabledTextBoxes = false;
            this.rapidSpellAsYouType1.CheckReadOnlyTextBoxes = false;
            this.rapidSpellAsYouType1.ConsiderationRange = 500;
            this.rapidSpellAsYouType1.ContextMenuStripDefault = null;
            this.rapidSpellAsYouType1.ContextMenuStripEnabled = true;
            this.rapidSpellAsYouType1.DictFilePath = null;
            this.rapidSpellAsYouType1.FindCapitalizedSuggestions = false;
            this.rapidSpellAsYouType1.GUILanguage = Keyoti.RapidSpell.LanguageType.English;
            this.rapidSpellAsYouType1.IgnoreAllFields = false;
            this.rapidSpellAsYouType1.IgnoreAllMenuText = "Ignore All";
            this.rapidSpellAsYouType1.IgnoreCapitalizedWords = false;
            this.rapidSpellAsYouType1.IgnoreIncorrectSentenceCapitalization = false;
            this.rapidSpellAsYouType1.IgnoreInEnglishLowerCaseI = false;
            this.rapidSpellAsYouType1.IgnoreMenuText = "Ignore";
            this.rapidSpellAsYouType1.IgnoreReadOnlyFields = true;
            this.rapidSpellAsYouType1.IgnoreTextChanged = false;
            this.rapidSpellAsYouType1.IgnoreURLsAndEmailAddresses = true;
            this.rapidSpellAsYouType1.IgnoreWordsWithDigits = true;
            this.rapidSpellAsYouType1.IgnoreXML = false;
            this.rapidSpellAsYouType1.IncludeUserDictionaryInSuggestions = false;
            this.rapidSpellAsYouType1.LanguageParser = Keyoti.RapidSpell.LanguageType.English;
            this.rapidSpellAsYouType1.LookIntoHyphenatedText = true;
            this.rapidSpellAsYouType1.OptionsEnabled = true;
            this.rapidSpellAsYouType1.OptionsFileName = "RapidSpell_UserSettings.xml";
            this.rapidSpellAsYouType1.OptionsStorageLocation = Keyoti.RapidSpell.Options.UserOptions.StorageType.UserApplicationData;
            this.rapidSpellAsYouType1.RemoveDuplicateWordText = "Remove duplicate word";
            this.rapidSpellAsYouType1.SeparateHyphenWords = false;
            this.rapidSpellAsYouType1.ShowAddMenuOption = true;
            this.rapidSpellAsYouType1.ShowCutCopyPasteMenuOnTextBoxBase = true;
            this.rapidSpellAsYouType1.ShowSuggestionsContextMenu = true;
            this.rapidSpellAsYouType1.ShowSuggestionsWhenTextIsSelected = false;
            this.rapidSpellAsYouType1.SuggestionsMethod = Keyoti.RapidSpell.SuggestionsMethodType.Hybrid;
            this.rapidSpellAsYouType1.SuggestSplitWords = true;
            this.rapidSpellAsYouType1.TextBoxBase = null;
            this.rapidSpellAsYouType1.TextComponent = null;
            this.rapidSpellAsYouType1.UnderlineColor = Color.Red;
            this.rapidSpellAsYouType1.UnderlineStyle = Keyoti.RapidSpell.UnderlineStyle.Scored;
            this.rapidSpellAsYouType1.UnderlineYOffset = 1;
            this.rapidSpellAsYouType1.UpdateAllTextBoxes = true;
            this.rapidSpellAsYouType1.UserDictionaryFile = null;
            this.rapidSpellAsYouType1.V2Parser = true;
            this.rapidSpellAsYouType1.WarnDuplicates = true;
            resources.ApplyResources(this.chkTitleOnly, "chkTitleOnly");
            this.chkTitleOnly.Name = "chkTitleOnly";
            this.chkTitleOnly.TabStop = false;
            this.chkTitleOnly.UseVisualStyleBackColor = true;
            this.lb02.BackColor = Color.FromArgb(0xa3, 0xc1, 0xd9);
            this.lb02.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb02, "lb02");
            this.lb02.ForeColor = Color.DarkSlateGray;
            this.lb02.Name = "lb02";
            this.lb02.TabStop = false;
            this.lb01.BackColor = Color.FromArgb(0xa3, 0xc1, 0xd9);
            this.lb01.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lb01, "lb01");
            this.lb01.ForeColor = Color.DarkSlateGray;
            this.lb01.Name = "lb01";
            this.lb01.TabStop = false;
            resources.ApplyResources(this.ucLblCaptions1, "ucLblCaptions1");
            this.ucLblCaptions1.Name = "ucLblCaptions1";
            this.ucLblCaptions1.TabStop = false;
            resources.ApplyResources(this.Grp1, "Grp1");
            this.Grp1.BackgroundColor = Color.FromArgb(0xb7, 0xd1, 0xe5);
            this.Grp1.Controls.Add(this.hdGr14);
            this.Grp1.Controls.Add(this.hdGr13);
            this.Grp1.Controls.Add(this.hdGr11);
            this.Grp1.Controls.Add(this.hdGr12);
            this.Grp1.Controls.Add(this.Grid1);
            this.Grp1.Controls.Add(this.lbGrp1);
            this.Grp1.DarkInnerColor = Color.FromArgb(0x76, 0x92, 0xa8);
            this.Grp1.DarkOuterColor = Color.FromArgb(0x9b, 0xb8, 0xcf);
            this.Grp1.FormColor = Color.FromArgb(0xa3, 0xc1, 0xd9);
            this.Grp1.LightInnerColor = Color.FromArgb(200, 0xda, 0xe8);
            this.Grp1.LightOuterColor = Color.FromArgb(0x9b, 0xb8, 0xcf);
            this.Grp1.Name = "Grp1";
            this.Grp1.TitleColor = Color.FromArgb(0x26, 0x49, 0x63);
            this.Grp1.TitleFont = new Font("Tahoma", 9f, FontStyle.Bold);
            this.Grp1.UnderTitleDarkColor = Color.FromArgb(180, 0xd0, 0xe0);
            this.Grp1.UnderTitleLightColor = Color.FromArgb(190, 0xd5, 0xe5);
            this.hdGr14.BackColor = Color.Pink;
            this.hdGr14.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.hdGr14, "hdGr14");
            this.hdGr14.ForeColor = Color.Black;
            this.hdGr14.Name = "hdGr14";
            this.hdGr14.TabStop = false;
            this.hdGr13.BackColor = Color.Pink;
            this.hdGr13.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.hdGr13, "hdGr13");
            this.hdGr13.ForeColor = Color.Black;
            this.hdGr13.Name = "hdGr13";
            this.hdGr13.TabStop = false;
            this.hdGr11.BackColor = Color.Pink;
            this.hdGr11.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.hdGr11, "hdGr11");
            this.hdGr11.ForeColor = Color.Black;
            this.hdGr11.Name = "hdGr11";
            this.hdGr11.TabStop = false;
            this.hdGr12.BackColor = Color.Pink;
            this.hdGr12.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.hdGr12, "hdGr12");
            this.hdGr12.ForeColor = Color.Black;
            this.hdGr12.Name = "hdGr12";
            this.hdGr12.TabStop = false;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            style.BackColor = Color.FromArgb(0xdf, 0xec, 0xf7);
            this.Grid1.AlternatingRowsDefaultCellStyle = style;
            resources.ApplyResources(this.Grid1, "Grid1");
            this.Grid1.BackgroundColor = Color.FromArgb(0xca, 0xdd, 0xed);
            this.Grid1.BorderStyle = BorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(0xb2, 0xc7, 0xd9);
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = style2;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = Color.SteelBlue;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style3;
            this.Grid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            style4.BackColor = Color.FromArgb(0xca, 0xdd, 0xed);
            this.Grid1.RowsDefaultCellStyle = style4;
            this.Grid1.RowTemplate.Height = 0x12;
            this.Grid1.RowTemplate.ReadOnly = true;
            this.Grid1.TabStop = false;
            this.Grid1.SelectionChanged += new System.EventHandler(this.Grid1_SelectionChanged);
            this.lbGrp1.BackColor = Color.Pink;
            this.lbGrp1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.lbGrp1, "lbGrp1");
            this.lbGrp1.ForeColor = Color.Black;
            this.lbGrp1.Name = "lbGrp1";
            this.lbGrp1.TabStop = false;
            this.lbGrp1.Tag = "";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xa3, 0xc1, 0xd9);
            base.Controls.Add(this.lb01);
            base.Controls.Add(this.chkTitleOnly);
            base.Controls.Add(this.lb02);
            base.Controls.Add(this.ucLblCaptions1);
            base.Controls.Add(this.Grp1);
            base.Controls.Add(this.txBtnCancel);
            base.Controls.Add(this.txBtnClown);
            base.Controls.Add(this.btnClone);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm15eClone";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.Load += new System.EventHandler(this.frm15eClone_Load);
            base.FormClosing += new FormClosingEventHandler(this.frm15eClone_FormClosing);
            base.KeyDown += new KeyEventHandler(this.frm15eClone_KeyDown);
            this.Grp1.ResumeLayout(false);
            this.Grp1.PerformLayout();
            ((ISupportInitialize)this.Grid1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Rebuilds the grid from the module's dtReviews, skipping the target review. It then
        /// selects the first row, so selGrid1Key is set through SelectionChanged.
        /// </summary>
        private void LoadGrid1()
        {
            this.Grid1.Rows.Clear();
            foreach (DataRow row in this.MyModuleForm.dtReviews.Rows)
            {
                if ((int)row["ReviewKey"] != this.CloneToReviewKey)
                {
                    DataGridViewRow row2 = new DataGridViewRow();
                    row2.CreateCells(this.Grid1);
                    row2.Height = 0x12;
                    if (GlobCnst.isDpiScaling)
                    {
                        row2.Height = 0x15;
                    }
                    // Left-pads RcNo to four digits. For example, 7 passes all three tests and
                    // becomes "0007", 42 becomes "0042", 512 becomes "0512", and 1234 gets no
                    // prefix.
                    string str = "";
                    if ((int)row["RcNo"] < 0x3e8)
                    {
                        str = "0";
                    }
                    if ((int)row["RcNo"] < 100)
                    {
                        str = "00";
                    }
                    if ((int)row["RcNo"] < 10)
                    {
                        str = "000";
                    }
                    row2.Cells[0].Value = str + row["RcNo"].ToString();
                    row2.Cells[1].Value = row["Title"].ToString();
                    // The type name stays blank when no dtTypes row has the review's TypeKey.
                    row2.Cells[2].Value = "";
                    foreach (DataRow row3 in this.MyModuleForm.dtTypes.Rows)
                    {
                        if ((int)row3["TypeKey"] == (int)row["TypeKey"])
                        {
                            row2.Cells[2].Value = row3["TypeName"].ToString();
                            break;
                        }
                    }
                    // A Date that can't be cast to DateTime, such as DBNull, throws here; the cell
                    // is left unset and shows blank.
                    try
                    {
                        row2.Cells[3].Value = (DateTime) row["Date"];
                    }
                    catch
                    {
                    }
                    // The key is stored as text in the hidden column and turned back into an int
                    // on selection.
                    row2.Cells[4].Value = row["ReviewKey"].ToString();
                    this.Grid1.Rows.Add(row2);
                }
            }
            if (this.Grid1.Rows.Count > 0)
            {
                this.Grid1.Rows[0].Selected = true;
            }
        }

        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, any count other than one means an empty grid or a cleared
            // selection, which gives the -100 sentinel.
            if (this.Grid1.SelectedRows.Count == 1)
            {
                this.selGrid1Key = Convert.ToInt32(this.Grid1.SelectedRows[0].Cells[4].Value);
            }
            else
            {
                this.selGrid1Key = -100;
            }
        }

        /// <summary>
        /// Returns 1 on success or when there is nothing to copy, and -1 on timeout, database error
        /// or form close. The database work runs asynchronously: Dx holds the query and the result
        /// table, DBWk starts the work, and the loops poll Dx.isCompleted.
        /// </summary>
        private int Save()
        {
            if (this.selGrid1Key < 0)
            {
                return 1;
            }
            string str3 = this.selGrid1Key.ToString();
            // Source items come from the module's cached dtRevItems, not from the database.
            DataRow[] rowArray4 = this.MyModuleForm.dtRevItems.Select("ReviewKey = " + str3 + " ");
            if (rowArray4.Length < 1)
            {
                return 1;
            }
            // Loads the target review's existing items, so the copies can be appended and saved
            // through the same table.
            string dbStr = "SELECT * FROM t150_RevItems WHERE ReviewKey = " + this.CloneToReviewKey.ToString();
            Dx.ResetDx();
            Dx.SelStr = dbStr;
            Dx.DbNo = "Database" + @"\db150";
            DBWk.GetDaDtWk();
            int num3;
            // Polls up to 1200 times at 100 ms, about two minutes, and pumps messages so the form
            // stays responsive and can be closed.
            for (num3 = 0; num3 < 0x4b0; num3++)
            {
                if (this.isFormClosed)
                {
                    return -1;
                }
                Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted)
                {
                    break;
                }
            }
            if (!Dx.isCompleted)
            {
                this.LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                this.LodBar1.CloseBar();
                frmErrMsg errMsg = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                errMsg.ShowDialog(this);
                errMsg.Dispose();
                return -1;
            }
            // New items continue the target's numbering. With 3 existing rows and 2 copied, the
            // copies get SqNo 4 and 5.
            int num5 = Dx.dt.Rows.Count + 1;
            foreach (DataRow current in rowArray4)
            {
                DataRow row = Dx.dt.NewRow();
                row["RevItemKey"] = this.RN.Next();
                row["ReviewKey"] = this.CloneToReviewKey;
                row["SqNo"] = num5;
                row["Title"] = current["Title"].ToString();
                // When the title-only box is checked, Input and Output are blanked instead of
                // copied.
                if (this.chkTitleOnly.Checked)
                {
                    row["Input"] = "";
                    row["Output"] = "";
                }
                else
                {
                    row["Input"] = current["Input"].ToString();
                    row["Output"] = current["Output"].ToString();
                }
                num5++;
                Dx.dt.Rows.Add(row);
            }
            // Writes the added rows back, then waits the same way as the read.
            DBWk.UpdateDbWk();
            for (num3 = 0; num3 < 0x4b0; num3++)
            {
                if (this.isFormClosed)
                {
                    return -1;
                }
                Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted)
                {
                    break;
                }
            }
            if (!Dx.isCompleted)
            {
                this.LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                this.LodBar1.CloseBar();
                frmErrMsg errMsg2 = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                errMsg2.ShowDialog(this);
                errMsg2.Dispose();
                return -1;
            }
            // Runs backwards because Delete removes rows that were added and not yet accepted from
            // the collection, which would shift the later indexes.
            for (num3 = this.MyModuleForm.dtRevItems.Rows.Count - 1; num3 >= 0; num3--)
            {
                if ((int)this.MyModuleForm.dtRevItems.Rows[num3]["ReviewKey"] == this.CloneToReviewKey)
                {
                    this.MyModuleForm.dtRevItems.Rows[num3].Delete();
                }
            }
            // Dx.dt now holds both the old and the new items of the target review, and they
            // replace the deleted rows. Copying by ItemArray requires both tables to have the same
            // column order.
            foreach (DataRow row2 in Dx.dt.Rows)
            {
                DataRow row3 = this.MyModuleForm.dtRevItems.NewRow();
                row3.ItemArray = row2.ItemArray;
                this.MyModuleForm.dtRevItems.Rows.Add(row3);
            }
            // AcceptChanges drops the deleted rows before sorting.
            this.MyModuleForm.dtRevItems.AcceptChanges();
            // ToTable builds a new table sorted by SqNo, so the module form gets a new table
            // object rather than the old one re-sorted.
            DataView defaultView = this.MyModuleForm.dtRevItems.DefaultView;
            defaultView.Sort = "SqNo ASC";
            this.MyModuleForm.dtRevItems = defaultView.ToTable();
            this.MyModuleForm.dtRevItems.AcceptChanges();
            return 1;
        }
    }
}
