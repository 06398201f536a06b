/*
 * Tests the management module frm240aModule. With the filter switched on, setting a from-date in
 * frm240Filter and pressing OK does three things in one step: it saves the bounds, closes the form
 * and reloads Grid1. Export through frm240Data then writes only the rows kept by the filter and
 * only the columns whose boxes are still checked. The second test runs ApplyFilter over five rows
 * placed around an inclusive date range, including one row with no date.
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
    public class Module240Tests
    {
        [Fact]
        public void ReviewsLoadFilterByDateAndExportTheTickedColumns()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (Form main = new Form())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                frm240aModule m = OpenModule<frm240aModule>(main);
                Assert.Equal("frm240aModule", m.Name);
                // GridColumn gives the RcNo values in grid order, so this checks both the count
                // and the order of the five demo records.
                Assert.Equal(new[] { "ER-0001", "ER-0002", "ER-0003", "ER-0004", "ER-0005" }, GridColumn(m.Grid1, "RcNo"));

                // the filter form: reviews of 2025 only, then OK; it saves and reloads the grid
                Settings.Default.Fltr240_isApply = true;
                frm240Filter f = ShowOwned(m, new frm240Filter { MyModuleForm = m });
                Application.DoEvents();
                Field<DateTimePicker>(f, "dat0a").Value = new DateTime(2025, 1, 1);
                Field<DateTimePicker>(f, "dat0a").Checked = true;
                // Unlike the Apply button in the audits test, OK disposes the form and reloads the
                // grid itself; no LoadGrid call is needed before the assert below.
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.True(f.IsDisposed);
                Assert.Equal(new DateTime(2025, 1, 1), Settings.Default.Fltr240_ReviewDtFrom.Date);
                // dat0b was left unchecked, so To is saved as the upper sentinel rather than as a
                // picker value.
                Assert.Equal(new DateTime(2100, 1, 1), Settings.Default.Fltr240_ReviewDtTo);
                Assert.Equal(new[] { "ER-0003", "ER-0004", "ER-0005" }, GridColumn(m.Grid1, "RcNo"));

                // export without the period columns: the kept rows, the ticked columns, in order
                frm240Data x = ShowOwned(m, new frm240Data { MyModuleForm = m });
                Application.DoEvents();
                // Clearing these two boxes removes two headers and leaves the four asserted below,
                // in grid order.
                Field<CheckBox>(x, "chk1_3").Checked = false;
                Field<CheckBox>(x, "chk1_4").Checked = false;
                // Export is given the form, the name of its export method and the message
                // recorder, and returns the sheet that was written.
                ISheet sheet = Export(x, "ExportData0", d);
                Assert.Equal("Management Reviews", sheet.SheetName);
                Assert.Equal(new[] { "Record No.", "Title", "Review Date", "Comments" }, Row(sheet, 0));
                // Zero-based LastRowNum 3 means a header plus the three records the filter kept.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal("ER-0003", Row(sheet, 1)[0]);
                // Row returns the cells as strings; index 3 is the Comments column.
                Assert.Equal("Spill drill held; two findings.", Row(sheet, 2)[3]);
                x.Close();
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ReviewFilterKeepsTheDaysWithinTheBoundsAndTheSentinelsMeanNone()
        {
            Settings.Default.Reset();
            DataTable dt = new DataTable();
            dt.Columns.Add("Date", typeof(DateTime));
            DataRow early = dt.Rows.Add(new DateTime(2024, 3, 1));
            DataRow onFrom = dt.Rows.Add(new DateTime(2024, 6, 1, 15, 30, 0));
            DataRow onTo = dt.Rows.Add(new DateTime(2024, 9, 30));
            DataRow late = dt.Rows.Add(new DateTime(2024, 10, 1));
            // The DBNull row checks how an empty date is treated while a bound is set.
            DataRow none = dt.Rows.Add(DBNull.Value);
            using (frm240aModule m = new frm240aModule())
            {
                // 1900-01-01 / 2100-01-01: no bound, every row kept, even one without a date
                foreach (DataRow dr in dt.Rows)
                    Assert.Equal(1, m.ApplyFilter(dr));

                // both bounds are whole days, both included; a time of day on the setting is ignored
                Settings.Default.Fltr240_ReviewDtFrom = new DateTime(2024, 6, 1, 18, 0, 0);
                Settings.Default.Fltr240_ReviewDtTo = new DateTime(2024, 9, 30, 8, 0, 0);
                Assert.Equal(-1, m.ApplyFilter(early));
                Assert.Equal(1, m.ApplyFilter(onFrom));
                Assert.Equal(1, m.ApplyFilter(onTo));
                Assert.Equal(-1, m.ApplyFilter(late));
                // With both bounds set, the row without a date is dropped.
                Assert.Equal(-1, m.ApplyFilter(none));

                // one bound alone
                Settings.Default.Fltr240_ReviewDtTo = new DateTime(2100, 1, 1);
                Assert.Equal(1, m.ApplyFilter(late));
                Assert.Equal(-1, m.ApplyFilter(early));
                Settings.Default.Fltr240_ReviewDtFrom = new DateTime(1900, 1, 1);
                // To on onFrom's day keeps onFrom despite its 15:30 time and drops onTo, which
                // comes later.
                Settings.Default.Fltr240_ReviewDtTo = new DateTime(2024, 6, 1);
                Assert.Equal(1, m.ApplyFilter(early));
                Assert.Equal(1, m.ApplyFilter(onFrom));
                Assert.Equal(-1, m.ApplyFilter(onTo));
            }
            Settings.Default.Reset();
        }
    }
}
