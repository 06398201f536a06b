/*
 * Checks custom controls on their own, raising their protected handlers through TestUtil.Call. The
 * image buttons swap their background image as the mouse enters, presses and releases, and show a
 * disabled image; a disabled caption label drops a raw mouse-down message. StateTreeView toggles a
 * tri-state node by the space key and a mouse check, raising BeforeCheck then AfterCheck unless
 * cancelled, and HighlightTreeView paints the selected node in the highlight colour and restores
 * the one it leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ixnolix.Properties;
using Xunit;

namespace ixnolix.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void ImageButtonFollowsTheMouseAndDisabledLabelIgnoresClicks()
        {
            BtnGray80 b = new BtnGray80();
            // Left button at (5,5); the same arguments serve for both down and up.
            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            TestUtil.Call(b.btn, "OnMouseEnter", EventArgs.Empty);
            // The image is read from b, not btn, so the caption label's mouse events set their
            // parent's image.
            Assert.True(TestUtil.SameImage(Resources.BtnGr80Over, b.BackgroundImage));
            TestUtil.Call(b.btn, "OnMouseDown", me);
            Assert.True(TestUtil.SameImage(Resources.BtnGr80Down, b.BackgroundImage));
            TestUtil.Call(b.btn, "OnMouseUp", me);
            Assert.True(TestUtil.SameImage(Resources.BtnGr80Normal, b.BackgroundImage));

            int downs = 0;
            b.btn.MouseDown += delegate { downs++; };
            b.btn.Enabled = false;
            Assert.True(TestUtil.SameImage(Resources.BtnGr80Disabled, b.BackgroundImage));
            // 0x201 is WM_LBUTTONDOWN, and the lParam packs x 5 in the low word and y 5 in the
            // high word; sent straight to WndProc, it raises MouseDown only while the label is
            // enabled.
            Message m = Message.Create(b.btn.Handle, 0x201, IntPtr.Zero, (IntPtr)0x00050005);
            TestUtil.Call(b.btn, "WndProc", m);
            Assert.Equal(0, downs);
            b.btn.Enabled = true;
            TestUtil.Call(b.btn, "WndProc", m);
            Assert.Equal(1, downs);

            // the caption labels of Btn130 and BtnGray120 set their own parent's images
            Btn130 b130 = new Btn130();
            b130.btn.Enabled = false;
            Assert.True(TestUtil.SameImage(Resources.Btn130Disabled, b130.BackgroundImage));
            BtnGray120 g120 = new BtnGray120();
            g120.btn.Enabled = false;
            Assert.True(TestUtil.SameImage(Resources.BtnGr120Disabled, g120.BackgroundImage));
        }

        [Fact]
        public void StateTreeViewTogglesOnSpaceAndStateImageClick()
        {
            using (Form f = new Form())
            {
                StateTreeView tv = new StateTreeView { Dock = DockStyle.Fill };
                f.Controls.Add(tv);
                TriStateTreeNode n = new TriStateTreeNode();
                n.Text = "System";
                tv.Nodes.Add(n);
                f.Show();
                string events = "";
                tv.BeforeCheck += delegate { events += "B"; };
                tv.AfterCheck += delegate { events += "A"; };
                // The space key acts on the selected node, so it is selected first.
                tv.SelectedNode = n;

                TestUtil.Call(tv, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Assert.Equal(CheckState.Checked, n.CheckState);
                // BeforeCheck comes before the change and AfterCheck after it, each once.
                Assert.Equal("BA", events);

                // A mouse check toggles the node back from Checked to Unchecked.
                TestUtil.Call(tv, "OnCustomCheck", n, TreeViewAction.ByMouse);
                Assert.Equal(CheckState.Unchecked, n.CheckState);

                // a BeforeCheck handler that cancels keeps the state
                tv.BeforeCheck += (s, e) => e.Cancel = true;
                TestUtil.Call(tv, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Assert.Equal(CheckState.Unchecked, n.CheckState);
            }
        }

        [Fact]
        public void HighlightTreeViewKeepsTheSelectedNodePainted()
        {
            using (Form f = new Form())
            {
                HighlightTreeView tv = new HighlightTreeView();
                f.Controls.Add(tv);
                TreeNode a = tv.Nodes.Add("a");
                TreeNode b = tv.Nodes.Add("b");
                // Only b carries a tvNode tag; when it loses the selection it returns to the
                // tree's BackColor with DarkGray text.
                b.Tag = new tvNode("F", 2) { IsFldrPermitted = -1 };
                f.Show();
                tv.SelectedNode = b;
                Assert.Equal(SystemColors.Highlight, b.BackColor);
                tv.SelectedNode = a;
                Assert.Equal(SystemColors.Highlight, a.BackColor);
                Assert.Equal(Color.White, a.ForeColor);
                Assert.Equal(tv.BackColor, b.BackColor);
                Assert.Equal(Color.DarkGray, b.ForeColor);
            }
        }
    }
}
