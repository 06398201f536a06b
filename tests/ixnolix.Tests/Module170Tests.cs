/*
 * Tests the nonconforming-product module 170. The first test drives the module on fresh data
 * through its filter dialog, its data export and record opening, calling private handlers by name.
 * The second checks ApplyFilter row by row against the status, date, category and disposition
 * settings. Settings.Default is reset at both ends because the filter state lives there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.SS.UserModel;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module170Tests
    {
        [Fact]
        public void ModuleListsFiltersExportsAndOpensRecords()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm170aModule m = OpenModule<frm170aModule>(main);
                Assert.Equal(new[] { "NC-0001", "NC-0002", "NC-0003", "NC-0004", "NC-0005" }, GridColumn(m.Grid1, "RcNo"));

                // Filter Setup as DtFilter opens it: CLOSED, established in 2023-2024, category Dimensional or Packaging
                Settings.Default.Fltr170_isApply = true;
                frm170Filter f = ShowOwned(m, new frm170Filter { MyModuleForm = m });
                // Index 2 is stored as Fltr170_Status 2, unlike module 162, where index 2 stored
                // 0.
                Field<ComboBox>(f, "cmb0").SelectedIndex = 2;
                // Selecting the first entry of listMover2's left list and moving it right makes it
                // a chosen category, saved as "1".
                ListMover lm = Field<ListMover>(f, "listMover2");
                lm.ucListLeft.SelectedIndex = 0;
                // The handlers are private, so they are invoked by name with a null sender.
                TestUtil.Call(lm, "btnToRight_Click", null, EventArgs.Empty);
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(2, Settings.Default.Fltr170_Status);
                Assert.Equal(new[] { "1" }, new List<string>(new[] { Settings.Default.Fltr170_Categ[0] }));
                Assert.Equal(new[] { "NC-0001" }, GridColumn(m.Grid1, "RcNo"));

                // Data Export writes the kept rows with the ticked columns under their captions
                Settings.Default.Fltr170_Categ.Clear();
                frm170Data x = ShowOwned(m, new frm170Data { MyModuleForm = m });
                // Unticking chk1_2 leaves one column out; LastCellNum 20 is one past the last cell
                // index, i.e. 20 header cells.
                Field<CheckBox>(x, "chk1_2").Checked = false;
                string file = TempXls();
                SetField(x, "saveToFileName", file);
                Assert.Equal(1, TestUtil.Call(x, "ExportData"));
                Assert.Contains("1560", d.Ids);
                ISheet sh = ReadSheet(file);
                Assert.Equal("Nonconforming Product", sh.SheetName);
                Assert.Equal(2, sh.LastRowNum);
                Assert.Equal("Record No.", sh.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Quantity", sh.GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal(20, sh.GetRow(0).LastCellNum);
                Assert.Equal("NC-0001", sh.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("NC-0003", sh.GetRow(2).GetCell(0).StringCellValue);

                // a double-click opens the record window of that row
                Assert.Equal("NC-0003  Wrong labels on cartons", Opened<frm170bEditNcPrd>(() => TestUtil.Call(m, "OpenRecord", false, 3)));
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ApplyFilterKeepsRowsByStatusDatesCategoriesAndDispositions()
        {
            Settings.Default.Reset();
            frm170aModule m = new frm170aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("ClOutStatus", typeof(int));
            dt.Columns.Add("EstabDate", typeof(DateTime));
            dt.Columns.Add("CatKey", typeof(int));
            dt.Columns.Add("DispoKey", typeof(int));
            // Each call adds a fresh row to the table and returns ApplyFilter's verdict on that
            // row alone, so the rows that pile up do not matter.
            Func<int, object, int, int, int> keep = (status, date, cat, dispo) => m.ApplyFilter(dt.Rows.Add(status, date, cat, dispo));

            // defaults: All, 1900/2100 sentinels, empty lists keep everything, even a row without a date
            Assert.Equal(1, keep(1, DBNull.Value, 1, 1));
            Assert.Equal(1, keep(2, new DateTime(1901, 1, 1), 3, 3));

            // Status 1 keeps only ClOutStatus 1; resetting to 0 makes every status pass again,
            // unlike module 162, where 0 selects a value.
            Settings.Default.Fltr170_Status = 1;
            Assert.Equal(1, keep(1, DBNull.Value, 1, 1));
            Assert.Equal(-1, keep(2, DBNull.Value, 1, 1));
            Settings.Default.Fltr170_Status = 0;

            // bounds are whole days, both inclusive; a row without a date fails a bound
            Settings.Default.Fltr170_OrigDtFrom = new DateTime(2024, 1, 1, 16, 30, 0);
            Assert.Equal(-1, keep(1, new DateTime(2023, 12, 31, 23, 0, 0), 1, 1));
            Assert.Equal(1, keep(1, new DateTime(2024, 1, 1, 8, 0, 0), 1, 1));
            Assert.Equal(1, keep(1, new DateTime(2099, 1, 1), 1, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 1, 1));
            Settings.Default.Fltr170_OrigDtFrom = new DateTime(1900, 1, 1);
            // A to-bound at 09:00 on 31 Jan still keeps 23:00 that day and drops 1 Feb.
            Settings.Default.Fltr170_OrigDtTo = new DateTime(2024, 1, 31, 9, 0, 0);
            Assert.Equal(1, keep(1, new DateTime(2024, 1, 31, 23, 0, 0), 1, 1));
            Assert.Equal(-1, keep(1, new DateTime(2024, 2, 1), 1, 1));
            Assert.Equal(1, keep(1, new DateTime(1800, 1, 1), 1, 1));
            Settings.Default.Fltr170_OrigDtTo = new DateTime(2100, 1, 1);

            // With keys "2" and "3", CatKey 3 passes and CatKey 1 fails; dateless rows pass
            // because the dates are back at their sentinels.
            Settings.Default.Fltr170_Categ.Add("2");
            Settings.Default.Fltr170_Categ.Add("3");
            Assert.Equal(1, keep(1, DBNull.Value, 3, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 1, 1));
            // The disposition list narrows further: a row must match both lists, so DispoKey 2
            // fails even with a listed category.
            Settings.Default.Fltr170_Dispo.Add("1");
            Assert.Equal(1, keep(1, DBNull.Value, 2, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 2, 2));
            Settings.Default.Reset();
        }
    }
}
