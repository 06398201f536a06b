using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class TutorTests
    {
        /// <summary>Shows the tutorials modeless, as the Help menu does, and lets Shown load the tree.</summary>
        private static frmTutor Open(frmMainApp main, int modNo)
        {
            frmTutor frm = new frmTutor(modNo);
            frm.MyModuleForm = main;
            // Counts every finished load and keeps its error, so Step can wait for the load a step
            // starts. It is attached before Show, so the first page load is also counted.
            Field<PictureBox>(frm, "picBox").LoadCompleted += delegate (object s, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                loads++;
                loadError = e.Error;
            };
            frm.Show();
            // Shown fills the tree. The helper waits for the nodes to appear rather than for a
            // fixed time.
            Pump(() => frm.treeViewMenu.Nodes.Count > 0, 500);
            return frm;
        }

        /// <summary>
        /// Static, so tests in this class share the count. Step compares against the count it saw
        /// before its call, never against zero.
        /// </summary>
        private static int loads;
        private static Exception loadError;

        /// <summary>
        /// Runs a step as a user would, one at a time: the picture box loads its page in the
        /// background and takes no second page while one is loading.
        /// </summary>
        private static void Step(frmTutor frm, string handler, EventArgs e)
        {
            // Step waits for the count to move past its value from before the call, so it waits
            // only for a load that this step started.
            int before = loads;
            TestUtil.Call(frm, handler, frm, e);
            Pump(() => loads != before, 1000);
        }

        private static void Click(frmTutor frm, string handler)
        {
            Step(frm, handler, EventArgs.Empty);
        }

        private static int Page(frmTutor frm)
        {
            return Field<int>(frm, "CurrentPage");
        }

        private static string Shown(frmTutor frm)
        {
            return Field<PictureBox>(frm, "picBox").ImageLocation;
        }

        private static void Key(frmTutor frm, Keys key)
        {
            Step(frm, "frmTutor_KeyDown", new KeyEventArgs(key));
        }

        [Fact]
        public void TutorialsLoadStartTurnPagesReturnToMenuAndStopShowingAtStart()
        {
            // Sets the start-up setting to true so the "Don't show" box opens unticked, as checked
            // below.
            TestUtil.FreshData();
            Properties.Settings.Default.ShowTutorOnStart = true;
            using (frmMainApp main = new frmMainApp())
            {
                try
                {
                    // The tree: the shipped folders 120 and 130, each with its tutorials
                    frmTutor frm = Open(main, 100);
                    Assert.Equal(2, frm.treeViewMenu.Nodes.Count);
                    Assert.Equal("120", frm.treeViewMenu.Nodes[0].Name);
                    Assert.Equal("130", frm.treeViewMenu.Nodes[1].Name);
                    Assert.Equal(2, frm.treeViewMenu.Nodes[0].Nodes.Count);
                    Assert.Equal(2, frm.treeViewMenu.Nodes[1].Nodes.Count);
                    tvNode first = (tvNode)frm.treeViewMenu.Nodes[0].Nodes[0].Tag;
                    Assert.Equal("D", first.NodeType);
                    Assert.Equal(1, first.TutorKey);
                    // After the tree loads, the first tutorial of the first folder is the selected
                    // node.
                    Assert.Same(frm.treeViewMenu.Nodes[0].Nodes[0], frm.treeViewMenu.SelectedNode);
                    Assert.False(Field<CheckBox>(frm, "chkDontShow").Checked);

                    // Start shows page 1 of the selected tutorial
                    Click(frm, "btnStart_Click");
                    Assert.False(Field<Panel>(frm, "pnlMenu").Visible);
                    Assert.Equal(1, Page(frm));
                    Assert.EndsWith("Tut]1_1.gif", Shown(frm));
                    Assert.Null(loadError);
                    // The size shows the GIF was decoded, not only that ImageLocation was set.
                    Assert.Equal(new System.Drawing.Size(1024, 688), Field<PictureBox>(frm, "picBox").Image.Size);

                    // Next and Back (buttons and keys) move through its three pages and stop at the ends
                    Click(frm, "btnNex_Click");
                    Assert.EndsWith("Tut]1_2.gif", Shown(frm));
                    Key(frm, Keys.Right);
                    Assert.Equal(3, Page(frm));
                    // Space on page 3 leaves the page at 3, so the last page is the upper end.
                    Key(frm, Keys.Space);
                    Assert.Equal(3, Page(frm));
                    Assert.EndsWith("Tut]1_3.gif", Shown(frm));
                    // Three backward steps from page 3: the last one is taken on page 1 and must
                    // leave it there.
                    Click(frm, "btnBack_Click");
                    Key(frm, Keys.Left);
                    Click(frm, "btnBack_Click");
                    Assert.Equal(1, Page(frm));
                    Assert.EndsWith("Tut]1_1.gif", Shown(frm));

                    // Menu returns to the tree; Esc does too; double-click starts another tutorial
                    Click(frm, "btnMenu_Click");
                    Assert.True(Field<Panel>(frm, "pnlMenu").Visible);
                    // Menu clears the image as well as showing the tree panel.
                    Assert.Null(Field<PictureBox>(frm, "picBox").Image);
                    TreeNode other = frm.treeViewMenu.Nodes[1].Nodes[1];
                    // A left-button double-click, with two clicks, on the second tutorial of the
                    // second folder.
                    Step(frm, "treeViewMenu_NodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(other, MouseButtons.Left, 2, 0, 0));
                    Assert.EndsWith("Tut]4_1.gif", Shown(frm));
                    Key(frm, Keys.Escape);
                    Assert.True(Field<Panel>(frm, "pnlMenu").Visible);

                    // "Don't show" clears the start-up setting
                    Field<CheckBox>(frm, "chkDontShow").Checked = true;
                    Assert.False(Properties.Settings.Default.ShowTutorOnStart);
                    frm.Close();

                    // Opened again: the box stays ticked; a module window's number picks its folder
                    frm = Open(main, 130);
                    Assert.True(Field<CheckBox>(frm, "chkDontShow").Checked);
                    Assert.Equal(3, ((tvNode)frm.treeViewMenu.SelectedNode.Tag).TutorKey);
                    frm.Close();
                }
                finally
                {
                    // Restored and saved even when an assert fails, so the user setting is not
                    // left off for later runs.
                    Properties.Settings.Default.ShowTutorOnStart = true;
                    Properties.Settings.Default.Save();
                }
            }
        }

        [Fact]
        public void NextFromTheMenuShowsPageOne()
        {
            TestUtil.FreshData();
            using (frmMainApp main = new frmMainApp())
            {
                frmTutor frm = Open(main, 100);
                Assert.True(Field<Panel>(frm, "pnlMenu").Visible);
                // Next while the menu shows opens page 1 of the selected tutorial.
                Click(frm, "btnNex_Click");
                Assert.Equal(1, Page(frm));
                Assert.EndsWith("Tut]1_1.gif", Shown(frm));
                frm.Close();
            }
        }

        [Fact]
        public void StartOnAFolderWithoutTutorialsOpensNone()
        {
            TestUtil.FreshData();
            using (frmMainApp main = new frmMainApp())
            {
                frmTutor frm = Open(main, 100);
                // Folder 140 is added only to the in-memory table, and the tree is then rebuilt.
                // It has no tutorials, so its node has no children.
                Field<DataTable>(frm, "dtFolders").Rows.Add(140, "Internal Audits");
                frm.LoadTreeView();
                Assert.Empty(frm.treeViewMenu.Nodes[2].Nodes);

                frm.treeViewMenu.SelectedNode = frm.treeViewMenu.Nodes[2];
                // No page loads here, so Click waits out its whole limit. The panel stays up and
                // ImageLocation stays null.
                Click(frm, "btnStart_Click");
                Assert.True(Field<Panel>(frm, "pnlMenu").Visible);
                Assert.Null(Shown(frm));
                frm.Close();
            }
        }
    }
}
