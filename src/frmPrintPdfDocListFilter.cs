/*
 * Lets the user pick folders from the module form's tree and an optional release-date range, then
 * either opens a document list filtered by those choices or exports the released PDF of each
 * matching document into a new folder on disk. The constructor picks the mode from isExport,
 * hiding either the export group or the list button. Load positions the form and loads captions,
 * then starts a short timer whose tick copies the folder nodes into stateTreeView1 and re-checks
 * the folders saved in settings. Both action buttons read the same date pickers and checked node
 * names into the public filter fields. On closing, the checked folder names are written back to
 * settings, and so is the export path in export mode.
 */
namespace ixnolix
{
    // System
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    // ixnolix
    using UserControls;
    using AppProperties = ixnolix.Properties;

    // **********************************************************************************
    // frmPrintPdfDocListFilter : Form
    // **********************************************************************************
    public partial class frmPrintPdfDocListFilter : Form
    {
        // ==========================================================================
        // Properties
        // ==========================================================================
        private String formName = "frmPrintPdfDocListFilter";
        /// <summary>
        /// The list form built by btnDocList_Click and shown later by timer1_Tick, after this form
        /// has closed.
        /// </summary>
        private frmPrintPdfDocList frmPrintPdfDocList;
        /// <summary>
        /// Grp0's height, captured in list mode before the form shrinks so it can be reassigned
        /// afterwards.
        /// </summary>
        private int Grp0Height;
        /// <summary>
        /// Number of PDF files moved into the export folder during one export run; reset at the
        /// start of btnExport_Click.
        /// </summary>
        private int ExpDocsCount;
        /// <summary>
        /// Set at construction: true shows the export group and hides the list button, false hides
        /// the export group and shortens the form.
        /// </summary>
        private bool isExport;
        public frm120aModule MyModuleForm;
        /// <summary>
        /// True when either date picker is checked; only then does ExportDocs compare revision
        /// effective dates.
        /// </summary>
        public bool isDateFilter;
        /// <summary>
        /// Lower bound of the release filter: the From date at midnight, or DateTime.MinValue when
        /// that picker is unchecked.
        /// </summary>
        public DateTime releaseDateFrom;
        /// <summary>
        /// Upper bound: the To picker's full value including its time of day, or DateTime.MaxValue
        /// when unchecked.
        /// </summary>
        public DateTime releaseDateTo;
        /// <summary>
        /// Names of every checked tree node at any depth, as built by checkedNodeNamesToList;
        /// ExportDocs looks folder names up here.
        /// </summary>
        public List<String> checkedNodes;
        /// <summary>
        /// Caption entries built once in the constructor and handed to ucLblCaptions1 in Load.
        /// </summary>
        private List<Lbl> Captions;
        public UserControls.LodBar LodBar1;
        /// <summary>
        /// While set, stateTreeView1_AfterCheck returns without pushing a check state down to child
        /// nodes.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Set only while ExportDocs runs, so that FormClosing cancels any close request raised
        /// while the export pumps messages.
        /// </summary>
        private bool isExporting;

