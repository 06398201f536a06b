/*
 * Tests the corrective-actions module frm220aModule both as a live form and through its row filter
 * alone. The first test restores the demo data and sets filter values straight on
 * Settings.Default. It then reloads the grid, exports the shown rows through frm220Data and reads
 * the workbook back with NPOI. The second test builds a one-row DataTable with only the columns
 * ApplyFilter reads and changes one setting at a time; 1 means the row is kept and -1 that it is
 * dropped. Both tests share the process-wide Settings.Default, so each resets it before it starts
 * and again in a finally block.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using ixnolix.Properties;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module220Tests
    {
        [Fact]
        public void ActionsLoadFilterAndExport()
        {
            // The row counts asserted below depend on the demo data, so FreshData has to run
            // before the form is created.
            TestUtil.FreshData();
            Settings.Default.Reset();
            try
            {
                using (var d = new TestUtil.Dialogs())
                using (frm220aModule m = new frm220aModule())
                {
                    m.Show();
                    // WaitLoaded holds the test until the form has filled DtFilter1, Grid1 and
                    // dtCategories; asserting before that would see empty tables.
                    WaitLoaded(m);
                    Assert.NotNull(m.DtFilter1);
                    Assert.Equal(5, m.Grid1.Rows.Count);
                    Assert.Equal(4, m.dtCategories.Rows.Count);

                    // open corrective actions of "Discharges to water" or "Waste", filter ON
                    Settings.Default.Fltr220_Status = 1;
                    // Fltr220_Categ stores category keys as strings. A row passes the category
                    // rule when its CatKey is in this list, so these two keys select the two
                    // categories named above.
                    Settings.Default.Fltr220_Categ.Add("2");
                    Settings.Default.Fltr220_Categ.Add("3");
                    Settings.Default.Fltr220_isApply = true;
                    // Changing the settings alone leaves the grid as it was; the filter is only
                    // applied when LoadGrid221 rebuilds the rows.
                    m.LoadGrid221(-100);
                    Assert.Equal(2, m.Grid1.Rows.Count);
                    Assert.Equal("ECA-003", m.Grid1.Rows[0].Cells["RcNo"].Value);
                    Assert.Equal("ECA-005", m.Grid1.Rows[1].Cells["RcNo"].Value);

                    string file = TempXls();
                    // The export form reaches the module through MyModuleForm, which is set in the
                    // initializer so that it exists before the form is shown.
                    frm220Data x = ShowOwned(m, new frm220Data { MyModuleForm = m });
                    // ExportData returns 1 when the file is written. The Dialogs helper collects
                    // the id of every message shown, and exactly one is expected here.
                    Assert.Equal(1, x.ExportData(file));
                    Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                    ISheet sh = ReadSheet(file);
                    Assert.Equal("Corrective Actions", sh.SheetName);
                    // LastRowNum is zero-based, so 2 means a header row plus the two filtered
                    // records.
                    Assert.Equal(2, sh.LastRowNum);
                    IRow head = sh.GetRow(0);
                    Assert.Equal("RcNo", head.GetCell(0).StringCellValue);
                    // No header ends in "Key", so the category shows up only as CatName text; its
                    // column index is looked up rather than fixed.
                    Assert.DoesNotContain(head.Cells, c => c.StringCellValue.EndsWith("Key"));
                    int cat = head.Cells.FindIndex(c => c.StringCellValue == "CatName");
                    Assert.Equal("ECA-003", sh.GetRow(1).GetCell(0).StringCellValue);
                    // Row 1 is ECA-003, whose category is Waste. Together with row 2 this shows
                    // that both selected categories reach the sheet.
                    Assert.Equal("Waste", sh.GetRow(1).GetCell(cat).StringCellValue);
                    Assert.Equal("Discharges to water", sh.GetRow(2).GetCell(cat).StringCellValue);
                    File.Delete(file);
                    PressClose(x);

                    // filter OFF: every row again
                    Settings.Default.Fltr220_isApply = false;
                    // The status and category settings still hold their values here; clearing only
                    // Fltr220_isApply brings back all five rows.
                    m.LoadGrid221(-100);
                    Assert.Equal(5, m.Grid1.Rows.Count);
                }
            }
            finally
            {
                // This runs even when an assert fails, so the category list and the flags cannot
                // leak into later tests.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ApplyFilterRules()
        {
            Settings.Default.Reset();
            try
            {
                // Only the seven columns that ApplyFilter reads are created. The single row has
                // type 1, close-out status 1, follow-up status 2, category 3 and three dates
                // months apart, so each date range can be tested on its own.
                DataTable dt = new DataTable();
                dt.Columns.Add("Type", typeof(int));
                dt.Columns.Add("ClOutStatus", typeof(int));
                dt.Columns.Add("FlUpStatus", typeof(int));
                dt.Columns.Add("OrigDate", typeof(DateTime));
                dt.Columns.Add("DueDate", typeof(DateTime));
                dt.Columns.Add("FlUpDueDate", typeof(DateTime));
                dt.Columns.Add("CatKey", typeof(int));
                DataRow r = dt.Rows.Add(1, 1, 2, new DateTime(2024, 5, 14), new DateTime(2024, 6, 15), new DateTime(2024, 9, 15), 3);
                Settings s = Settings.Default;
                // The form is never shown. ApplyFilter reads only the row and Settings.Default, so
                // the form does not need to load.
                frm220aModule m = new frm220aModule();

                // defaults (0 = all, 1900/2100 sentinels, no categories) keep everything
                Assert.Equal(1, m.ApplyFilter(r));

                // type and both statuses
                s.Fltr220_Type = 2;
                // A type of 2 does not match the row's 1, so the row is dropped; a setting of 0
                // accepts any type.
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_Type = 1;
                s.Fltr220_Status = 2;
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_Status = 1;
                // Fltr220_FlUpStatus is compared with the FlUpStatus column, which is 2, so 1
                // drops the row and 2 keeps it.
                s.Fltr220_FlUpStatus = 1;
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_FlUpStatus = 2;
                Assert.Equal(1, m.ApplyFilter(r));

                // each date range: bounds are inclusive by day, whatever the time of day
                s.Fltr220_OrigDtFrom = new DateTime(2024, 5, 14, 17, 30, 0);
                // From is set later in the day than To, yet the row is kept, because both bounds
                // are cut to their date and the row's midnight stamp falls on that day.
                s.Fltr220_OrigDtTo = new DateTime(2024, 5, 14, 8, 0, 0);
                Assert.Equal(1, m.ApplyFilter(r));
                // Moving From one day past the origin date is enough to drop the row.
                s.Fltr220_OrigDtFrom = new DateTime(2024, 5, 15);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_OrigDtFrom = new DateTime(1900, 1, 1);
                s.Fltr220_OrigDtTo = new DateTime(2024, 5, 13);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_OrigDtTo = new DateTime(2100, 1, 1);
                s.Fltr220_DueDtFrom = new DateTime(2024, 7, 1);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_DueDtFrom = new DateTime(1900, 1, 1);
                s.Fltr220_DueDtTo = new DateTime(2024, 6, 1);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_DueDtTo = new DateTime(2100, 1, 1);
                s.Fltr220_FlUpDueDtFrom = new DateTime(2024, 10, 1);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_FlUpDueDtFrom = new DateTime(2024, 9, 1);
                s.Fltr220_FlUpDueDtTo = new DateTime(2024, 9, 30);
                Assert.Equal(1, m.ApplyFilter(r));

                // an empty date is kept only while its range has no bound
                r["FlUpDueDate"] = DBNull.Value;
                // The follow-up range still has the bounds set in the previous step, so a row
                // without that date fails.
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_FlUpDueDtFrom = new DateTime(1900, 1, 1);
                s.Fltr220_FlUpDueDtTo = new DateTime(2100, 1, 1);
                Assert.Equal(1, m.ApplyFilter(r));

                // categories: the row's CatKey must be in a non-empty list
                s.Fltr220_Categ.Add("1");
                // The list is now non-empty and holds only key 1, so a category-3 row is dropped;
                // adding "3" keeps it.
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr220_Categ.Add("3");
                Assert.Equal(1, m.ApplyFilter(r));
                m.Dispose();
            }
            finally
            {
                Settings.Default.Reset();
            }
        }
    }
}
