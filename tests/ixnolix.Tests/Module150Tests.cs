/*
 * Tests frm150aModule, which lists reviews with their items in a second grid. It covers filtering
 * by type through frm150Filter, export through frm150Data, cloning items between reviews with
 * frm15eClone, and ApplyFilter on hand-built rows. The first two tests hold a TestUtil.Dialogs for
 * their whole body, so every message shown is recorded in d.Ids. The clone test also reads db150
 * directly to check that the cloned items were written to the database and not only to the
 * module's table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.SS.UserModel;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module150Tests
    {
        [Fact]
        public void ReviewsLoadFilterByTypeAndExportTheKeptRows()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm150aModule m = OpenModule<frm150aModule>(main);
                Assert.Equal(5, m.Grid1.Rows.Count);
                // the first review's items, in SqNo order, in the second grid
                Assert.Equal(3, m.Grid2.Rows.Count);
                Assert.Equal("Results of audits", m.Grid2.Rows[0].Cells["Title"].Value);

                // the filter form: only the quarterly reviews, filter switched on
                Settings.Default.Fltr150_isApply = true;
                // MyModuleForm gives the filter form the module that it reloads on OK.
                frm150Filter f = ShowOwned(m, new frm150Filter { MyModuleForm = m });
                Include(f, "Quarterly");
                Find<Button>(f, "btnOk").PerformClick();
                Assert.True(f.IsDisposed);
                // Fltr150_Type stores the chosen type keys as strings.
                Assert.Equal(new[] { "2" }, Settings.Default.Fltr150_Type.Cast<string>().ToArray());
                Assert.Equal(2, m.Grid1.Rows.Count);
                Assert.Equal("First quarter review 2023", m.Grid1.Rows[0].Cells["Title"].Value);
                // After the reload the second grid shows the items of the first quarterly review.
                Assert.Equal(2, m.Grid2.Rows.Count);

                string file = TempXls();
                frm150Data x = ShowOwned(m, new frm150Data { MyModuleForm = m });
                Assert.Equal(1, x.ExportData(file));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sheet = ReadSheet(file);
                Assert.Equal("Reviews", sheet.SheetName);
                // Cells joins the header row's cells with "|". The sheet has only the four columns
                // shown, and the type appears as its name.
                Assert.Equal("RcNo|TypeName|Title|Date", Cells(sheet, 0));
                // LastRowNum 2 means the two quarterly reviews below the header.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("Quarterly", sheet.GetRow(1).GetCell(1).ToString());
                Assert.Equal("Second quarter review 2023", sheet.GetRow(2).GetCell(2).ToString());
                PressClose(x);
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void CloningTheItemsOfOneReviewAddsThemToTheOtherAndToTheDatabase()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm150aModule m = OpenModule<frm150aModule>(main);
                // Loading the items of review 3 also makes it the selected review, which has one
                // item.
                m.LoadGrid151(3);
                Assert.Equal(3, m.SelectedKey(m.Grid1));
                Assert.Equal(1, m.Grid2.Rows.Count);

                // clone into review 3 the items of review 1, the first one the clone form lists
                frm15eClone c = new frm15eClone(3) { MyModuleForm = m };
                c.Show();
                // The clone form lists four of the five reviews, and the first, "0001", is
                // selected at the start.
                Assert.Equal(4, c.Grid1.Rows.Count);
                Assert.Equal("0001", c.Grid1.SelectedRows[0].Cells[0].Value);
                // Opening the selection copies the items and closes the form without showing any
                // message.
                TestUtil.Call(c, "btnOpen_Click", null, EventArgs.Empty);
                Assert.True(c.IsDisposed);
                Assert.Empty(d.Ids);

                // The three copied items follow the item already there, keeping their source
                // order.
                Assert.Equal(4, m.Grid2.Rows.Count);
                Assert.Equal("Process performance|Results of audits|Customer feedback|Status of corrective actions",
                    string.Join("|", new[] { 0, 1, 2, 3 }.Select(i => m.Grid2.Rows[i].Cells["Title"].Value.ToString())));
                Assert.Equal("Two internal audits, one external audit.", m.Grid2.Rows[1].Cells["Input"].Value);
                // The module's in-memory item table grows by the three copies.
                Assert.Equal(11, m.dtRevItems.Rows.Count);

                DataTable db = frmModule.ReadTable(null, "Database\\db150", "SELECT * FROM t150_RevItems");
                DataRow[] rows = db.Select("ReviewKey = 3", "SqNo ASC");
                Assert.Equal(4, rows.Length);
                // In the database the copies are numbered on from the existing item, giving SqNo 1
                // to 4.
                Assert.Equal("1|2|3|4", string.Join("|", rows.Select(r => r["SqNo"].ToString())));
                Assert.Equal("Customer feedback", rows[2]["Title"]);
                // The source review still has its three items, so cloning copies and does not move
                // them.
                Assert.Equal(3, db.Select("ReviewKey = 1").Length);
                m.Close();
            }
        }

        [Fact]
        public void ReviewFilterKeepsTheDateRangeAndTheChosenTypes()
        {
            Settings.Default.Reset();
            frm150aModule m = new frm150aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("TypeKey", typeof(int));
            // The row is dated 2023-03-29 with type key 2. The second row has the same type and no
            // date.
            DataRow r = dt.Rows.Add(new DateTime(2023, 3, 29), 2);
            DataRow noDate = dt.Rows.Add(DBNull.Value, 2);

            // sentinels and empty list: every row
            Assert.Equal(1, m.ApplyFilter(r));
            Assert.Equal(1, m.ApplyFilter(noDate));
            // from: the day itself is in, the day after is out (the picker's time of day does not count)
            Settings.Default.Fltr150_ReviewDtFrom = new DateTime(2023, 3, 29, 17, 30, 0);
            Assert.Equal(1, m.ApplyFilter(r));
            Assert.Equal(-1, m.ApplyFilter(noDate));
            Settings.Default.Fltr150_ReviewDtFrom = new DateTime(2023, 3, 30);
            Assert.Equal(-1, m.ApplyFilter(r));
            Settings.Default.Fltr150_ReviewDtFrom = new DateTime(1900, 1, 1);
            // to
            Settings.Default.Fltr150_ReviewDtTo = new DateTime(2023, 3, 29, 8, 0, 0);
            Assert.Equal(1, m.ApplyFilter(r));
            Settings.Default.Fltr150_ReviewDtTo = new DateTime(2023, 3, 28);
            Assert.Equal(-1, m.ApplyFilter(r));
            Settings.Default.Fltr150_ReviewDtTo = new DateTime(2100, 1, 1);
            Assert.Equal(1, m.ApplyFilter(r));
            // types
            Settings.Default.Fltr150_Type.Add("1");
            // Once the type list is not empty, only the listed types pass, so "1" alone drops a
            // type-2 row.
            Assert.Equal(-1, m.ApplyFilter(r));
            Settings.Default.Fltr150_Type.Add("2");
            Assert.Equal(1, m.ApplyFilter(r));
            Settings.Default.Reset();
        }
    }
}
