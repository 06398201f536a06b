/*
 * Tests complaints module 190. The first test opens the module on fresh data, applies an
 * OPEN-from-2024 filter through the dialog's private handler, exports the kept rows and opens one
 * record. The second feeds built rows to ApplyFilter to check status, whole-day date bounds and
 * the category list. Filter state lives in Settings.Default, reset at both ends.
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
    public class Module190Tests
    {
        [Fact]
        public void ComplaintsListFilterExportAndRecord()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm190aModule m = OpenModule<frm190aModule>(main);
                Assert.Equal(new[] { "CC-0001", "CC-0002", "CC-0003", "CC-0004", "CC-0005" }, GridColumn(m.Grid1, "RcNo"));

                // Filter Setup: OPEN complaints from 2024 on
                Settings.Default.Fltr190_isApply = true;
                frm190Filter f = ShowOwned(m, new frm190Filter { MyModuleForm = m });
                // Index 1 selects OPEN; the to-picker is left unticked, so Fltr190_OrigDtTo stays
                // at 2100, as checked below.
                Field<ComboBox>(f, "cmb0").SelectedIndex = 1;
                DateTimePicker from = Field<DateTimePicker>(f, "dat1a");
                from.Checked = true;
                from.Value = new DateTime(2024, 1, 1);
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                // Only the day part of the saved from-date is compared.
                Assert.Equal(new DateTime(2024, 1, 1), Settings.Default.Fltr190_OrigDtFrom.Date);
                Assert.Equal(2100, Settings.Default.Fltr190_OrigDtTo.Year);
                Assert.Equal(new[] { "CC-0004" }, GridColumn(m.Grid1, "RcNo"));

                // Data Export: the kept rows, categories by name, no key columns
                Settings.Default.Fltr190_OrigDtFrom = new DateTime(1900, 1, 1);
                frm190Data x = ShowOwned(m, new frm190Data { MyModuleForm = m });
                string file = TempXls();
                Assert.Equal(1, x.ExportData(file));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sh = ReadSheet(file);
                Assert.Equal(2, sh.LastRowNum);
                List<string> head = new List<string>();
                // The header cells are collected so that columns are found by name rather than by
                // position.
                foreach (ICell c in sh.GetRow(0).Cells)
                    head.Add(c.StringCellValue);
                Assert.DoesNotContain("ComplKey", head);
                int cat = head.IndexOf("CatName");
                Assert.Equal("CC-0003", sh.GetRow(1).GetCell(head.IndexOf("RcNo")).StringCellValue);
                Assert.Equal("Product quality", sh.GetRow(1).GetCell(cat).StringCellValue);
                Assert.Equal("Service", sh.GetRow(2).GetCell(cat).StringCellValue);
                PressClose(x);

                // OpenRecord with key 4 shows the window captioned with that complaint's number
                // and title.
                Assert.Equal("CC-0004  No answer from support line", Opened<frm190bEditComp>(() => TestUtil.Call(m, "OpenRecord", false, 4)));
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ApplyFilterKeepsComplaintsByStatusDatesAndCategory()
        {
            Settings.Default.Reset();
            frm190aModule m = new frm190aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("ClOutStatus", typeof(int));
            dt.Columns.Add("OrigDate", typeof(DateTime));
            dt.Columns.Add("CatKey", typeof(int));
            // Each call adds a row and returns ApplyFilter's 1 or -1 for it.
            Func<int, object, int, int> keep = (status, date, cat) => m.ApplyFilter(dt.Rows.Add(status, date, cat));

            Assert.Equal(1, keep(1, DBNull.Value, 1));
            Assert.Equal(1, keep(2, new DateTime(1950, 5, 5), 3));

            // Status 2 keeps only ClOutStatus 2; setting it back to 0 lets every status through
            // again.
            Settings.Default.Fltr190_Status = 2;
            Assert.Equal(1, keep(2, DBNull.Value, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 1));
            Settings.Default.Fltr190_Status = 0;

            // Bounds of 18:00 on 5 Sep and 07:00 on 6 Sep still cover both whole days: 23:00 on
            // the 6th is kept, while 23:59 on the 4th, the 7th and a missing date are dropped.
            Settings.Default.Fltr190_OrigDtFrom = new DateTime(2023, 9, 5, 18, 0, 0);
            Settings.Default.Fltr190_OrigDtTo = new DateTime(2023, 9, 6, 7, 0, 0);
            Assert.Equal(-1, keep(1, new DateTime(2023, 9, 4, 23, 59, 0), 1));
            Assert.Equal(1, keep(1, new DateTime(2023, 9, 5, 9, 0, 0), 1));
            Assert.Equal(1, keep(1, new DateTime(2023, 9, 6, 23, 0, 0), 1));
            Assert.Equal(-1, keep(1, new DateTime(2023, 9, 7), 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 1));
            Settings.Default.Fltr190_OrigDtFrom = new DateTime(1900, 1, 1);
            Settings.Default.Fltr190_OrigDtTo = new DateTime(2100, 1, 1);
            Assert.Equal(1, keep(1, DBNull.Value, 1));

            // Category "3" keeps CatKey 3 and drops CatKey 2.
            Settings.Default.Fltr190_Categ.Add("3");
            Assert.Equal(1, keep(1, DBNull.Value, 3));
            Assert.Equal(-1, keep(1, DBNull.Value, 2));
            Settings.Default.Reset();
        }
    }
}
