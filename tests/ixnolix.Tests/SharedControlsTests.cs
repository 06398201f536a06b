/*
 * Tests three shared user controls. UcLblCaptions reads caption texts from a labels table and, in
 * caption mode, lets them be edited and saved back to the database. ListMover moves the selected
 * item between its two lists and raises Click only when something moved. LodBar sets and clears
 * the static GlobCnst.isLodngBar flag. The caption test adds a label row for a made-up form first,
 * so a caption with a row and one without can be compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ixnolix.UserControls;
using Xunit;

namespace ixnolix.Tests
{
    public class SharedControlsTests
    {
        [Fact]
        public void CaptionsComeFromTheLabelsTableAndCaptionModeSavesThem()
        {
            TestUtil.FreshData();
            // Permis.isAdmin is static and set only for this test; it is cleared again at the end.
            Permis.isAdmin = true;
            // The row is added to the table read from db100Lbls and written back. Only SqNo 1 gets
            // a row, so SqNo 2 has to fall back to its default.
            DataTable dtLabels = TestUtil.Read("LabelsDb\\db100Lbls", "SELECT * FROM t100_Labels");
            DataRow row = dtLabels.NewRow();
            row["LabelKey"] = 1;
            row["ModuleNo"] = 100;
            row["FormName"] = "frmTest";
            row["SqNo"] = 1;
            row["Txt"] = "From labels";
            dtLabels.Rows.Add(row);
            Assert.True(TestUtil.Write());

            using (Form f = new Form())
            {
                Label cap1 = new Label(), cap2 = new Label();
                TextBox tx1 = new TextBox { Text = "Default 1" }, tx2 = new TextBox { Text = "Default 2" };
                UcLblCaptions uc = new UcLblCaptions();
                f.Controls.AddRange(new Control[] { cap1, cap2, tx1, tx2, uc });
                f.Show();
                // Each Lbl pairs a caption label with its edit box and a sequence number, and that
                // number is matched against SqNo in the labels table.
                List<Lbl> captions = new List<Lbl> { new Lbl(cap1, tx1, 1, false), new Lbl(cap2, tx2, 2, false) };
                uc.dtLabels = dtLabels;
                uc.Captions = captions;
                // After loading, SqNo 1 takes the stored text in both its label and its box. SqNo
                // 2 has no row, so its label takes the box's default text.
                uc.LoadParentData(false, true, 100, "frmTest", new LodBar());
                Assert.Equal("From labels", tx1.Text);
                Assert.Equal("From labels", cap1.Text);
                Assert.Equal("Default 2", cap2.Text);
                Assert.True(uc.Visible);

                string events = "";
                // The three events are static, so the handlers are removed in the finally block
                // and cannot fire in other tests.
                UcLblCaptions.myDelegateCaps start = n => events += "start:" + n + ";";
                UcLblCaptions.myDelegateCaps saved = n => events += "saved:" + n + ";";
                UcLblCaptions.myDelegateCaps end = n => events += "end:" + n + ";";
                UcLblCaptions.evtStartCaptionMode += start;
                UcLblCaptions.evtSaveCaptionsEnd += saved;
                UcLblCaptions.evtEndCaptionMode += end;
                try
                {
                    // Caption mode makes the edit boxes writable, which is what lets the text of
                    // tx2 be changed.
                    TestUtil.Call(uc, "btnCaps_Click", uc, EventArgs.Empty);
                    Assert.False(tx2.ReadOnly);
                    tx2.Text = "Edited 2";
                    TestUtil.Call(uc, "btnSave_Click", uc, EventArgs.Empty);
                }
                finally
                {
                    UcLblCaptions.evtStartCaptionMode -= start;
                    UcLblCaptions.evtSaveCaptionsEnd -= saved;
                    UcLblCaptions.evtEndCaptionMode -= end;
                }
                Assert.Equal("Edited 2", cap2.Text);
                // Saving copies the box text into the caption, makes the box read-only again and
                // raises start, saved and end in that order, each with the form name.
                Assert.True(tx2.ReadOnly);
                Assert.Equal("start:frmTest;saved:frmTest;end:frmTest;", events);
            }
            // Reading the table again shows that a row for SqNo 2 was written with the edited
            // text.
            DataRow[] inDb = TestUtil.Read("LabelsDb\\db100Lbls", "SELECT * FROM t100_Labels").Select("FormName = 'frmTest' AND SqNo = 2");
            Assert.Equal("Edited 2", inDb[0]["Txt"].ToString());
            Permis.isAdmin = false;
        }

        [Fact]
        public void ListMoverMovesItemsBothWaysAndRaisesClick()
        {
            ListMover lm = new ListMover();
            int clicks = 0;
            lm.Click += delegate { clicks++; };
            lm.ucListLeft.Items.Add(new LstItem("OPEN", "", 1));
            lm.ucListLeft.Items.Add(new LstItem("CLOSED", "", 2));
            lm.ucListLeft.SelectedIndex = 1;
            // The selected item, CLOSED with key 2, moves right, the left list keeps one item, and
            // Click is raised once.
            TestUtil.Call(lm, "btnToRight_Click", lm, EventArgs.Empty);
            Assert.Equal(2, ((LstItem)lm.ucListRight.Items[0]).intValue);
            Assert.Single(lm.ucListLeft.Items);
            Assert.Equal(1, clicks);

            TestUtil.Call(lm, "btnToRight_Click", lm, EventArgs.Empty);   // nothing selected
            // With nothing selected, no item moves and Click is not raised.
            Assert.Equal(1, clicks);

            lm.ucListRight.SelectedIndex = 0;
            TestUtil.Call(lm, "btnToLeft_Click", lm, EventArgs.Empty);
            Assert.Equal(2, lm.ucListLeft.Items.Count);
            Assert.Empty(lm.ucListRight.Items);
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void LodBarSetsAndClearsTheLoadingFlag()
        {
            LodBar bar = new LodBar();
            // Calling CloseBar first makes the flag false whatever an earlier test left in the
            // static field.
            bar.CloseBar();
            Assert.False(GlobCnst.isLodngBar);
            bar.ShowBar();
            Assert.True(GlobCnst.isLodngBar);
            Assert.True(bar.Visible);
            bar.CloseBar();
            Assert.False(GlobCnst.isLodngBar);
            Assert.False(bar.Visible);
        }
    }
}
