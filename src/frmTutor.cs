/*
 * A Windows Forms viewer that pages through tutorials stored as GIF images. On Load it picks a
 * tutorial folder from the edition flags in GlobCnst. On Shown it reads that folder's
 * dbFolders.xml and dbTutors.xml into two DataTables and builds a tree of folders with tutorial
 * leaves. It then selects a starting tutorial from the module number. Starting a tutorial records
 * its key and shows page 1. Next and Back then load neighbouring page images by number, and
 * whether pnlMenu is visible decides whether keys and buttons act on the menu or on the pages.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

using System.IO;

namespace ixnolix
{
    /// <summary>
    /// A tutorial window opened for one module number; the caller must set MyModuleForm, which gets
    /// focus back when this form closes.
    /// </summary>
    public class frmTutor : Form
    {
       private System.ComponentModel.IContainer components = null;
       private Button btnNex;
       private Button btnBack;
       private Button btnClose;
       private Button btnMenu;
       private ImageList imageList1;
       private PictureBox picBox;
       private Panel pnlMenu;
       public TreeView treeViewMenu;
       private Label lblInstruct;
       private Button btnStart;
       private Label lblInf1;
       private CheckBox chkDontShow;
       private Panel pnlButtons;
       private Label lblCaption;
       private Panel pnlPicBox;

       /// <summary>
       /// Module number given to the constructor; it decides which folder is preselected in the
       /// menu.
       /// </summary>
       private int ModNo;
       /// <summary>
       /// Page a tutorial starts on; btnStart_Click sets it to 1.
       /// </summary>
       private int PageNo;

       //--------------------------
       private int CurrentPage;
       /// <summary>
       /// TutorKey of the running tutorial as a string; it forms part of every page image's file
       /// name.
       /// </summary>
       private string CurrentTutorKey;
       private bool isLoading;

       /// <summary>
       /// Gets focus when this form closes, so it must be set before then or closing throws a
       /// NullReferenceException.
       /// </summary>
       public frmMainApp MyModuleForm;
       //---------------------------------
       private System.Data.DataTable dtFolders;
       /// <summary>
       /// Tutorial rows; each row's FldrKey links it to a folder row in dtFolders and its TutorKey
       /// names its page images.
       /// </summary>
       private System.Data.DataTable dtTutors;
       //-------------------------
       private string TutorFldName = "";
        //---------------------------------

        bool isFirstPop = true;

        /// <summary>
        /// Menu controls stay hidden until frmTutor_Shown has filled the tree. The tree settings
        /// here override the designer's, including AllowDrop, which the designer sets to true.
        /// </summary>
        public frmTutor(int _ModNo)
        {
           
            InitializeComponent();

            
            ModNo = _ModNo;

            pnlButtons.Visible = false;
            lblInstruct.Visible = false;
            treeViewMenu.Visible = false;
            lblCaption.Visible = false;

            treeViewMenu.ShowLines = false;
            treeViewMenu.LabelEdit = false;
            treeViewMenu.ImageList = imageList1;
            treeViewMenu.AllowDrop = false;
            treeViewMenu.ShowNodeToolTips = false;
         }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Clicking or double-clicking the picture runs btnNex_Click, and
        /// KeyPreview lets frmTutor_KeyDown see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTutor));
            this.btnNex = new Button();
            this.btnBack = new Button();
            this.btnClose = new Button();
            this.btnMenu = new Button();
            this.imageList1 = new ImageList(this.components);
            this.picBox = new PictureBox();
            this.pnlMenu = new Panel();
            this.lblCaption = new Label();
            this.treeViewMenu = new TreeView();
            this.lblInstruct = new Label();
            this.btnStart = new Button();
            this.lblInf1 = new Label();
            this.chkDontShow = new CheckBox();
            this.pnlButtons = new Panel();
            this.pnlPicBox = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlPicBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNex
            // 
            this.btnNex.BackgroundImage = Properties.Resources.NudgeRight;
            resources.ApplyResources(this.btnNex, "btnNex");
            this.btnNex.FlatAppearance.BorderSize = 0;
            this.btnNex.ForeColor = Color.Black;
            this.btnNex.Name = "btnNex";
            this.btnNex.TabStop = false;
            this.btnNex.UseVisualStyleBackColor = true;
            this.btnNex.Click += new EventHandler(this.btnNex_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImage = Properties.Resources.NudgeLeft;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.ForeColor = Color.Black;
            this.btnBack.Name = "btnBack";
            this.btnBack.TabStop = false;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.Black;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.ForeColor = Color.Black;
            resources.ApplyResources(this.btnMenu, "btnMenu");
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.TabStop = false;
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Click += new EventHandler(this.btnMenu_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.FromArgb(0, 193, 193);
            this.imageList1.Images.SetKeyName(0, "16FolderCl_tut.gif");
            this.imageList1.Images.SetKeyName(1, "16FolderOp_tut.gif");
            this.imageList1.Images.SetKeyName(2, "16Page.gif");
            // 
            // picBox
            // 
            this.picBox.BackColor = Color.FromArgb(194, 219, 237);
            this.picBox.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            this.picBox.DoubleClick += new EventHandler(this.btnNex_Click);
            this.picBox.Click += new EventHandler(this.btnNex_Click);
            // 
            // pnlMenu
            // 
            resources.ApplyResources(this.pnlMenu, "pnlMenu");
            this.pnlMenu.BackColor = Color.FromArgb(194, 219, 237);
            this.pnlMenu.Controls.Add(this.lblCaption);
            this.pnlMenu.Controls.Add(this.treeViewMenu);
            this.pnlMenu.Controls.Add(this.lblInstruct);
            this.pnlMenu.Name = "pnlMenu";
            // 
            // lblCaption
            // 
            this.lblCaption.FlatStyle = FlatStyle.System;
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.ForeColor = Color.Crimson;
            this.lblCaption.Name = "lblCaption";
            // 
            // treeViewMenu
            // 
            this.treeViewMenu.AllowDrop = true;
            resources.ApplyResources(this.treeViewMenu, "treeViewMenu");
            this.treeViewMenu.BackColor = Color.FromArgb(194, 219, 237);
            this.treeViewMenu.BorderStyle = BorderStyle.None;
            this.treeViewMenu.FullRowSelect = true;
            this.treeViewMenu.Name = "treeViewMenu";
            this.treeViewMenu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeViewMenu_NodeMouseDoubleClick);
            this.treeViewMenu.AfterCollapse += new TreeViewEventHandler(this.treeViewMenu_AfterCollapse);
            this.treeViewMenu.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewMenu_NodeMouseClick);
            this.treeViewMenu.AfterExpand += new TreeViewEventHandler(this.treeViewMenu_AfterExpand);
            // 
            // lblInstruct
            // 
            resources.ApplyResources(this.lblInstruct, "lblInstruct");
            this.lblInstruct.BackColor = Color.FromArgb(194, 219, 237);
            this.lblInstruct.FlatStyle = FlatStyle.System;
            this.lblInstruct.ForeColor = Color.Navy;
            this.lblInstruct.Name = "lblInstruct";
            // 
            // btnStart
            // 
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.ForeColor = Color.Black;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.TabStop = false;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // lblInf1
            // 
            this.lblInf1.FlatStyle = FlatStyle.System;
            resources.ApplyResources(this.lblInf1, "lblInf1");
            this.lblInf1.ForeColor = SystemColors.WindowText;
            this.lblInf1.Name = "lblInf1";
            // 
            // chkDontShow
            // 
            resources.ApplyResources(this.chkDontShow, "chkDontShow");
            this.chkDontShow.Name = "chkDontShow";
            this.chkDontShow.UseVisualStyleBackColor = true;
            this.chkDontShow.CheckedChanged += new EventHandler(this.chkDontShow_CheckedChanged);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnMenu);
            this.pnlButtons.Controls.Add(this.chkDontShow);
            this.pnlButtons.Controls.Add(this.btnNex);
            this.pnlButtons.Controls.Add(this.lblInf1);
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnStart);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlPicBox
            // 
            resources.ApplyResources(this.pnlPicBox, "pnlPicBox");
            this.pnlPicBox.BackColor = Color.FromArgb(194, 219, 237);
            this.pnlPicBox.Controls.Add(this.picBox);
            this.pnlPicBox.Name = "pnlPicBox";
            // 
            // frmTutor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(194, 219, 237);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlPicBox);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTutor";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.frmTutor_Load);
            this.Shown += new EventHandler(this.frmTutor_Shown);
            this.FormClosed += new FormClosedEventHandler(this.frmTutor_FormClosed);
            this.KeyDown += new KeyEventHandler(this.frmTutor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlPicBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        
        /// <summary>
        /// Later checks overwrite earlier ones. For example, with isSystem13 and isEdPRO both set,
        /// the name is first "Tutorials9014PRO" and then "Tutorials13PRO". This must run before
        /// frmTutor_Shown, which builds file paths from TutorFldName.
        /// </summary>
        private void frmTutor_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // A saved "don't show on start" choice is mirrored into the check box.
            if (Properties.Settings.Default.ShowTutorOnStart == false)
            {
                chkDontShow.Checked = true;
            }

            if (GlobCnst.isEdLIGHT)
            {
                TutorFldName = "Tutorials9014LGT"; 
            }

            if (GlobCnst.isEdSTD)
            {
                TutorFldName = "Tutorials9014STD";
            }

            if (GlobCnst.isEdPRO)
            {
                TutorFldName = "Tutorials9014PRO";
            }

            if (GlobCnst.isSystem13 && GlobCnst.isEdLIGHT)
            {
                TutorFldName = "Tutorials13LGT";
            }

            if (GlobCnst.isSystem13 && GlobCnst.isEdSTD)
            {
                TutorFldName = "Tutorials13STD";
            }

            if (GlobCnst.isSystem13 && GlobCnst.isEdPRO)
            {
                TutorFldName = "Tutorials13PRO";
            }
           
            isLoading = false;
        }

        /// <summary>
        /// Runs after Load, so TutorFldName is already chosen.
        /// </summary>
        private void frmTutor_Shown(object sender, EventArgs e)
        {

            pnlButtons.Visible = true;
            lblInstruct.Visible = true;
            treeViewMenu.Visible = true;
            lblCaption.Visible = true;

            isLoading = true;

            //--------------------
            //read Tutor File into dtTutors for manipulation.
            string unhashedP1 = System.AppDomain.CurrentDomain.BaseDirectory + TutorFldName + "\\" + "dbTutors.xml"; ;
           
            // If either data file is missing, a message names the folder and the tree stays empty.
            if (System.IO.File.Exists(unhashedP1) == false)
            {
                MessageBox.Show("'" + TutorFldName + "' folder is missing.");
                return;
            }

            dtTutors = new System.Data.DataTable();
            dtTutors.TableName = "dtTutors";
            // The schema is read first so ReadXml has the typed columns to fill.
            dtTutors.ReadXmlSchema(unhashedP1);
            dtTutors.ReadXml(unhashedP1);
           
            //read folders into dtFolders for manipulation.
            string unhashedP2 = System.AppDomain.CurrentDomain.BaseDirectory + TutorFldName + "\\" + "dbFolders.xml"; ;
           
            if (System.IO.File.Exists(unhashedP2) == false)
            {
                MessageBox.Show("'" + TutorFldName + "' folder is missing.");
                return;
            }

            dtFolders = new System.Data.DataTable();
            dtFolders.TableName = "dtFolders";
            dtFolders.ReadXmlSchema(unhashedP2);
            dtFolders.ReadXml(unhashedP2);


            // Fills the tree from both tables before anything can be selected.
            LoadTreeView();

            //-----------
            treeViewMenu.SelectedNode = null;
                        
            //select area of interest if available.
            bool areaisFound = false;

            //-----
            foreach (TreeNode node in treeViewMenu.Nodes)
            {
                // Only top-level folder nodes are checked. Module numbers up to 120 look for
                // folder "120" and numbers from 130 up look for folder "130", so 121 to 129 match
                // neither and fall through to the default.
                if(((tvNode)node.Tag).NodeType == "F")
                {
                
                    if(ModNo <= 120)
                    {
                        if (node.Name == "120" && node.Nodes.Count > 0)
                        {
                            node.Nodes[0].Expand();
                            node.EnsureVisible();
                            treeViewMenu.SelectedNode = node.Nodes[0];
                            areaisFound = true;
                            break;
                        }
                    }

                    if (ModNo >= 130)
                    {
                        if (node.Name == "130" && node.Nodes.Count > 0)
                        {
                            node.Nodes[0].Expand();
                            node.EnsureVisible();
                            treeViewMenu.SelectedNode = node.Nodes[0];
                            areaisFound = true;
                            break;
                        }
                    }

                }
                //-----
            }

            //-----
            
            if (areaisFound == false)
            {
                // Default selection is the first tutorial of the first folder; this needs at least
                // one folder that holds at least one tutorial, or the indexing throws.
                treeViewMenu.Nodes[0].EnsureVisible();
                treeViewMenu.SelectedNode = treeViewMenu.Nodes[0].Nodes[0];
            }
            //-----

            treeViewMenu.Visible = true;
            // Focus on the tree lets Enter start the selected tutorial straight away.
            treeViewMenu.Focus();
            isLoading = false;

        }
        
        
        /// <summary>
        /// Rebuilds the whole menu. Folders are added first, so the tutorial pass has parents to
        /// attach to; the return value is always 1.
        /// </summary>
        public int LoadTreeView()
        {
            treeViewMenu.Nodes.Clear();
            //-------------------

            BuildFolderTree(treeViewMenu.Nodes);
            PopulateFoldersWithDocs(treeViewMenu.Nodes);
           
            //--------------
            return 1;
            //--------------
        }

        private void BuildFolderTree(TreeNodeCollection nodes)
        {

            // Build containing object folders
            TreeNode newtreenode;
            int fldrKey;

            // One top-level node per folder row, in row order; there is no nesting of folders.
            foreach (System.Data.DataRow objfolderRow in dtFolders.Rows)
            {
                // Convert.ToInt32 throws on a FldrKey that is not an integer, so a bad folder row
                // stops the load.
                fldrKey = Convert.ToInt32(objfolderRow["FldrKey"].ToString());

                newtreenode = new TreeNode();
                newtreenode.NodeFont = new Font("Verdana", 9, FontStyle.Bold);
                newtreenode.ForeColor = Color.DarkBlue;
                newtreenode.Name = objfolderRow["FldrKey"].ToString();
                // Trailing spaces pad the label.
                newtreenode.Text = objfolderRow["FldrName"].ToString() + "           ";
                newtreenode.Tag = new tvNode("F", 1);
                newtreenode.ImageIndex = 0;
                newtreenode.SelectedImageIndex = 0;
                nodes.Add(newtreenode);
            }
        }

        /// <summary>
        /// For each folder node, it scans every tutorial row and adds a leaf for each row whose
        /// FldrKey equals the node's Name. Leaves get the folder's key as their Name too, and the
        /// "D" tag keeps them from being filled in turn. Leaves follow row order in dbTutors.xml.
        /// </summary>
        private void PopulateFoldersWithDocs(TreeNodeCollection nodes)
        {
            // Populate folder nodes with tutorial nodes
            foreach (TreeNode node in nodes)
            {
                if (((tvNode)node.Tag).NodeType == "F")
                {
                    foreach (System.Data.DataRow TutorRow in dtTutors.Rows)
                    {
                        if (TutorRow["FldrKey"].ToString() == node.Name)
                        {
                            string objectName = TutorRow["Name"].ToString();

                            TreeNode newtreenode = new TreeNode();
                            newtreenode.NodeFont = new Font("Verdana", 8, FontStyle.Bold);
                            newtreenode.ForeColor = Color.DarkBlue;
                            newtreenode.Name = TutorRow["FldrKey"].ToString();
                            newtreenode.Text = objectName + "     ";
                            // The leaf's tag carries the TutorKey that btnStart_Click reads to
                            // pick the page images.
                            newtreenode.Tag = new tvNode("D", Convert.ToInt32(TutorRow["TutorKey"]));
                            newtreenode.ImageIndex = 2;
                            newtreenode.SelectedImageIndex = 2;

                            node.Nodes.Add(newtreenode);
                            //------------------------------------
                        }
                    }
                }

                //-----------------------------------
                //Process child nodes of parent
                PopulateFoldersWithDocs(node.Nodes);
            }
        }
        
        
        
        /// <summary>
        /// Also runs when the picture is clicked. If no image file exists for the next number, the
        /// current page stays, so the last page is where paging stops.
        /// </summary>
        private void btnNex_Click(object sender, EventArgs e)
        {
            
            if (pnlMenu.Visible)
            {
                // From the menu this starts the selected tutorial, which shows page 1.
                btnStart_Click(this, new EventArgs());
                return;
            }
            
            DisplayPage(CurrentPage + 1);
        }

        /// <summary>
        /// From the menu this first starts the selected tutorial and then steps back from the page
        /// that left current.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {

            if (pnlMenu.Visible)
            {
                btnStart_Click(this, new EventArgs());
            }

            DisplayPage(CurrentPage - 1);
        }

        /// <summary>
        /// Builds the file name from key and page, e.g. key 7 and page 3 give "Tut]7_3.gif" in the
        /// tutorial folder. If that file does not exist, nothing changes, neither the panel nor
        /// CurrentPage.
        /// </summary>
        private void DisplayPage(int PgNo)
        {

            // A key of "-100" never shows a page.
            if (CurrentTutorKey == "-100")
            {
                return;
            }

            string filename = "Tut]" + CurrentTutorKey + "_" + PgNo + ".gif";
            if (System.IO.File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + TutorFldName + "\\" + filename) == false)
            {
                return;
            }

            pnlMenu.Visible = false;
            picBox.ImageLocation = System.AppDomain.CurrentDomain.BaseDirectory + TutorFldName + "\\" + filename;
    
            CurrentPage = PgNo;
        }



        /// <summary>
        /// Returns to the menu without resetting the tutorial key or page.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            pnlMenu.Visible = true;
            picBox.Image = null;
            treeViewMenu.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {           
            Close();
        }

      
        //-------------------------------------------
        private void treeViewMenu_AfterExpand(object sender, TreeViewEventArgs e)
        {
            //change image to open folder icons.
            if (((tvNode)e.Node.Tag).NodeType == "F")
            {
                // Image 1 is the open-folder icon, 0 the closed one, and 2 the page icon used by
                // tutorial leaves.
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }

        private void treeViewMenu_AfterCollapse(object sender, TreeViewEventArgs e)
        {

            //change image to close folder icons.
            if (((tvNode)e.Node.Tag).NodeType == "F")
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }
        }
        
        
        private void treeViewMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeViewMenu.SelectedNode = e.Node;

            btnStart_Click(this, new EventArgs());
        }

        private void treeViewMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Selects on any mouse button, so btnStart_Click always acts on the node last clicked.
            treeViewMenu.SelectedNode = e.Node;
        }





        /// <summary>
        /// Hands focus back to the form that opened the tutorial.
        /// </summary>
        private void frmTutor_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyModuleForm.Focus();
        }

        /// <summary>
        /// On the menu only Enter is handled. On the pages, Right and Space go forward, Left goes
        /// back, Escape and Up return to the menu, and Down is swallowed so it does no scrolling.
        /// </summary>
        private void frmTutor_KeyDown(object sender, KeyEventArgs e)
        {
            if (pnlMenu.Visible && e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btnStart_Click(this, new EventArgs());
            }

            if (pnlMenu.Visible == false)
            {
                if (e.KeyCode == Keys.Right)
                {
                    e.SuppressKeyPress = true;
                    btnNex_Click(this, new EventArgs());
                }

                if (e.KeyCode == Keys.Space)
                {
                    e.SuppressKeyPress = true;
                    btnNex_Click(this, new EventArgs());
                }

                if (e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = true;
                    btnBack_Click(this, new EventArgs());
                }

                if (e.KeyCode == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    btnMenu_Click(this, new EventArgs());
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    btnMenu_Click(this, new EventArgs());
                }

                if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Starts the selected tutorial. A selected folder is replaced by its first tutorial, and a
        /// folder with no tutorials stops here.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {

            if (treeViewMenu.SelectedNode == null)
            {
                return;
            }

            // A folder with no children has no tutorial to start.
            if (((tvNode)treeViewMenu.SelectedNode.Tag).NodeType == "F" && treeViewMenu.SelectedNode.Nodes.Count > 0)
            {
                 treeViewMenu.SelectedNode = treeViewMenu.SelectedNode.Nodes[0];
            }

            if (((tvNode)treeViewMenu.SelectedNode.Tag).NodeType == "F")
            {
                return;
            }

            //------------------------------

            CurrentTutorKey = ((tvNode)treeViewMenu.SelectedNode.Tag).TutorKey.ToString();

            PageNo = 1;
            // CurrentPage is set one below the start page before DisplayPage, so it reads 0 until
            // page 1 is found.
            CurrentPage = PageNo - 1;
            pnlMenu.Visible = false;

            // Only the first start sets the fixed size, 1122 by 736 for the form and 1024 by 688
            // for the picture, and centres it. Later starts keep whatever size the window has.
            if (isFirstPop)
            {
                this.Width = 1122;
                this.Height = 672 + 64;
                picBox.Width = 1024;
                picBox.Height = 688;
                this.CenterToScreen();
            }

           

            if (GlobCnst.isDpiScaling)
            {
                // The form is scaled from the picture. For a 1024 by 688 picture that gives 1157
                // by 743, since Convert.ToInt32 rounds 1157.12 and 743.04.
                this.Width = Convert.ToInt32(picBox.Width * 1.13); //1.13;
                this.Height = Convert.ToInt32(picBox.Height * 1.08); //1.08;
            }

            //----

            if (this.Left < 0)
            {
                // Keeps the resized window from starting past the left or top screen edge.
                this.Left = 0;
            }

            if (this.Top < 0)
            {
                this.Top = 0;
            }

            isFirstPop = false;

            DisplayPage(PageNo);
        }

        /// <summary>
        /// A ticked box turns off the tutorial on start. The setting is saved at once, so it
        /// persists even if the form closes abnormally.
        /// </summary>
        private void chkDontShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDontShow.Checked)
            {
                Properties.Settings.Default.ShowTutorOnStart = false;
            }
            else
            {
                Properties.Settings.Default.ShowTutorOnStart = true;
            }

            Properties.Settings.Default.Save();
        }
        
    }
}