        // ==========================================================================
        // Constructor
        // ==========================================================================
        public frmPrintPdfDocListFilter(frm120aModule MyModuleForm,bool isExport)
        {
            InitializeComponent();

            // The loading bar is created in code and added after the designer controls, so
            // BringToFront puts it above them; its left edge sits 95 pixels left of the form's
            // horizontal centre, at one third of the form height.
            LodBar1 = new LodBar();
            Controls.Add(LodBar1);
            LodBar1.BackColor = Color.Transparent;
            LodBar1.Name = "LodBar1";
            LodBar1.Location = new System.Drawing.Point((this.Width / 2) - 95, (this.Height / 3));
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These handlers are attached to static events, so they must be detached in
            // FormClosed; otherwise the static events keep references to this closed form and its
            // handlers keep running.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            isLoading = false;
            this.MyModuleForm = MyModuleForm;
            this.isExport = isExport;
            pcbxLoadPg1.Visible = false;

            LodBar1.Visible = false;
            LodBar1.BringToFront();

            Grp0.TabIndex = 1000;

            // assign the labels to the captions class
            Captions = new List<Lbl>();
            // Each entry pairs a control with the text box holding its caption text, plus a number
            // and a hide flag; for example, btnClose takes its text from txBtnClose.
            Captions.Add(new Lbl(lbFrmTit1, lbFrmTit1, 20, true));
            Captions.Add(new Lbl(lbFrmTit2, lbFrmTit2, 21, true));
            Captions.Add(new Lbl(Grp0, lbFilter, 0, true));
            Captions.Add(new Lbl(Grp1, lbG3, 1, true));
            Captions.Add(new Lbl(lbFrom, lbFrom, 6, false));
            Captions.Add(new Lbl(lbTo, lbTo, 7, false));
            Captions.Add(new Lbl(lbCheckUncheck, lbCheckUncheck, 8, false));
            Captions.Add(new Lbl(lbBrose, lbBrose, 9, false));
            Captions.Add(new Lbl(lbCopying, lbCopying, 10, false));
            Captions.Add(new Lbl(btnClose, txBtnClose, 15, true));
            Captions.Add(new Lbl(btnDocList, txBtnDocList, 16, true));
            Captions.Add(new Lbl(btnBrowse, txBtnBrowse, 17, true));
            Captions.Add(new Lbl(btnExport, txBtnExport, 18, true));
            foreach (Lbl c in Captions)
            {
                // The text box's current colours are stored on the entry before anything else
                // changes them; every caption box becomes read-only, and those flagged to hide are
                // made invisible.
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide) { c.Txbox.Visible = false; }
            }

            if (!isExport)
            {
                // In list mode the export group is hidden and the form is shortened by its height,
                // so a 500 px form with a 120 px Grp1 becomes 380 px; Grp0's height is read before
                // the shrink and written back after it so the filter group keeps its size.
                Grp0Height = Grp0.Height;
                Grp1.Visible = false;
                this.Height -= Grp1.Height;
                Grp0.Height = Grp0Height;
            }
            else
            {
                // In export mode only the export button starts work, so the list button is hidden.
                btnDocList.Visible = false;
            }

        }

        // ==========================================================================
        // Load
        // ==========================================================================
        private void frmPrintPdfDocListFilter_Load(object sender, EventArgs e)
        {
            // isLoading is raised for the duration of Load and cleared at its end; the tree itself
            // is filled later, in timer2_Tick.
            isLoading = true;
            // Adjust location and form Title
            if (isExport)
            {
                // The form is placed relative to the MDI parent of the module form. For example, a
                // parent at X 100 and 1000 pixels wide puts the form at Left 400 in export mode
                // and at Left 350 in list mode.
                this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.30);
                this.Top = MyModuleForm.MdiParent.Location.Y + 10;
            }
            else
            {
                this.Left = MyModuleForm.MdiParent.Location.X + Convert.ToInt32(MyModuleForm.MdiParent.Width * 0.25);
                this.Top = MyModuleForm.MdiParent.Location.Y + 45;
            }

            // assign captions
            ucLblCaptions1.dtLabels = MyModuleForm.dtLabels;
            ucLblCaptions1.Captions = Captions;
            // The form name passed here must equal formName, because the caption-mode handlers
            // below ignore events that carry any other name.
            ucLblCaptions1.LoadParentData(false, true, 120, "frmPrintPdfDocListFilter", LodBar1);

            // The title is read from the caption boxes after LoadParentData, so in export mode the
            // export title replaces the list title; the last saved export path is also restored
            // into the path box.
            this.Text = lbFrmTit1.Text;
            if (isExport)
            {
                this.Text = lbFrmTit2.Text;
                txFldrPath.Text = AppProperties.Settings.Default.DocExportLocat;
            }

            // The caption editor stays visible only for users with one of the two admin
            // permissions.
            if (!Permis.isAdmin && !Permis.isMd120_admin) { ucLblCaptions1.Visible = false; }

            // load folders from the main form
            LoadStateTreeViews();

