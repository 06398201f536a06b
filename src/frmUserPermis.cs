/*
 * Lets an administrator set, for each user, the system administrator flag and the module
 * administrator permissions, and keeps those edits in memory until they are written. On load the
 * users and permissions tables are read. The grid is filled with the users that aren't deleted,
 * and selecting a row rebuilds the tree for that user from both tables. Ticking a tree node
 * updates the in-memory rows and marks the form dirty; Apply and OK call Save, which reads each
 * table again, copies only the differing values onto that read and writes it. Caption edit mode,
 * raised through static events, locks the buttons and refreshes the titles when the captions are
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ixnolix.UserControls;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    public partial class frmUserPermis : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnApply;
        private xpGroupBox Grp2;
        private CheckBox chkShowUsers;
        private TextBox lb1;
        private xpGroupBox Grp1;
        public DataGridView Grid1;
        private Button btnOk;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private StateTreeView stateTreeView2;
        private ImageList imageList1;
        private Timer timer1;
        private UcLblCaptions ucLblCaptions1;
        private TextBox lbG1;
        private TextBox lbG2;
        private TextBox lbFrmTit;
        private TextBox txBtnApply;
        private TextBox txBtnCancel;
        private TextBox txBtnOk;
        private TextBox lb2;
        private CheckBox chkShowGroups;
        private PictureBox pcbxLoadPg1;
        private TextBox hdGr12;
        private TextBox hdGr13;
        private TextBox hdGr11;
        private Timer timer2;
        private PictureBox pcbxLoadPg2;
        private StateTreeView stateTreeView1;
        private StateTreeView stateTreeView3;
        private TextBox lb3;
        private CheckBox ChkCheckAll3;
        private PictureBox pcbxLoadPg3;
        private PictureBox pcbxLoadPg4;
        private TextBox lb4;
        private CheckBox ChkCheckAll4;
        private StateTreeView stateTreeView4;
        private TextBox lbT3;
        private TextBox lbT4;
        private TextBox lbT2;
        private TextBox lbT1;
        private TextBox hdGr12a;
        private TextBox lbG1a;
        private TextBox lbFrmTita;
        private TextBox lbType1;
        private TextBox lbType3;
        private TextBox lbType2;

        /// <summary>
        /// UserKey of the selected grid row, or -100 when no row is selected; LoadTree1 and the
        /// AfterCheck handler treat any negative value as no selection.
        /// </summary>
        int selGrid1Key;
        List<Lbl> Captions = new List<Lbl>();
        public frmMainApp MyModuleForm;
        public LodBar LodBar1;

        /// <summary>
        /// Working copy of the permissions that tree ticks edit; dtPermissionsDb holds the separate
        /// read that Save compares against and writes.
        /// </summary>
        DataTable dtPermissions;
        DataTable dtPermissionsDb;
        /// <summary>
        /// Working copy of the users, whose IsAdmin column is edited in place; dtUsersDb is the
        /// read taken in Save.
        /// </summary>
        DataTable dtUsers;
        DataTable dtUsersDb;
        DataTable dtViewPermis;
        DataTable dtViewPermisDb;
        DataTable dtEditPermis;
        DataTable dtGroups;
        DataTable dtGroupMembers;
        DataTable dtFolders;

        DataGridViewRow selRow;

        /// <summary>
        /// Set in FormClosing and polled by WaitDx, so a pending wait returns -1 instead of
        /// carrying on against a closed form.
        /// </summary>
        bool isFormClosed;
        bool isCaptionsMode;
        bool isUser;
        /// <summary>
        /// True while LoadTree1 sets check states, so the AfterCheck handler doesn't count those
        /// ticks as user edits.
        /// </summary>
        bool isLoading;
        bool isDataChanged;
        bool isDocReadOnlyUser;
        /// <summary>
        /// Set only when the IsAdmin node changes, so Save reads and writes t100_Users only in that
        /// case.
        /// </summary>
        bool isAdminChanged;

        /// <summary>
        /// Blocks SelectionChanged while LoadGrid1 clears and refills the grid, so the tree isn't
        /// rebuilt for each added row.
        /// </summary>
        bool isNoSelChangedEvnt;

        string formName = "frmUserPermis";

        /// <summary>
        /// Users on the left, the permission tree of the selected user on the right (tab 1: System
        /// and Module Administrators). Ticks are kept in dtUsers/dtPermissions until Apply or OK
        /// writes them to t100_Users.IsAdmin and t100_Permissions. Only users are listed, so the
        /// tree is built in user mode.
        /// </summary>
        public frmUserPermis()
        {
            InitializeComponent();
            // DataBar
            LodBar1 = new ixnolix.UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Centres a bar 190 pixels wide and places it a third of the way down; for example, a
            // form 600 wide and 450 high puts it at (205, 150).
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95 /* half length of lodbar */, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // These events are static, so every handler checks the form name it receives, and
            // Dispose unsubscribes them so the static event doesn't keep a closed form referenced.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnApply.Enabled = false;
            isFormClosed = false;
            isUser = true;
            selGrid1Key = -100;

            // Captions
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 30, true));
            Captions.Add(new Lbl(Grp1, lbG1, 0, true));
            Captions.Add(new Lbl(Grp2, lbG2, 1, true));
            Captions.Add(new Lbl(tabPage1, lbT1, 5, true));
            Captions.Add(new Lbl(hdGr11, hdGr11, 41, true));
            Captions.Add(new Lbl(hdGr12, hdGr12, 42, true));
            Captions.Add(new Lbl(btnOk, txBtnOk, 22, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 23, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 24, true));

            // Stores each caption box's starting colours, makes the box read-only, and hides the
            // boxes whose IsHide is set.
            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }

            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.MultiSelect = false;
            // LoadGrid1 fills the three columns below by hand, so no columns are generated from a
            // data source.
            Grid1.AutoGenerateColumns = false;
            Grid1.ShowCellToolTips = false;
            // Login name, full name, and the hidden UserKey read back on selection.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.MinimumWidth = 10;
            column.Width = 100;
            column.DefaultCellStyle.Padding = new Padding(5, 0, 0, 0);
            Grid1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.MinimumWidth = 10;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Visible = false;
            // Column 2 holds the UserKey as text; SelectionChanged converts it back to an int.
            Grid1.Columns.Add(column);
        }

        #region Startup

        private void frmUserPermis_Load(object sender, EventArgs e)
        {
            ucLblCaptions1.dtLabels = frmMainApp.dtMainLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 100, formName, LodBar1);
            // The title is padded with six spaces, and the two header texts come from caption
            // boxes that LoadParentData fills; CaptionsSavedEvnt repeats these same three steps.
            this.Text = "      " + lbFrmTit.Text;
            Grid1.Columns[0].HeaderText = hdGr11.Text;
            Grid1.Columns[1].HeaderText = hdGr12.Text;

            LodBar1.ShowBar();
            // On failure WaitDx has already closed the bar and shown a message, so loading just
            // stops and the grid stays empty.
            if (GetDtUsers() < 0) return;
            if (GetDtPermissions() < 0) return;
            LodBar1.CloseBar();

            // The grid is filled only after both tables are read, because selecting its first row
            // builds the tree from both.
            LoadGrid1();
        }

        /// <summary>
        /// Reads a table of db100 through DBWk into Dx.dt; -1 on close, time-out or error (after
        /// its message).
        /// </summary>
        private int GetDb100(string selStr)
        {
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = "Database\\" + "db100";
            DBWk.GetDaDtWk();
            return WaitDx();
        }

        private int WaitDx()
        {
            // Polls every 100 ms for at most 1200 rounds, about 120 seconds; the loop breaks as
            // soon as completion is flagged and stops early if the form closes.
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            // Reached either by the break or by running out of rounds; only the second case is
            // treated as a time-out.
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                // The error dialog is shown modally over this form and disposed as soon as it
                // closes.
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            return 1;
        }

        private int GetDtUsers()
        {
            if (GetDb100("SELECT * FROM t100_Users") < 0) return -1;
            dtUsers = Dx.dt;
            return 1;
        }

        private int GetDtPermissions()
        {
            if (GetDb100("SELECT * FROM t100_Permissions") < 0) return -1;
            dtPermissions = Dx.dt;
            return 1;
        }

        #endregion

        #region Grid and tree

        private void LoadGrid1()
        {
            isNoSelChangedEvnt = true;
            Grid1.Rows.Clear();
            foreach (DataRow row in dtUsers.Rows)
            {
                // Users flagged IsDeleted = 1 get no grid row, but they stay in dtUsers, and Save
                // still compares their IsAdmin.
                if ((int)row["IsDeleted"] == 1) continue;
                DataGridViewRow row2 = new DataGridViewRow();
                row2.CreateCells(Grid1);
                row2.Height = 18;
                // Taller rows when DPI scaling is on: 21 pixels instead of 18.
                if (GlobCnst.isDpiScaling)
                {
                    row2.Height = 21;
                }
                row2.Cells[0].Value = row["LoginName"].ToString();
                row2.Cells[1].Value = row["FullName"].ToString();
                row2.Cells[2].Value = row["UserKey"].ToString();
                Grid1.Rows.Add(row2);
            }
            // The selection is cleared while events are still blocked, so only the explicit
            // selection of row 0 below triggers a tree build.
            Grid1.ClearSelection();
            isNoSelChangedEvnt = false;
            if (Grid1.Rows.Count > 0)
            {
                // Raises SelectionChanged, which builds the tree of the first user.
                Grid1.Rows[0].Selected = true;
            }
        }

        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            if (isNoSelChangedEvnt) return;
            // MultiSelect is off, so there is one row or none; with none, the key falls back to
            // -100 and LoadTree1 leaves the tree empty.
            if (Grid1.SelectedRows.Count == 1)
            {
                selRow = Grid1.SelectedRows[0];
                selGrid1Key = Convert.ToInt32(selRow.Cells[2].Value);
            }
            else
            {
                selRow = null;
                selGrid1Key = -100;
            }
            LoadTree1();
        }

        /// <summary>
        /// Builds tree 1 through BuildTree1 and ticks the selected user's permissions: IsAdmin from
        /// t100_Users (what frmLogin reads), the module administrators from t100_Permissions.
        /// </summary>
        private void LoadTree1()
        {
            isLoading = true;
            stateTreeView1.BeginUpdate();
            stateTreeView1.Nodes.Clear();
            if (selGrid1Key >= 0)
            {
                BuildTree1();
                DataRow drU = GetUserRow(selGrid1Key);
                DataRow drP = GetPermisRow(selGrid1Key, false);
                // Only the second level is scanned: a node counts as a permission only if it sits
                // directly under a root and carries a tvPermisNode tag of type P.
                foreach (TreeNode tNode in stateTreeView1.Nodes)
                {
                    foreach (TreeNode tNode2 in tNode.Nodes)
                    {
                        tvPermisNode pn = tNode2.Tag as tvPermisNode;
                        if (pn == null || pn.NodeType != "P") continue;
                        bool isChecked = false;
                        // IsAdmin is read from the users row and every other permission from the
                        // permission row; a user without a permission row shows those permissions
                        // unticked.
                        if (pn.dtPermisColName == "IsAdmin")
                        {
                            isChecked = drU != null && (int)drU["IsAdmin"] == 1;
                        }
                        else if (drP != null)
                        {
                            isChecked = (int)drP[pn.dtPermisColName] == 1;
                        }
                        ((TriStateTreeNode)tNode2).CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                    }
                }
                // The tree is expanded only when a user is selected; with no selection it stays
                // cleared.
                stateTreeView1.ExpandAll();
            }
            stateTreeView1.EndUpdate();
            isLoading = false;
        }

        /// <summary>
        /// Linear search by UserKey; returns null when the key isn't in dtUsers.
        /// </summary>
        private DataRow GetUserRow(int userKey)
        {
            foreach (DataRow r in dtUsers.Rows)
            {
                if ((int)r["UserKey"] == userKey) return r;
            }
            return null;
        }

        /// <summary>
        /// The user's row of dtPermissions; with isAdd a user who has none gets one, all unchecked.
        /// </summary>
        private DataRow GetPermisRow(int userKey, bool isAdd)
        {
            foreach (DataRow r in dtPermissions.Rows)
            {
                if ((int)r["UserKey"] == userKey) return r;
            }
            if (!isAdd) return null;
            // Every column is zeroed first and the key is set afterwards; for example, user 7 gets
            // UserKey 7 and 0 in every other column. The row is added to dtPermissions only, and
            // Save inserts it later.
            DataRow drP = dtPermissions.NewRow();
            foreach (DataColumn col in dtPermissions.Columns)
            {
                drP[col] = 0;
            }
            drP["UserKey"] = userKey;
            dtPermissions.Rows.Add(drP);
            return drP;
        }

        private void stateTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (isLoading) return;
            tvPermisNode pn = e.Node.Tag as tvPermisNode;
            // Root nodes and nodes that aren't permissions are ignored, and so are ticks made
            // while no user is selected.
            if (pn == null || pn.NodeType != "P" || selGrid1Key < 0) return;
            int val = ((TriStateTreeNode)e.Node).CheckState == CheckState.Checked ? 1 : 0;
            // The permission row is created on the first tick, so even an IsAdmin-only change
            // gives the user a row in dtPermissions.
            GetPermisRow(selGrid1Key, true)[pn.dtPermisColName] = val;
            // IsAdmin is also copied into the users row because LoadTree1 reads it from there;
            // isAdminChanged makes Save write t100_Users.
            if (pn.dtPermisColName == "IsAdmin")
            {
                GetUserRow(selGrid1Key)["IsAdmin"] = val;
                isAdminChanged = true;
            }
            isDataChanged = true;
            btnApply.Enabled = true;
        }

        #endregion

        #region Save

        /// <summary>
        /// Writes the changed ticks: IsAdmin into t100_Users, every permission row into
        /// t100_Permissions. Each table is read again and written through that read (DBWk writes
        /// through the adapter of the last read). Returns 1, or -1 after its message.
        /// </summary>
        private int Save()
        {
            // With nothing changed, Save reports success without touching the database.
            if (!isDataChanged) return 1;
            LodBar1.ShowBar();
            if (isAdminChanged)
            {
                if (GetDb100("SELECT * FROM t100_Users") < 0) return -1;
                dtUsersDb = Dx.dt;
                foreach (DataRow r in dtUsersDb.Rows)
                {
                    // Only rows whose IsAdmin differs are assigned, so unchanged rows stay
                    // unmodified in the fresh read.
                    DataRow drU = GetUserRow((int)r["UserKey"]);
                    if (drU != null && (int)drU["IsAdmin"] != (int)r["IsAdmin"])
                    {
                        r["IsAdmin"] = drU["IsAdmin"];
                    }
                }
                // Writes the users read before the permissions table is read, since the next read
                // replaces the one the write goes through.
                DBWk.UpdateDbWk();
                if (WaitDx() < 0) return -1;
            }

            if (GetDb100("SELECT * FROM t100_Permissions") < 0) return -1;
            dtPermissionsDb = Dx.dt;
            // Matches each working row to the fresh read by UserKey; a user first ticked in this
            // session has no match, so a new row is added with all of that user's values.
            foreach (DataRow drP in dtPermissions.Rows)
            {
                DataRow drDb = null;
                foreach (DataRow r in dtPermissionsDb.Rows)
                {
                    if ((int)r["UserKey"] == (int)drP["UserKey"])
                    {
                        drDb = r;
                        break;
                    }
                }
                if (drDb == null)
                {
                    drDb = dtPermissionsDb.NewRow();
                    drDb.ItemArray = drP.ItemArray;
                    dtPermissionsDb.Rows.Add(drDb);
                    continue;
                }
                foreach (DataColumn col in dtPermissionsDb.Columns)
                {
                    // Equals compares the boxed column values, so only the columns that really
                    // differ are assigned.
                    if (!drDb[col.ColumnName].Equals(drP[col.ColumnName]))
                    {
                        drDb[col.ColumnName] = drP[col.ColumnName];
                    }
                }
            }
            DBWk.UpdateDbWk();
            if (WaitDx() < 0) return -1;
            LodBar1.CloseBar();

            // Runs only after both writes have succeeded, making the working copies the new
            // baseline; on failure the edits stay pending and Apply can retry.
            dtUsers.AcceptChanges();
            dtPermissions.AcceptChanges();
            isDataChanged = false;
            isAdminChanged = false;
            btnApply.Enabled = false;
            return 1;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            Save();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar) return;
            // On a failed save the form stays open, so the unsaved edits are kept.
            if (Save() < 0) return;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, which discards any ticks held only in memory.
            this.Close();
        }

        private void frmUserPermis_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFormClosed = true;
        }

        #endregion

        #region Captions

        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            // All three buttons stay disabled while captions are being edited.
            isCaptionsMode = true;
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            isCaptionsMode = false;
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            // Apply comes back only if unsaved edits remain.
            btnApply.Enabled = isDataChanged;
        }
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            this.Text = "      " + lbFrmTit.Text;
            Grid1.Columns[0].HeaderText = hdGr11.Text;
            Grid1.Columns[1].HeaderText = hdGr12.Text;
            // Redraws the form so the new caption texts appear at once.
            this.Invalidate();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches from the static caption events before the components are disposed.
                UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
                UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
                UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
