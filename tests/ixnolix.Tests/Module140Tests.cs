/*
 * Tests frm140aModule: its audit grid, its second grid of findings, its audit date filter, its
 * data export and ApplyFilter. Like the other module tests, each test resets Settings.Default
 * before it starts and in a finally block, because the filter dates and the isApply flag are kept
 * in settings. The UI tests open the module on a plain host form after TestUtil.FreshData. The
 * data export is called with an explicit path, so it writes without a file dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.SS.UserModel;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module140Tests
    {
        [Fact]
        public void ModuleShowsAuditsWithTheirFindingsAndTheDateFilterIsKept()
        {
            TestUtil.FreshData();
            Settings.Default.Reset();
            Form host = new Form();
            try
            {
                frm140aModule m = OpenModule<frm140aModule>(host);
                Assert.Equal(4, m.Grid1.Rows.Count);
                // The findings grid first shows the findings of the first audit listed, which has
                // one finding.
                Assert.Equal(new[] { "F-2024-01-1" }, GridColumn(m.Grid2, "RcNo"));
                // Loading the findings for audit 2 replaces that list with the audit's two
                // findings.
                m.LoadGrid141(2);
                Assert.Equal(new[] { "F-2024-02-1", "F-2024-02-2" }, GridColumn(m.Grid2, "RcNo"));

                TestUtil.Call(m.DtFilter1, "btnFilter_Click", null, EventArgs.Empty);
                frm140Filter f = Owned<frm140Filter>(m);
                PumpFor(200);
                DateTimePicker a = Field<DateTimePicker>(f, "dat0a");
                DateTimePicker b = Field<DateTimePicker>(f, "dat0b");
                a.Checked = true;
                a.Value = new DateTime(2024, 5, 1);
                b.Checked = true;
                b.Value = new DateTime(2024, 12, 31);
                TestUtil.Call(f, "btnApply_Click", null, EventArgs.Empty);
                TestUtil.Call(m.DtFilter1, "btnOnOff_Click", null, EventArgs.Empty);
                // Only the two audits dated inside the 2024-05-01 to 2024-12-31 range are kept.
                Assert.Equal(new[] { "IA-2024-02", "IA-2024-03" }, GridColumn(m.Grid1, "RcNo"));

                // The dates were saved, not only held in memory.
                Settings.Default.Reload();
                Assert.Equal(new DateTime(2024, 5, 1), Settings.Default.Fltr140_AuditDtFrom.Date);
                Assert.Equal(new DateTime(2024, 12, 31), Settings.Default.Fltr140_AuditDtTo.Date);

                TestUtil.Call(m.DtFilter1, "btnOnOff_Click", null, EventArgs.Empty);
                Assert.Equal(4, m.Grid1.Rows.Count);
            }
            finally
            {
                host.Close();
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void DataExportWritesTheKeptAuditsWithoutKeys()
        {
            TestUtil.FreshData();
            Settings.Default.Reset();
            Form host = new Form();
            string file = TempXls();
            try
            {
                frm140aModule m = OpenModule<frm140aModule>(host);
                // A from-date with isApply set before the export form opens makes the export write
                // only the audits from June onward.
                Settings.Default.Fltr140_AuditDtFrom = new DateTime(2024, 6, 1);
                Settings.Default.Fltr140_isApply = true;
                TestUtil.Call(m.DtFilter1, "btnDataExp_Click", null, EventArgs.Empty);
                frm140Data d140 = Owned<frm140Data>(m);
                using (var d = new TestUtil.Dialogs())
                {
                    Assert.Equal(1, d140.ExportData(file));
                    Assert.Equal(new[] { "1560" }, d.Ids);
                }

                ISheet sh = ReadSheet(file);
                Assert.Equal("Internal Audits", sh.SheetName);
                // Headers here are raw column names rather than captions, and the loop checks that
                // no key column was written.
                Assert.Equal("RcNo", sh.GetRow(0).GetCell(0).StringCellValue);
                for (int c = 0; c < sh.GetRow(0).LastCellNum; c++)
                    Assert.DoesNotContain("Key", sh.GetRow(0).GetCell(c).StringCellValue);
                Assert.Equal(3, sh.LastRowNum);
                Assert.Equal("IA-2024-02", sh.GetRow(1).GetCell(0).StringCellValue);
                // The module's own table still has all four audits, so the export does not remove
                // the filtered rows from it.
                Assert.Equal(4, m.dtAudits.Rows.Count);

                // A file that cannot be written gives the error message.
                using (var d = new TestUtil.Dialogs())
                {
                    // The target path runs through an existing file as if it were a folder, so
                    // writing fails, -1 is returned and one message is shown.
                    Assert.Equal(-1, d140.ExportData(Path.Combine(file, "none", "x.xls")));
                    Assert.Equal(new[] { "1001" }, d.Ids);
                }
                // PressClose closes the export form, which the test opened.
                PressClose(d140);
            }
            finally
            {
                host.Close();
                File.Delete(file);
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ApplyFilterKeepsTheAuditDateRange()
        {
            Settings.Default.Reset();
            try
            {
                frm140aModule m = new frm140aModule();
                DataTable dt = new DataTable();
                dt.Columns.Add("AuditDate", typeof(DateTime));
                DataRow r = dt.Rows.Add(new DateTime(2024, 6, 11));
                // A row without an audit date passes while the from-bound is the sentinel.
                DataRow none = dt.Rows.Add(DBNull.Value);
                Assert.Equal(1, m.ApplyFilter(r));
                Assert.Equal(1, m.ApplyFilter(none));
                // A from-bound at 09:00 on the audit's day keeps the audit but drops the row with
                // no date.
                Settings.Default.Fltr140_AuditDtFrom = new DateTime(2024, 6, 11, 9, 0, 0);
                Assert.Equal(1, m.ApplyFilter(r));
                Assert.Equal(-1, m.ApplyFilter(none));
                Settings.Default.Fltr140_AuditDtFrom = new DateTime(2024, 6, 12);
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr140_AuditDtFrom = new DateTime(1900, 1, 1);
                Settings.Default.Fltr140_AuditDtTo = new DateTime(2024, 6, 10);
                Assert.Equal(-1, m.ApplyFilter(r));
                // A to-bound at midnight on the audit's day still takes in that day.
                Settings.Default.Fltr140_AuditDtTo = new DateTime(2024, 6, 11);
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
