/*
 * Tests the audits module frm230aModule: its two grids, the audit-date filter set through
 * frm230Filter's pickers, and the export of the filtered audits. Grid2 holds records whose numbers
 * extend an audit's number, and it shrinks when Grid1 is filtered. The second test checks
 * ApplyFilter against a one-column table of audit dates. Settings.Default is reset before each
 * test and in a finally block after it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using ixnolix.Properties;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class Module230Tests
    {
        [Fact]
        public void AuditsLoadFilterAndExport()
        {
            TestUtil.FreshData();
            Settings.Default.Reset();
            try
            {
                using (var d = new TestUtil.Dialogs())
                using (Form main = new Form())
                {
                    // OpenModule opens the module with the plain Form as its main window and
                    // returns it once the grids are loaded.
                    frm230aModule m = OpenModule<frm230aModule>(main);
                    Assert.Equal(4, m.Grid1.Rows.Count);
                    Assert.Equal(2, m.Grid2.Rows.Count);
                    Assert.Equal("EAU-001-F2", m.Grid2.Rows[1].Cells["RcNo"].Value);

                    // the filter form, as DtFilter opens it: 2024 audits only, then filter ON
                    frm230Filter f = ShowOwned(m, new frm230Filter { MyModuleForm = m });
                    // DoEvents lets the filter form finish loading before its pickers are read and
                    // changed.
                    Application.DoEvents();
                    DateTimePicker dat0a = Find<DateTimePicker>(f, "dat0a");
                    DateTimePicker dat0b = Find<DateTimePicker>(f, "dat0b");
                    // An unchecked picker stands for no bound. After a reset the from-picker opens
                    // unchecked.
                    Assert.False(dat0a.Checked);
                    dat0a.Value = new DateTime(2024, 6, 20);
                    dat0a.Checked = true;
                    dat0b.Value = new DateTime(2024, 12, 31);
                    dat0b.Checked = true;
                    // btnApply_Click is private and is called by reflection. It stores the picker
                    // values in Settings.Default, but the grid still shows four rows afterwards:
                    // the new bound only takes effect with the reload below, once Fltr230_isApply
                    // is set.
                    TestUtil.Call(f, "btnApply_Click", null, EventArgs.Empty);
                    // Only the date part is compared, since the picker may carry a time of day.
                    Assert.Equal(new DateTime(2024, 6, 20), Settings.Default.Fltr230_AuditDtFrom.Date);
                    Assert.Equal(4, m.Grid1.Rows.Count);
                    Settings.Default.Fltr230_isApply = true;
                    m.LoadGrid231(-100);
                    Assert.Equal(2, m.Grid1.Rows.Count);
                    Assert.Equal("EAU-002", m.Grid1.Rows[0].Cells["RcNo"].Value);
                    Assert.Equal("EAU-003", m.Grid1.Rows[1].Cells["RcNo"].Value);
                    // Grid2 follows Grid1, so only the record numbered after the kept audit
                    // EAU-002 remains.
                    Assert.Equal(1, m.Grid2.Rows.Count);
                    Assert.Equal("EAU-002-F1", m.Grid2.Rows[0].Cells["RcNo"].Value);
                    f.Close();

                    string file = TempXls();
                    frm230Data x = ShowOwned(m, new frm230Data { MyModuleForm = m });
                    Assert.Equal(1, x.ExportData(file));
                    // The export shows one message, with the same id as the corrective-actions
                    // export.
                    Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                    ISheet sh = ReadSheet(file);
                    Assert.Equal("Audits", sh.SheetName);
                    // Zero-based LastRowNum 2 means a header plus the two audits the filter kept.
                    Assert.Equal(2, sh.LastRowNum);
                    Assert.Equal("RcNo", sh.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("EAU-002", sh.GetRow(1).GetCell(0).StringCellValue);
                    Assert.Equal("EAU-003", sh.GetRow(2).GetCell(0).StringCellValue);
                    File.Delete(file);
                    PressClose(x);
                    // The module is not in a using block, so it is closed here, before main is
                    // disposed.
                    m.Close();
                }
            }
            finally
            {
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ApplyFilterRules()
        {
            Settings.Default.Reset();
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("AuditDate", typeof(DateTime));
                DataRow r = dt.Rows.Add(new DateTime(2024, 6, 20));
                // The form is only constructed, because ApplyFilter needs nothing but the row and
                // the settings.
                frm230aModule m = new frm230aModule();
                Settings s = Settings.Default;

                // the 1900/2100 sentinels mean no bound
                Assert.Equal(1, m.ApplyFilter(r));
                // bounds inclusive by day
                s.Fltr230_AuditDtFrom = new DateTime(2024, 6, 20, 15, 0, 0);
                // From at 15:00 and To at 09:00 on the same day still keep the midnight audit,
                // because the bounds are compared as whole days.
                s.Fltr230_AuditDtTo = new DateTime(2024, 6, 20, 9, 0, 0);
                Assert.Equal(1, m.ApplyFilter(r));
                s.Fltr230_AuditDtFrom = new DateTime(2024, 6, 21);
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr230_AuditDtFrom = new DateTime(1900, 1, 1);
                s.Fltr230_AuditDtTo = new DateTime(2024, 6, 19);
                Assert.Equal(-1, m.ApplyFilter(r));
                // an audit without a date passes only without bounds
                r["AuditDate"] = DBNull.Value;
                // From is back at its sentinel at this point, so To alone excludes the row without
                // a date.
                Assert.Equal(-1, m.ApplyFilter(r));
                s.Fltr230_AuditDtTo = new DateTime(2100, 1, 1);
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
