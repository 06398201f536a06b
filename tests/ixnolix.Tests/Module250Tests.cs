/*
 * Tests the communications module frm250aModule. In the first test, frm250Filter's status combo
 * and category ListMover are set, and OK saves them and reloads Grid1. frm250Data then exports the
 * kept rows without the three contact columns, and lookup columns come out as text. The second
 * test runs ApplyFilter over three rows that differ in status, established date and category. It
 * shows that each rule cuts on its own and that all of them must pass together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.SS.UserModel;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module250Tests
    {
        [Fact]
        public void CommunicationsLoadFilterByStatusAndCategoryAndExportTheTickedColumns()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (Form main = new Form())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                frm250aModule m = OpenModule<frm250aModule>(main);
                Assert.Equal("frm250aModule", m.Name);
                Assert.Equal(5, m.Grid1.Rows.Count);

                // the filter form: OPEN ones of category "Complaint" or "Authority", then OK
                Settings.Default.Fltr250_isApply = true;
                frm250Filter f = ShowOwned(m, new frm250Filter { MyModuleForm = m });
                Application.DoEvents();
                // Index 1 saves status 1, as the Fltr250_Status assert below confirms.
                Field<ComboBox>(f, "cmb0").SelectedIndex = 1;
                ListMover lm = Field<ListMover>(f, "listMover2");
                // All three categories start in the left list. OK saves the intValue of each item
                // in the right list as a string.
                Assert.Equal(3, lm.ucListLeft.Items.Count);
                // The items are copied into an ArrayList first, because removing from the Items
                // collection while enumerating it would break the enumeration.
                foreach (LstItem it in new System.Collections.ArrayList(lm.ucListLeft.Items))
                {
                    // Keys 1 and 2 move right and key 3 stays, so only categories 1 and 2 are
                    // selected.
                    if (it.intValue != 3)
                    {
                        lm.ucListLeft.Items.Remove(it);
                        lm.ucListRight.Items.Add(it);
                    }
                }
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.True(f.IsDisposed);
                Assert.Equal(1, Settings.Default.Fltr250_Status);
                // The keys are saved in the order the items were moved to the right list.
                Assert.Equal(new[] { "1", "2" }, new[] { Settings.Default.Fltr250_Categ[0], Settings.Default.Fltr250_Categ[1] });
                Assert.Equal(new[] { "EC-0004", "EC-0005" }, GridColumn(m.Grid1, "RcNo"));

                // export all but the contact columns: lookups turned into text
                frm250Data x = ShowOwned(m, new frm250Data { MyModuleForm = m });
                Application.DoEvents();
                // Boxes chk1_3 to chk1_5 are the three contact columns; the other boxes stay
                // checked.
                for (int i = 3; i <= 5; i++)
                    Field<CheckBox>(x, "chk1_" + i).Checked = false;
                ISheet sheet = Export(x, "ExportData", d);
                Assert.Equal("Environmental Communication", sheet.SheetName);
                // The fourteen headers that remain appear in grid order.
                Assert.Equal(new[] { "Record No.", "Title", "Organization", "Reference", "Reference Date", "Description",
                    "Category", "Established By", "Date Established", "Corrective Action", "History", "Status",
                    "Signed By", "Signature Date" }, Row(sheet, 0));
                Assert.Equal(2, sheet.LastRowNum);
                string[] r1 = Row(sheet, 1);
                Assert.Equal("EC-0004", r1[0]);
                // Index 6 shows the category name instead of the key, 9 shows Yes/No for the
                // corrective-action flag, and 11 shows the status text.
                Assert.Equal("Complaint", r1[6]);
                Assert.Equal("Yes", r1[9]);
                Assert.Equal("OPEN", r1[11]);
                string[] r2 = Row(sheet, 2);
                Assert.Equal("Authority", r2[6]);
                Assert.Equal("No", r2[9]);
                x.Close();
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void CommunicationFilterRulesStatusOriginDateAndCategories()
        {
            Settings.Default.Reset();
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("EstabDate", typeof(DateTime));
            dt.Columns.Add("CatKey", typeof(int));
            // open1 has status 1, category 1 and the earliest date. closed2 has status 2, category
            // 2 and a 09:00 time. open3 has status 1, category 3 and the latest date.
            DataRow open1 = dt.Rows.Add(1, new DateTime(2024, 5, 10), 1);
            DataRow closed2 = dt.Rows.Add(2, new DateTime(2024, 8, 20, 9, 0, 0), 2);
            DataRow open3 = dt.Rows.Add(1, new DateTime(2025, 1, 5), 3);
            using (frm250aModule m = new frm250aModule())
            {
                // defaults: status 0 (all), no date bounds, empty category list
                foreach (DataRow dr in dt.Rows)
                    Assert.Equal(1, m.ApplyFilter(dr));

                // status
                Settings.Default.Fltr250_Status = 1;
                // Apply returns ApplyFilter's result for each row, in the order the rows are
                // passed.
                Assert.Equal(new[] { 1, -1, 1 }, Apply(m.ApplyFilter, open1, closed2, open3));
                Settings.Default.Fltr250_Status = 2;
                Assert.Equal(new[] { -1, 1, -1 }, Apply(m.ApplyFilter, open1, closed2, open3));
                Settings.Default.Fltr250_Status = 0;

                // origin date: whole days, both ends included, each bound on its own
                Settings.Default.Fltr250_OrigDtFrom = new DateTime(2024, 8, 20, 17, 0, 0);
                Assert.Equal(new[] { -1, 1, 1 }, Apply(m.ApplyFilter, open1, closed2, open3));
                Settings.Default.Fltr250_OrigDtTo = new DateTime(2024, 8, 20);
                // From and To now fall on the same day, which leaves only closed2.
                Assert.Equal(new[] { -1, 1, -1 }, Apply(m.ApplyFilter, open1, closed2, open3));
                Settings.Default.Fltr250_OrigDtFrom = new DateTime(1900, 1, 1);
                // Opening From again brings back open1, while To still drops open3.
                Assert.Equal(new[] { 1, 1, -1 }, Apply(m.ApplyFilter, open1, closed2, open3));
                Settings.Default.Fltr250_OrigDtTo = new DateTime(2100, 1, 1);

                // categories: only the listed keys
                Settings.Default.Fltr250_Categ.Add("3");
                Settings.Default.Fltr250_Categ.Add("1");
                // The order of the keys does not matter: "3" and "1" keep open1 and open3 and drop
                // category 2.
                Assert.Equal(new[] { 1, -1, 1 }, Apply(m.ApplyFilter, open1, closed2, open3));

                // all rules at once
                Settings.Default.Fltr250_Status = 1;
                Settings.Default.Fltr250_OrigDtTo = new DateTime(2024, 12, 31);
                // Status 1 drops closed2, and a To bound at the end of that year drops open3, so
                // only open1 passes every rule.
                Assert.Equal(new[] { 1, -1, -1 }, Apply(m.ApplyFilter, open1, closed2, open3));
            }
            Settings.Default.Reset();
        }
    }
}
