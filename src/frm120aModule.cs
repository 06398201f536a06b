using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// Module 120, document control: the folders, documents and revisions of db120 in a tree
    /// (treeView1) in place of the base's grids. A released revision's PDF from PdfDocs is shown
    /// stamped with its header, footer and approvals (btnViewRevContinue, also used by the export);
    /// the buttons ask an approval of the selected revision and open the document list and the
    /// export (frmPrintPdfDocListFilter).
    /// </summary>
    public class frm120aModule : frmModule
    {
        public HighlightTreeView treeView1 = new HighlightTreeView();
        public DataTable dtFolders;
        public DataTable dtDocs;
        public DataTable dtRevs;
        public DataTable dtApprovals;

        private Panel pnlButtons = new Panel();
        private Btn120 btnView = new Btn120();
        private Btn120 btnApproval = new Btn120();
        private Btn120 btnDocList = new Btn120();
        private Btn120 btnExport = new Btn120();
        private Random RN = new Random();

        public frm120aModule() : base(120, "Document Control", false, false)
        {
            // The tree takes the place of the grids.
            Grid1.Parent.Parent.Visible = false;

            treeView1.Dock = DockStyle.Fill;
            treeView1.BackColor = Color.FromArgb(218, 234, 245);
            treeView1.Font = new Font("Tahoma", 8.25F);
            treeView1.NodeMouseDoubleClick += treeView1_NodeMouseDoubleClick;

            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 30;
            pnlButtons.BackColor = Color.FromArgb(194, 219, 237);
            Btn120[] btns = new Btn120[] { btnView, btnApproval, btnDocList, btnExport };
            string[] txts = new string[] { "View", "Request Approval", "Document List", "Export Docs" };
            for (int i = 0; i < btns.Length; i++)
            {
                btns[i].Location = new Point(8 + i * 128, 5);
                btns[i].btn.Text = txts[i];
                pnlButtons.Controls.Add(btns[i]);
            }
            btnView.btn.Click += btnView_Click;
            btnApproval.btn.Click += btnApproval_Click;
            btnDocList.btn.Click += btnDocList_Click;
            btnExport.btn.Click += btnExport_Click;

            Controls.Add(treeView1);
            treeView1.BringToFront();
            Controls.Add(pnlButtons);
        }

        protected override int LoadTables()
        {
            dtFolders = ReadTable("SELECT * FROM t120_Folders");
            if (dtFolders == null)
                return -1;
            dtDocs = ReadTable("SELECT * FROM t120_Docs");
            if (dtDocs == null)
                return -1;
            dtRevs = ReadTable("SELECT * FROM t120_DocRevs");
            if (dtRevs == null)
                return -1;
            dtApprovals = ReadTable("SELECT * FROM t120_Approvals");
            if (dtApprovals == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadTree120(-100);
        }

        /// <summary>
        /// Fills the tree: folders ("F", Name = FldrKey), their documents ("D", Name = DocKey,
        /// "Id:  Title") and each document's revisions, newest first (Tag a tvNode with RevStatus
        /// and RevStr, Name = DocRevKey). A folder without documents in it or under it is shown
        /// only when GlobCnst.isShowEmptyFolders. Selects the revision docRevKeyToSelect.
        /// </summary>
        public void LoadTree120(int docRevKeyToSelect)
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            AddFolders(treeView1.Nodes, 0);
            treeView1.ExpandAll();
            TreeNode[] sel = treeView1.Nodes.Find(docRevKeyToSelect.ToString(), true);
            foreach (TreeNode n in sel)
            {
                if (((tvNode)n.Tag).NodeType == "R")
                    treeView1.SelectedNode = n;
            }
            if (treeView1.Nodes.Count > 0)
                treeView1.Nodes[0].EnsureVisible();
            treeView1.EndUpdate();
        }

        private void AddFolders(TreeNodeCollection nodes, int parentKey)
        {
            foreach (DataRow drF in dtFolders.Select("ParentKey = " + parentKey, "SqNo, FldrName"))
            {
                int fldrKey = (int)drF["FldrKey"];
                TreeNode nF = new TreeNode(drF["FldrName"].ToString());
                nF.Name = fldrKey.ToString();
                nF.Tag = new tvNode("F", fldrKey);
                AddFolders(nF.Nodes, fldrKey);
                foreach (DataRow drD in dtDocs.Select("FldrKey = " + fldrKey, "DocId"))
                {
                    int docKey = (int)drD["DocKey"];
                    TreeNode nD = new TreeNode(drD["DocId"].ToString() + ":  " + drD["DocTitle"].ToString());
                    nD.Name = docKey.ToString();
                    nD.Tag = new tvNode("D", docKey);
                    foreach (DataRow drR in dtRevs.Select("DocKey = " + docKey, "DocRevKey DESC"))
                    {
                        tvNode t = new tvNode("R", (int)drR["DocRevKey"]);
                        t.RevStatus = (int)drR["Status"];
                        t.RevStr = drR["RevStrng"].ToString();
                        TreeNode nR = new TreeNode("Rev. " + t.RevStr + "   " + StatusTxt(t.RevStatus));
                        nR.Name = drR["DocRevKey"].ToString();
                        nR.Tag = t;
                        if (t.RevStatus != 0)
                            nR.ForeColor = Color.DimGray;
                        nD.Nodes.Add(nR);
                    }
                    nF.Nodes.Add(nD);
                }
                if (nF.Nodes.Count > 0 || GlobCnst.isShowEmptyFolders)
                    nodes.Add(nF);
            }
        }

        /// <summary>
        /// The revision status caption (0 Active, 1 Archive, 2 Draft, 3 Pending Approval,
        /// 4 Approved), as GenPdf names them.
        /// </summary>
        private string StatusTxt(int status)
        {
            string[] ids = new string[] { "324", "325", "321", "322", "323" };
            string[] txts = new string[] { "Active", "Archive", "Draft", "Pending Approval", "Approved" };
            if (status < 0 || status > 4)
                return "";
            if (ComCaps.Txt(ids[status]).Trim().Length > 0)
                return ComCaps.Txt(ids[status]).Trim();
            return txts[status];
        }

        /// <summary>
        /// The revision's PDF (PdfDocs\&lt;DocRevKey&gt;]name.pdf, copied to the temp folder) stamped
        /// by GenPdf.MergeHeader with the revision's header, footer and signed approvals into a
        /// new temp file, whose path is returned in retFile ("" when the revision has no PDF or
        /// it could not be stamped). isView shows the stamped PDF; isExport says that the caller
        /// takes the file away.
        /// </summary>
        public void btnViewRevContinue(string DocRevKey, bool isView, bool isExport, ref string retFile)
        {
            retFile = "";
            DataRow drRev = null;
            foreach (DataRow dr in dtRevs.Rows)
            {
                if (dr["DocRevKey"].ToString() == DocRevKey)
                    drRev = dr;
            }
            if (drRev == null)
                return;

            Fx.ResetFx();
            Fx.strInput1 = DocRevKey;
            FLWk.CopySrvPdfToTemp();
            for (int i = 0; i < 1200; i++)
            {
                Thread.Sleep(20);
                Application.DoEvents();
                if (Fx.isCompleted)
                    break;
            }
            if (!Fx.isCompleted)
            {
                MessageBox.Show("Fl download timed out");
                return;
            }
            if (Fx.Err)
            {
                frmErrMsg frmErr = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                frmErr.ShowDialog(this);
                frmErr.Dispose();
                return;
            }
            if (Fx.strReturn == "")
                return;

            List<DataRow> drsApprovals = new List<DataRow>();
            foreach (DataRow dr in dtApprovals.Rows)
            {
                if (dr["DocRevKey"].ToString() == DocRevKey && (int)dr["IsSigned"] == 1)
                    drsApprovals.Add(dr);
            }
            string filePdfOutput = GlobCnst.DirTemp + DocRevKey + "]" + RN.Next().ToString() + ".pdf";
            if (GenPdf.MergeHeader(DocRevKey, Fx.strReturn, filePdfOutput, drRev, drsApprovals.ToArray()) != 1)
            {
                frmErrMsg frmErr = new frmErrMsg("1019", "", "", "", GlobCnst.LastError);
                frmErr.ShowDialog(this);
                frmErr.Dispose();
                return;
            }
            retFile = filePdfOutput;
            if (isView)
                ShowPdf(retFile, drRev["RevId"].ToString() + "  Rev. " + drRev["RevStrng"].ToString());
        }

        /// <summary>
        /// Shows a PDF file in a browser window, as frmPrintPdfDocList shows its list.
        /// </summary>
        private void ShowPdf(string file, string title)
        {
            Form frmPdf = new Form();
            WebBrowser webBrowser1 = new WebBrowser();
            webBrowser1.Dock = DockStyle.Fill;
            frmPdf.Controls.Add(webBrowser1);
            frmPdf.Text = "   " + title;
            frmPdf.Size = new Size(905, 640);
            frmPdf.Show();
            webBrowser1.Url = new Uri(file);
        }

        private TreeNode SelectedRevNode()
        {
            TreeNode n = treeView1.SelectedNode;
            if (n == null || ((tvNode)n.Tag).NodeType != "R")
                return null;
            return n;
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (GlobCnst.isLodngBar || ((tvNode)e.Node.Tag).NodeType != "R")
                return;
            string retFile = "";
            btnViewRevContinue(e.Node.Name, true, false, ref retFile);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar || SelectedRevNode() == null)
                return;
            string retFile = "";
            btnViewRevContinue(SelectedRevNode().Name, true, false, ref retFile);
        }

        private void btnApproval_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar || SelectedRevNode() == null)
                return;
            int docRevKey = Convert.ToInt32(SelectedRevNode().Name);
            frmDocApprovalAddNew frm = new frmDocApprovalAddNew(this, docRevKey);
            frm.ShowDialog(this);
            frm.Dispose();
            DataTable dt = ReadTable("SELECT * FROM t120_Approvals");
            if (dt != null)
                dtApprovals = dt;
        }

        private void btnDocList_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
                return;
            // Not disposed here: after it closes, the filter form's timer opens the list.
            new frmPrintPdfDocListFilter(this, false).ShowDialog(this);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
                return;
            new frmPrintPdfDocListFilter(this, true).ShowDialog(this);
        }
    }
}
