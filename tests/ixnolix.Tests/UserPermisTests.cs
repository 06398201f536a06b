/*
 * Tests the user-permissions dialog frmUserPermis. The first test drives it end to end against the
 * db100 test database: it opens the dialog from a main window and picks a user in the grid. It
 * toggles tree nodes through the tree's OnCustomCheck and saves with OK or Apply. It then checks
 * t100_Users, t100_Permissions and the Permis flags after a fresh login. The other two tests call
 * BuildTree1 directly, with a hand-built label table and licence flags on Lic, and check which
 * nodes appear and their captions. Lic and frmMainApp.dtMainLabels are static, so tests that
 * change them restore them in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class UserPermisTests
    {
        /// <summary>
        /// Searches only the top-level nodes and their direct children, matching on the
        /// dtPermisColName of each child's tvPermisNode tag, and returns null when nothing matches.
        /// </summary>
        private static TriStateTreeNode FindNode(StateTreeView tree, string colName)
        {
            foreach (TreeNode n in tree.Nodes)
                foreach (TreeNode n2 in n.Nodes)
                    if (((tvPermisNode)n2.Tag).dtPermisColName == colName)
                        return (TriStateTreeNode)n2;
            return null;
        }

        /// <summary>Opens the dialog as the main window's menu does (modeless here) and picks the user.</summary>
        private static frmUserPermis OpenAndPick(frmMainApp main, string loginName)
        {
            // Show rather than ShowDialog returns at once, so the test can keep driving the open
            // form; the grid is expected to hold exactly the two test users, admin and user.
            frmUserPermis frm = new frmUserPermis();
            frm.MyModuleForm = main;
            frm.Show();
            Assert.Equal(2, frm.Grid1.Rows.Count);
            foreach (DataGridViewRow row in frm.Grid1.Rows)
                if (row.Cells[0].Value.ToString() == loginName)
                    frm.Grid1.CurrentCell = row.Cells[0];
            // Lets queued window messages run, so the selection made above is handled before the
            // form is returned.
            Application.DoEvents();
            return frm;
        }

        private static DataRow Row(string selStr)
        {
            // Takes the first row only; a query that matches no rows makes dt.Rows[0] throw.
            DataTable dt = TestUtil.Read("Database\\db100", selStr);
            return dt.Rows[0];
        }

        private static void LoginAs(frmMainApp main, string user)
        {
            // dtUsers is reloaded from the database first, so the login sees the rows the dialog
            // just wrote rather than an earlier copy; the test counts a return of 1 as a
            // successful login.
            frmMainApp.dtUsers = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users");
            using (frmLogin login = new frmLogin { myMainAppForm = main })
                Assert.Equal(1, login.Login(user, Hash(user), false));
        }

        [Fact]
        public void AdminGrantsAndTakesBackAdministratorRightsOfAUser()
        {
            // Module 130 must be licensed for the tree to hold the Md130_admin node.
            Lic.LicMdl130 = true;
            try
            {
                // The closing Assert.Empty(dlg.Ids) requires that nothing is recorded in dlg.Ids
                // during the whole run.
                using (TestUtil.Dialogs dlg = new TestUtil.Dialogs())
                {
                    // As admin: pick "user", tick System Administrator and CAPA Administrator, OK.
                    using (frmMainApp main = NewMain("admin", "admin"))
                    {
                        Assert.Equal(1, main.StartUp());
                        frmUserPermis frm = OpenAndPick(main, "user");
                        StateTreeView tree = Field<StateTreeView>(frm, "stateTreeView1");
                        // Picking "user" must set the selected key to 2, the same UserKey the
                        // database checks below query.
                        Assert.Equal(2, Field<int>(frm, "selGrid1Key"));
                        TriStateTreeNode nAdmin = FindNode(tree, "IsAdmin");
                        TriStateTreeNode n130 = FindNode(tree, "Md130_admin");
                        Assert.Equal(CheckState.Unchecked, nAdmin.CheckState);
                        Assert.Equal(CheckState.Unchecked, n130.CheckState);
                        // Apply stays disabled until a node is changed.
                        Assert.False(Field<Control>(frm, "btnApply").Enabled);

                        // Goes through OnCustomCheck, the same path a mouse click takes, instead
                        // of setting CheckState directly; the second pass below uses ByKeyboard,
                        // so both actions toggle.
                        TestUtil.Call(tree, "OnCustomCheck", nAdmin, TreeViewAction.ByMouse);
                        TestUtil.Call(tree, "OnCustomCheck", n130, TreeViewAction.ByMouse);
                        Assert.Equal(CheckState.Checked, nAdmin.CheckState);
                        Assert.True(Field<Control>(frm, "btnApply").Enabled);
                        // OK saves and closes, so the form is disposed.
                        TestUtil.Call(frm, "btnOk_Click", null, EventArgs.Empty);
                        Assert.True(frm.IsDisposed);

                        // The grant is written to both tables: IsAdmin in t100_Users and in
                        // t100_Permissions. Md120_admin stays 0 because its node was never
                        // touched.
                        DataRow u = Row("SELECT * FROM t100_Users WHERE UserKey = 2");
                        Assert.Equal(1, (int)u["IsAdmin"]);
                        DataRow p = Row("SELECT * FROM t100_Permissions WHERE UserKey = 2");
                        Assert.Equal(1, (int)p["IsAdmin"]);
                        Assert.Equal(1, (int)p["Md130_admin"]);
                        Assert.Equal(0, (int)p["Md120_admin"]);
                        // The admin's own rows are as they were.
                        Assert.Equal(1, (int)Row("SELECT * FROM t100_Users WHERE UserKey = 1")["IsAdmin"]);

                        // Log in as user: an administrator now, and CAPA administrator.
                        LoginAs(main, "user");
                        // The Permis flags are filled by the login from the stored rows.
                        Assert.True(Permis.isAdmin);
                        Assert.True(Permis.isMd130_admin);
                        Assert.False(Permis.isMd120_admin);

                        // As admin again: the ticks show; untick both, Apply, Cancel.
                        LoginAs(main, "admin");
                        Assert.True(Permis.isAdmin);
                        frm = OpenAndPick(main, "user");
                        tree = Field<StateTreeView>(frm, "stateTreeView1");
                        nAdmin = FindNode(tree, "IsAdmin");
                        n130 = FindNode(tree, "Md130_admin");
                        // A reopened dialog loads the ticks saved by the first pass.
                        Assert.Equal(CheckState.Checked, nAdmin.CheckState);
                        Assert.Equal(CheckState.Checked, n130.CheckState);

                        TestUtil.Call(tree, "OnCustomCheck", nAdmin, TreeViewAction.ByKeyboard);
                        TestUtil.Call(tree, "OnCustomCheck", n130, TreeViewAction.ByKeyboard);
                        // Apply saves but keeps the form open and disables itself again. Cancel
                        // then closes without undoing what Apply wrote, as the reads below
                        // confirm.
                        TestUtil.Call(frm, "btnApply_Click", null, EventArgs.Empty);
                        Assert.False(Field<Control>(frm, "btnApply").Enabled);
                        TestUtil.Call(frm, "btnCancel_Click", null, EventArgs.Empty);
                        Assert.True(frm.IsDisposed);

                        Assert.Equal(0, (int)Row("SELECT * FROM t100_Users WHERE UserKey = 2")["IsAdmin"]);
                        p = Row("SELECT * FROM t100_Permissions WHERE UserKey = 2");
                        Assert.Equal(0, (int)p["IsAdmin"]);
                        Assert.Equal(0, (int)p["Md130_admin"]);

                        LoginAs(main, "user");
                        Assert.False(Permis.isAdmin);
                        Assert.False(Permis.isMd130_admin);
                    }
                    Assert.Empty(dlg.Ids);
                }
            }
            finally
            {
                Lic.LicMdl130 = false;
            }
        }

        /// <summary>
        /// Empty table with the columns BuildTree1 reads from dtMainLabels; with no rows every node
        /// keeps its default caption.
        /// </summary>
        private static DataTable Labels()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LabelKey", typeof(int));
            dt.Columns.Add("ModuleNo", typeof(int));
            dt.Columns.Add("FormName", typeof(string));
            dt.Columns.Add("SqNo", typeof(int));
            dt.Columns.Add("Txt", typeof(string));
            return dt;
        }

        private static StateTreeView BuildTree1(frmUserPermis frm)
        {
            // The form is never shown, so isUser is set through reflection before BuildTree1 runs.
            SetField(frm, "isUser", true);
            TestUtil.Call(frm, "BuildTree1");
            return Field<StateTreeView>(frm, "stateTreeView1");
        }

        [Fact]
        public void BuildTree1ShowsOnlyTheLicensedModules()
        {
            frmMainApp.dtMainLabels = Labels();
            using (frmUserPermis frm = new frmUserPermis())
            {
                // No module licence: System and its administrator node, no module node.
                StateTreeView tree = BuildTree1(frm);
                // Both top-level nodes are always built, System and the module administrators;
                // without licences the second has no children.
                Assert.Equal(2, tree.Nodes.Count);
                // Captions are padded with trailing spaces, which the expected strings keep.
                Assert.Equal("System          ", tree.Nodes[0].Text);
                Assert.Single(tree.Nodes[0].Nodes);
                Assert.Equal("IsAdmin", ((tvPermisNode)tree.Nodes[0].Nodes[0].Tag).dtPermisColName);
                Assert.Empty(tree.Nodes[1].Nodes);
            }
            Lic.LicMdl120 = true;
            Lic.LicMdl220 = true;
            // LicSystem 4 is the setting under which the test expects the "Env. " prefix on the
            // module 220 node.
            Lic.LicSystem = 4;
            try
            {
                using (frmUserPermis frm = new frmUserPermis())
                {
                    StateTreeView tree = BuildTree1(frm);
                    TreeNodeCollection mods = tree.Nodes[1].Nodes;
                    Assert.Equal(2, mods.Count);
                    Assert.Equal("Document Control Administrator          ", mods[0].Text);
                    Assert.Equal("Md120_admin", ((tvPermisNode)mods[0].Tag).dtPermisColName);
                    // 90120 is the SqNo a label row needs in order to replace this caption, as
                    // 90130 does for module 130 in the next test.
                    Assert.Equal(90120, ((tvPermisNode)mods[0].Tag).CaptionSqNo);
                    // ISO 9001/14001 together: the environmental CAPA gets its prefix.
                    Assert.Equal("Env. CAPA Administrator          ", mods[1].Text);
                    Assert.Equal("Md220_admin", ((tvPermisNode)mods[1].Tag).dtPermisColName);
                    Assert.Equal(CheckState.Unchecked, ((TriStateTreeNode)mods[1]).CheckState);
                }
            }
            finally
            {
                Lic.LicMdl120 = false;
                Lic.LicMdl220 = false;
                Lic.LicSystem = 0;
            }
        }

        [Fact]
        public void BuildTree1TakesTheLabelsOfItsOwnForm()
        {
            DataTable dt = Labels();
            // Only rows whose FormName is frmUserPermis count, so the frmOther row is ignored.
            // SqNo 80011 relabels the System administrator node, including its Name. SqNo 90130
            // relabels module 130.
            dt.Rows.Add(1, 100, "frmOther", 80010, "Not this one");
            dt.Rows.Add(2, 100, "frmUserPermis", 80011, "Superuser");
            dt.Rows.Add(3, 100, "frmUserPermis", 90130, "Corrective Actions Admin");
            frmMainApp.dtMainLabels = dt;
            Lic.LicMdl130 = true;
            Lic.LicSystem = 4;
            try
            {
                using (frmUserPermis frm = new frmUserPermis())
                {
                    StateTreeView tree = BuildTree1(frm);
                    Assert.Equal("System          ", tree.Nodes[0].Text);
                    Assert.Equal("Superuser", tree.Nodes[0].Nodes[0].Name);
                    Assert.Equal("Superuser          ", tree.Nodes[0].Nodes[0].Text);
                    // The label wins over the default and its "Qlty. " prefix.
                    Assert.Equal("Corrective Actions Admin          ", tree.Nodes[1].Nodes[0].Text);
                    Assert.Equal("Module Administrators          ", tree.Nodes[1].Text);
                }
            }
            finally
            {
                Lic.LicMdl130 = false;
                Lic.LicSystem = 0;
                // dtMainLabels is reset to null here, while the test above leaves its empty table
                // in place.
                frmMainApp.dtMainLabels = null;
            }
        }
    }
}