            isLoading = false;
        }

        // ==========================================================================
        // btnDocList_Click
        // ==========================================================================
        private void btnDocList_Click(object sender, EventArgs e)
        {
            // Ignored while the global loading bar flag is set.
            if (GlobCnst.isLodngBar) return;

            // convert values and nodes into global
            releaseDateFrom = datReleaseDateFrom.Checked ? datReleaseDateFrom.Value.Date : DateTime.MinValue;
            // From is truncated to midnight while To keeps its time, so a To value picked as 5
            // March at 14:00 excludes effective dates later than 14:00 that day.
            releaseDateTo = datReleaseDateTo.Checked ? datReleaseDateTo.Value : DateTime.MaxValue;
            // isDateFilter is true when either picker is checked, so a single bound still filters,
            // with the other bound left at DateTime.MinValue or DateTime.MaxValue.
            checkedNodes = checkedNodeNamesToList(stateTreeView1.Nodes);
            if (datReleaseDateFrom.Checked || datReleaseDateTo.Checked)
                isDateFilter = true;
            else
                isDateFilter = false;

            // The filter values go to the list form's constructor; this form closes first, and
            // timer1 shows the list form 400 ms later.
            this.frmPrintPdfDocList = new frmPrintPdfDocList(isDateFilter, releaseDateFrom, releaseDateTo, checkedNodes);
            this.frmPrintPdfDocList.MyModuleForm = MyModuleForm;
            this.Close();
            this.timer1.Interval = 400;
            timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Used as a one-shot timer: it stops before showing, so the list form is shown only
            // once.
            timer1.Stop();
            this.frmPrintPdfDocList.Show();
        }

        // ==========================================================================
        // Cancel button
        // ==========================================================================
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ==========================================================================
        // Form Closed
        // ==========================================================================
        private void frmPrintPdfDocListFilter_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Focus is returned to the MDI parent; any exception here is swallowed so the
                // event detach below still runs.
                MyModuleForm.MdiParent.Focus();
            }
            catch { }
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
        }

        private void CaptionsStartedEvnt(String retFormName)
        {
            // Caption events reach every subscribed form, so each handler acts only when the name
            // matches this form's formName. While caption mode runs, all four action buttons are
            // disabled.
            if (retFormName != formName) { return; }
            btnDocList.Enabled = false;
            btnBrowse.Enabled = false;
            btnExport.Enabled = false;
            btnClose.Enabled = false;
        }

        private void CaptionsEndEvnt(String retFormName)
        {
            // Re-enables the buttons and re-reads the window title, since the caption text boxes
            // may now hold edited text.
            if (retFormName != formName) { return; }
            btnDocList.Enabled = true;
            btnBrowse.Enabled = true;
            btnExport.Enabled = true;
            btnClose.Enabled = true;
            this.Text = lbFrmTit1.Text;
            if (isExport)
            {
                this.Text = lbFrmTit2.Text;
            }
        }

        private void CaptionsSavedEvnt(String retFormName)
        {
            if (retFormName != formName) { return; }
            btnDocList.Enabled = true;
            btnBrowse.Enabled = true;
            btnExport.Enabled = true;
            btnClose.Enabled = true;
            this.Text = lbFrmTit1.Text;
            if (isExport)
            {
                this.Text = lbFrmTit2.Text;
            }
            // Same as ending caption mode, plus a repaint of the form after captions are saved.
            this.Invalidate();
        }

        /// <summary>
        /// Copies the nodes tagged "F" from the module tree into the state tree as unchecked
        /// tri-state nodes with the closed-folder image. The new node goes under parentNode when
        /// one is given, or into the target collection at the top level. Recursion walks every
        /// source node's children, so a folder "A" holding folder "B" yields a copy of B under the
        /// copy of A.
        /// </summary>
        private void CopyTreeNodes(
            TreeNodeCollection sourceTreeNodeCollection,
            TreeNodeCollection targetTreeNodeCollection,
            TreeNode parentNode)
        {
            TriStateTreeNode TreevTmp = null;

            // go through all source nodes
            foreach (TreeNode nodeSourceTreeNode in sourceTreeNodeCollection)
            {
                // Tag.ToString() requires every source node to carry a tag; only the tag "F"
                // produces a copied node.
                if (nodeSourceTreeNode.Tag.ToString() == "F")
                {
                    // create a new node
                    TreevTmp = new TriStateTreeNode();
                    TreevTmp.Name = nodeSourceTreeNode.Name;
                    TreevTmp.Text = nodeSourceTreeNode.Text;
                    TreevTmp.Tag = nodeSourceTreeNode.Tag;
                    TreevTmp.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    TreevTmp.ImageIndex = 0;
                    TreevTmp.SelectedImageIndex = 0;
                    // add to tree
                    if (parentNode != null)
                    {
                        parentNode.Nodes.Add(TreevTmp);
                    }
                    else
                    {
                        targetTreeNodeCollection.Add(TreevTmp);
                    }
                }

                // repeat with all children
                CopyTreeNodes(nodeSourceTreeNode.Nodes, targetTreeNodeCollection, TreevTmp);
            }
        }

        private void LoadStateTreeViews()
        {
            // Clears and hides the tree and shows the loading image; the fill itself runs 250 ms
            // later in timer2_Tick, after Load has returned.
            isLoading = true;

            stateTreeView1.Visible = false;
            stateTreeView1.Nodes.Clear();
            // In imageList1, index 0 is the closed-folder image and index 1 the open one, going by
            // their key names.
            stateTreeView1.ImageList = imageList1;

            // progress bar
            pcbxLoadPg1.Image = Properties.Resources.loading;
            pcbxLoadPg1.Visible = true;

            timer2.Interval = 250;
            timer2.Start();

        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops, the tree is rebuilt from the module form's current
            // folders, the folders stored in settings are re-checked, and the tree is expanded and
            // shown.
            timer2.Stop();
            // populate the checkboxes and check what the user checked previously
            stateTreeView1.Nodes.Clear();
            CopyTreeNodes(MyModuleForm.treeView1.Nodes, stateTreeView1.Nodes, null);
            CheckFolders(stateTreeView1.Nodes);
            stateTreeView1.ExpandAll();
            // The selection is cleared and the first node scrolled into view; with an empty tree,
            // Nodes[0] throws and the catch skips it.
            stateTreeView1.SelectedNode = null;
            stateTreeView1.Visible = true;
            try
            {
                stateTreeView1.Nodes[0].EnsureVisible();
            }
            catch { }

            pcbxLoadPg1.Visible = false;

            isLoading = false;
        }

        /// <summary>
        /// Checks each node whose name appears in the saved PrintDocsFldState list, at every depth;
        /// nodes that are not in the list keep the state they were created with.
        /// </summary>
        private void CheckFolders(TreeNodeCollection nodes)
        {
            foreach (TriStateTreeNode treeNode in nodes)
            {
                foreach (String noodeName in ixnolix.Properties.Settings.Default.PrintDocsFldState)
                {
                    if (noodeName == treeNode.Name)
                    {
                        treeNode.CheckState = CheckState.Checked;
                        break;
                    }
                }
                CheckFolders(treeNode.Nodes);
            }
        }

        /// <summary>
        /// Outside loading, checking or unchecking a node pushes the same state to all of its
        /// descendants through CheckChildNodes.
        /// </summary>
        private void stateTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // prevent check children when initially loading
            if (isLoading) { return; }

            // Check all children
            TriStateTreeNode tNode = (TriStateTreeNode)e.Node;
            if (tNode.Nodes.Count > 0)
            {
                CheckChildNodes(tNode.Nodes, tNode.CheckState);
            }
        }

        /// <summary>
        /// An Indeterminate state leaves children untouched but still walks the subtree; any other
        /// state sets every descendant to Checked or Unchecked.
        /// </summary>
        private void CheckChildNodes(TreeNodeCollection nodes, CheckState checkstate)
        {
            foreach (TriStateTreeNode childNodes in nodes)
            {
                if (checkstate != CheckState.Indeterminate)
                {
                    if (checkstate == CheckState.Checked)
                    {
                        childNodes.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        childNodes.CheckState = CheckState.Unchecked;
                    }
                }
                CheckChildNodes(childNodes.Nodes, checkstate);
            }
        }

        /// <summary>
        /// checkBox1 starts checked in the designer; toggling it checks or clears the whole tree.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) { CheckAllTreeNodes(stateTreeView1.Nodes); }
            if (!checkBox1.Checked) { UncheckAllTreeNodes(stateTreeView1.Nodes); }
        }
        private void CheckAllTreeNodes(TreeNodeCollection nodes)
        {
            // Nodes in the Indeterminate state are skipped together with their whole subtree.
            foreach (TriStateTreeNode noode in nodes)
            {
                if (noode.CheckState != CheckState.Indeterminate)
                {
                    noode.CheckState = CheckState.Checked;
                    CheckAllTreeNodes(noode.Nodes);
                }
            }
        }
        private void UncheckAllTreeNodes(TreeNodeCollection nodes)
        {
            foreach (TriStateTreeNode noode in nodes)
            {
                if (noode.CheckState != CheckState.Indeterminate)
                {
                    noode.CheckState = CheckState.Unchecked;
                    UncheckAllTreeNodes(noode.Nodes);
                }
            }
        }
        /// <summary>
        /// Depth-first walk that lists a node's name before those of its descendants; a null
        /// collection gives an empty list. For example, checked A with a checked child B and an
        /// unchecked child C gives [A, B].
        /// </summary>
        private List<String> checkedNodeNamesToList(TreeNodeCollection theNodes)
        {
            List<String> treeNodeLst = new List<string>(); ;
            if (theNodes != null)
            {
                foreach (TriStateTreeNode noode in theNodes)
                {
                    if (noode.CheckState == CheckState.Checked)
                    {
                        treeNodeLst.Add(noode.Name);
                    }
                    treeNodeLst.AddRange(checkedNodeNamesToList(noode.Nodes));
                }
            }
            return treeNodeLst;
        }

        private void stateTreeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Swaps to the open-folder image on expand; collapse switches back to the closed one.
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }

        private void stateTreeView1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;

        }

        private void stateTreeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Selection is always cancelled, so clicking a node never highlights it; the
            // checkboxes still respond.
            e.Cancel = true;// not allow to select
        }

        private void frmPrintPdfDocListFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close during an export is refused. Any other close replaces the saved folder list
            // with the names checked now, stores the export path in export mode, and saves the
            // settings.
            if (isExporting) { e.Cancel = true; return; }
            AppProperties.Settings.Default.PrintDocsFldState.Clear();
            SaveFolderState(stateTreeView1.Nodes);
            if (isExport)
                AppProperties.Settings.Default.DocExportLocat = txFldrPath.Text;
            AppProperties.Settings.Default.Save();
        }

        /// <summary>
        /// Adds every checked node name, at any depth, to the settings list that FormClosing has
        /// just cleared.
        /// </summary>
        private void SaveFolderState(TreeNodeCollection nodes)
        {
            foreach (TriStateTreeNode node in nodes)
            {
                if (node.CheckState == CheckState.Checked)
                {
                    AppProperties.Settings.Default.PrintDocsFldState.Add(node.Name);
                }
                SaveFolderState(node.Nodes);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Ignored while the global loading bar flag is set.
            if (GlobCnst.isLodngBar) return;

            frmRegMessage frmMsg;

            // check for folder
            if (txFldrPath.Text.Trim().Length < 2)
            {
                // A path shorter than two characters after trimming, or one that is not an
                // existing directory, shows a message, returns focus to the path box and stops.
                frmMsg = new frmRegMessage("1695", "", "", "", "");
                frmMsg.ShowDialog(this);
                frmMsg.Dispose();
                txFldrPath.Select();
                return;
            }
            if (!System.IO.Directory.Exists(txFldrPath.Text.Trim()))
            {
                frmMsg = new frmRegMessage("1696", "", "", "", "");
                frmMsg.ShowDialog(this);
                frmMsg.Dispose();
                txFldrPath.Select();
                return;
            }

            // create a folder in the export path
            String ISOXmlpressFolderName = "IxnoLix Docs";
            // The export goes into a new subfolder of the chosen path; ISOXmlpressFolderName holds
            // only the subfolder name, for the final message.
            String ISOXmlpressFolder = txFldrPath.Text + "\\" + "IxnoLix Docs";

            Int32 I;
            if (System.IO.Directory.Exists(ISOXmlpressFolder))
            {
                // Tries "IxnoLix Docs(1)" up to "(99)" and stops at the first name not on disk.
                for (I = 1; I < 100; I++)
                {
                    ISOXmlpressFolderName = "IxnoLix Docs" + "(" + I.ToString() + ")";
                    ISOXmlpressFolder = txFldrPath.Text + "\\" + "IxnoLix Docs" + "(" + I.ToString() + ")";
                    if (!System.IO.Directory.Exists(ISOXmlpressFolder))
                    {
                        break;
                    }
                }
                if (I > 99)
                {
                    frmMsg = new frmRegMessage("1697", "", "", "", "");
                    frmMsg.ShowDialog(this);
                    frmMsg.Dispose();
                    return;
                }
            }

            // The trailing backslash matters because ExportDocs appends folder names directly to
            // this string.
            ISOXmlpressFolder = ISOXmlpressFolder + "\\";
            System.IO.Directory.CreateDirectory(ISOXmlpressFolder);

            // we are going to need all these to loop through all documents.

            // convert values and nodes into global
            releaseDateFrom = datReleaseDateFrom.Checked ? datReleaseDateFrom.Value.Date : DateTime.MinValue;
            // Same filter capture as in btnDocList_Click; it must happen before ExportDocs,
            // because nodeIsChecked and the date check read these fields.
            releaseDateTo = datReleaseDateTo.Checked ? datReleaseDateTo.Value : DateTime.MaxValue;
            checkedNodes = checkedNodeNamesToList(stateTreeView1.Nodes);
            if (datReleaseDateFrom.Checked || datReleaseDateTo.Checked)
                isDateFilter = true;
            else
                isDateFilter = false;

            ExpDocsCount = 0;
            // isExporting and the disabled buttons guard the window while ExportDocs runs on this
            // thread and calls Application.DoEvents; the finally block restores them even when the
            // export throws.
            isExporting = true;
            btnExport.Enabled = false;
            btnClose.Enabled = false;
            try
            {
                ExportDocs(MyModuleForm.treeView1.Nodes, ISOXmlpressFolder);
            }
            finally
            {
                isExporting = false;
                btnExport.Enabled = true;
                btnClose.Enabled = true;
            }
            // The status line and the message show the count of moved files and the subfolder
            // name.
            txtExportFlName.Text = "COMPLETED - " + ExpDocsCount.ToString() + " DOCUMENTS EXPORTED";

            frmMsg = new frmRegMessage("1698", ExpDocsCount.ToString(), ISOXmlpressFolderName, "", "");
            frmMsg.ShowDialog(this);
            frmMsg.Dispose();
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the text in the path box.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                String folderName = folderBrowserDialog1.SelectedPath;
                txFldrPath.Text = folderName;
            }
            this.folderBrowserDialog1.Dispose();
        }
        /// <summary>
        /// Walks the module form's full tree, not the state tree, and exports from every folder
        /// whose name was checked. Recursion into children runs for every node, checked or not, so
        /// a checked subfolder under an unchecked parent is still exported.
        /// </summary>
        private void ExportDocs(TreeNodeCollection nodes, String ExportFolder)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag.ToString() == "F")
                {
                    if (nodeIsChecked(node.Name))
                    {
                        String DocFolder = "";

                        // here we are deriving the folder path in IxnoLix
                        String CurCaption = Clean(node.Text.Trim());
                        // The caption path is built from the node up to the root and joined with
                        // "|"; Clean turns any "|" in a caption into "-", so the split cannot
                        // produce extra parts. For example, "Quality" under "Manuals" gives
                        // "Manuals|Quality".
                        for (TreeNode pnode = node.Parent; pnode != null; pnode = pnode.Parent)
                        {
                            CurCaption = Clean(pnode.Text.Trim()) + "|" + CurCaption;
                        }
                        String[] Caption = new String[] { string.Empty };
                        Caption = CurCaption.Split('|');

                        // we get the path with real folders that will receive the copy
                        String Fold = ExportFolder;
                        // Each entry extends the previous one, for example Export\Manuals\ and
                        // then Export\Manuals\Quality\; the last entry is the target folder.
                        List<String> arrFold = new List<string>();
                        foreach (String fName in Caption)
                        {
                            arrFold.Add(Fold + fName + "\\");
                            Fold = Fold + fName + "\\";
                        }

                        // we check if the folders exist or create then 
                        foreach (String fName in arrFold)
                        {
                            // Missing levels are created in order from the top, with the folder
                            // name shown in the status box before each creation.
                            if (!System.IO.Directory.Exists(fName))
                            {
                                // Dropping the trailing backslash leaves the folder name as the
                                // text after the last backslash.
                                String tempFold = fName.Substring(0, fName.Length - 1);
                                txtExportFlName.Text = "Folder: " + tempFold.Substring(tempFold.LastIndexOf("\\") + 1);
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(100);
                                System.IO.Directory.CreateDirectory(fName);
                            }
                        }

                        Int32 LstIndx = arrFold.Count - 1;
                        DocFolder = arrFold[LstIndx];

                        // here we export the docs
                        foreach (TreeNode noode in node.Nodes)
                        {
                            // Only children tagged "D" are documents; their own children are
                            // revision nodes whose Tag is cast to tvNode.
                            if (noode.Tag.ToString().Trim() == "D")
                            {
                                String ReleasedVer = "";
                                String ReVkey = "";
                                bool isLastRev = false;

                                foreach (TreeNode subnoode in noode.Nodes)
                                {
                                    // Only the first revision with RevStatus 0 is considered; the
                                    // break after it means a later released revision is never
                                    // tried, even when this one fails the date filter.
                                    if (((tvNode)subnoode.Tag).RevStatus == 0) // is the file released?
                                    {
                                        //if we need to check the date
                                        if (isDateFilter)
                                        {
                                            foreach (DataRow dt in MyModuleForm.dtRevs.Rows)
                                            {
                                                // With a date filter, the revision's row is found in
                                                // dtRevs by DocRevKey, and its EffDate must fall
                                                // within both bounds inclusive. A missing row, or an
                                                // EffDate that does not cast to DateTime, leaves
                                                // isLastRev false, and the document is skipped.
                                                if (dt["DocRevKey"].ToString() == subnoode.Name)
                                                {
                                                    try
                                                    {
                                                        DateTime effDate = (DateTime)dt["EffDate"];
                                                        if (effDate >= releaseDateFrom && effDate <= releaseDateTo)
                                                        {
                                                            // EffDate between dates
                                                            isLastRev = true;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            isLastRev = true;
                                        }
                                        ReleasedVer = ((tvNode)subnoode.Tag).RevStr;
                                        ReVkey = subnoode.Name;
                                        break;
                                    }
                                }

                                if (isLastRev)
                                {
                                    // For example, document text "QP-01:  Purchasing" with
                                    // revision "C" becomes "QP-01_Purchasing(C)"; Clean runs
                                    // before ".pdf" is appended, so only dots inside the name are
                                    // removed.
                                    String FileName = noode.Text.Trim().Replace(":  ", "_") + "(" + ReleasedVer + ")";
                                    FileName = Clean(FileName);

                                    String FilePath = DocFolder + FileName + ".pdf";

                                    // A file that already exists at the target path is skipped and
                                    // not counted.
                                    if (!System.IO.File.Exists(FilePath))
                                    {
                                        txtExportFlName.Text = "File: " + FileName;
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(50);

                                        String retFile = "";
                                        // retFile is read back after the call: an empty string
                                        // skips the document, otherwise the file at that path is
                                        // moved to FilePath and counted.
                                        MyModuleForm.btnViewRevContinue(ReVkey, false, true, ref retFile);
                                        if (retFile != "")
                                        {
                                            System.Threading.Thread.Sleep(50);
                                            System.IO.File.Move(retFile, FilePath);
                                            ExpDocsCount++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // recursive
                ExportDocs(node.Nodes, ExportFolder);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match of nodeName against checkedNodes, so checkedNodes must be
        /// filled first.
        /// </summary>
        private Boolean nodeIsChecked(String nodeName)
        {
            Boolean ret;
            String retStr = checkedNodes.Find(
                delegate (String s)
                {
                    return s.Equals(nodeName);
                });
            if (retStr != null) { ret = true; } else { ret = false; }
            return ret;
        }

        /// <summary>
        /// Replaces characters that Windows forbids in file and folder names and removes dots; an
        /// empty string returns empty. For example, "A&lt;B&gt;:C?" becomes "A]B[_C".
        /// </summary>
        private String Clean(String s)
        {
            // these are not allowed in folder nodes
            if (s.Length > 0)
            {
                s = s.Replace(":", "_");
                s = s.Replace(">", "[");
                s = s.Replace("<", "]");
                s = s.Replace("\"", "'");
                s = s.Replace("\\", "-");
                s = s.Replace("|", "-");
                s = s.Replace("?", "");
                s = s.Replace("*", "");
                s = s.Replace(".", "");
                return s;
            }
            return "";
        }
    }
}
