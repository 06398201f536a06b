/*
 * Drives frm130aModule through its grid, its filter form, its data export form and its setups
 * export, and also calls ApplyFilter directly on hand-built rows. The UI tests start from the data
 * that TestUtil.FreshData resets. All four tests reset Settings.Default before they start and
 * again in a finally block, because the filter rules and export defaults are kept in Fltr130_* and
 * ExpData130_* settings that outlive a test. Private handlers are invoked by name through
 * TestUtil.Call. The dialogs they open are fetched with Owned and given PumpFor before any of
 * their controls are changed.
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
    public class Module130Tests
    {
        [Fact]
        public void ModuleShowsDemoActionsAndFilterSetupKeepsOnlyMatchingRows()
        {
            // Fresh data makes the counts below fixed: five actions, of which three are type 1.
            TestUtil.FreshData();
            Settings.Default.Reset();
            Form host = new Form();
            try
            {
                frm130aModule m = OpenModule<frm130aModule>(host);
                Assert.Equal(5, m.Grid1.Rows.Count);
                // The key column stays in the grid but is hidden from the user.
                Assert.False(m.Grid1.Columns["CorrActKey"].Visible);

                // Filter Setup: closeout status OPEN, originated from 2024-06-01; Apply, then FILTER ON.
                TestUtil.Call(m.DtFilter1, "btnFilter_Click", null, EventArgs.Empty);
                // The filter form opened by the click is owned by the module, so Owned can find it
                // there.
                frm130Filter f = Owned<frm130Filter>(m);
                PumpFor(200);
                Field<ComboBox>(f, "cmb1").SelectedIndex = 1;
                DateTimePicker dat2a = Field<DateTimePicker>(f, "dat2a");
                dat2a.Checked = true;
                // The 15:30 time of day does not narrow the bound, because
                // ApplyFilterFollowsEachSavedRule shows that each bound takes in its whole day.
                dat2a.Value = new DateTime(2024, 6, 1, 15, 30, 0);
                TestUtil.Call(f, "btnApply_Click", null, EventArgs.Empty);
                // Apply only stores the rules, and the grid keeps all five rows until the filter
                // is switched on.
                Assert.Equal(5, m.Grid1.Rows.Count);
                // Switching on sets Fltr130_isApply and reloads the grid with just the rows that
                // ApplyFilter keeps.
                TestUtil.Call(m.DtFilter1, "btnOnOff_Click", null, EventArgs.Empty);
                Assert.True(Settings.Default.Fltr130_isApply);
                Assert.Equal(new[] { "CA-0004", "PA-0005" }, GridColumn(m.Grid1, "RcNo"));

                // FILTER OFF shows every row again.
                TestUtil.Call(m.DtFilter1, "btnOnOff_Click", null, EventArgs.Empty);
                // The same button toggles, so a second click turns the filter off and brings back
                // all five rows.
                Assert.Equal(5, m.Grid1.Rows.Count);
            }
            finally
            {
                host.Close();
                // A final Reset keeps the settings saved by the filter form out of later tests.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void DataExportWritesTheKeptRowsAndTickedColumnsWithTheirCaptions()
        {
            TestUtil.FreshData();
            Settings.Default.Reset();
            Form host = new Form();
            // The temporary workbook path is deleted in the finally block, whatever the outcome.
            string file = TempXls();
            try
            {
                frm130aModule m = OpenModule<frm130aModule>(host);
                // These are set after the module has loaded and its grid is unchanged, so the
                // three data rows below show that the export applies the saved rules itself.
                Settings.Default.Fltr130_Type = 1;
                Settings.Default.Fltr130_isApply = true;

                TestUtil.Call(m.DtFilter1, "btnDataExp_Click", null, EventArgs.Empty);
                frm130Data d130 = Owned<frm130Data>(m);
                PumpFor(200);
                // Unticking one column box drops that column from the sheet, leaving the 24 header
                // cells checked below.
                Field<CheckBox>(d130, "chk1_12").Checked = false;
                // With the private target path already set, ExportData runs without arguments and
                // returns 1 on success.
                SetField(d130, "saveToFileName", file);
                // Dialogs records the id of each message shown inside the block, and here exactly
                // one is expected.
                using (var d = new TestUtil.Dialogs())
                {
                    Assert.Equal(1, TestUtil.Call(d130, "ExportData"));
                    Assert.Equal(new[] { "1560" }, d.Ids);
                }

                ISheet sh = ReadSheet(file);
                Assert.Equal("Corrective Actions", sh.SheetName);
                IRow head = sh.GetRow(0);
                // LastCellNum is one past the last cell index, so 24 means cells 0 to 23, with
                // Comments last.
                Assert.Equal(24, head.LastCellNum);
                Assert.Equal("No.", head.GetCell(0).StringCellValue);
                Assert.Equal("Issued To", head.GetCell(3).StringCellValue);
                Assert.Equal("Cause", head.GetCell(12).StringCellValue);
                Assert.Equal("Comments", head.GetCell(23).StringCellValue);
                // The corrective (type 1) actions only, with names in place of keys.
                Assert.Equal(3, sh.LastRowNum);
                Assert.Equal("CA-0001", sh.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("Corrective", sh.GetRow(1).GetCell(2).StringCellValue);
                Assert.Equal("Production", sh.GetRow(1).GetCell(3).StringCellValue);
                // The Issued To column shows a resolved name, and for a supplier it shows the text
                // "Supplier: " followed by the supplier's name.
                Assert.Equal("Supplier: PackCo", sh.GetRow(2).GetCell(3).StringCellValue);
                Assert.Equal("Housing H-100", sh.GetRow(1).GetCell(11).StringCellValue);
                Assert.Equal("CLOSED", sh.GetRow(2).GetCell(17).StringCellValue);
            }
            finally
            {
                host.Close();
                File.Delete(file);
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ModuleSetupsExportWorksBesideTheDataExportsSavedBoxes()
        {
            TestUtil.FreshData();
            Settings.Default.Reset();
            Form host = new Form();
            string file = TempXls();
            try
            {
                frm130aModule m = OpenModule<frm130aModule>(host);

                // frm130Data keeps its 25 boxes as the default ...
                TestUtil.Call(m.DtFilter1, "btnDataExp_Click", null, EventArgs.Empty);
                frm130Data d130 = Owned<frm130Data>(m);
                PumpFor(200);
                // Unticking chk1_3 and ticking chkSetDefault makes Close store the current box
                // states as ExpData130_Default.
                Field<CheckBox>(d130, "chk1_3").Checked = false;
                Field<CheckBox>(d130, "chkSetDefault").Checked = true;
                d130.Close();
                // This string is checked again after the setups form closes, to show that the
                // setups export does not overwrite it.
                Assert.Equal("1110111111111111111111111", Settings.Default.ExpData130_Default);

                // ... and the Module Setups export reads its own 19 of them.
                BtnSetups setups = Field<BtnSetups>(m, "btnSetups");
                // The inner button's protected OnClick is invoked with a single event argument to
                // open frm130sGridStp.
                TestUtil.Call(setups.btn, "OnClick", EventArgs.Empty);
                frm130sGridStp g = Owned<frm130sGridStp>(m);
                PumpFor(200);
                // The setups form takes its initial box states from the same saved default, so
                // chk1_3 arrives unticked and chk1_4 ticked.
                Assert.False(Field<CheckBox>(g, "chk1_3").Checked);
                Assert.True(Field<CheckBox>(g, "chk1_4").Checked);
                SetField(g, "saveToFileName", file);
                using (var d = new TestUtil.Dialogs())
                {
                    Assert.Equal(1, TestUtil.Call(g, "ExportData"));
                    Assert.Equal(new[] { "1083" }, d.Ids);
                }
                g.Close();
                Assert.Equal("1110111111111111111111111", Settings.Default.ExpData130_Default);

                ISheet sh = ReadSheet(file);
                // No filter is active after Reset, so all five actions are exported.
                Assert.Equal(5, sh.LastRowNum);
                IRow head = sh.GetRow(0);
                // The setups export has its own column layout, with Originator at index 3 where
                // the data export has Issued To.
                Assert.Equal("Originator", head.GetCell(3).StringCellValue);
                Assert.Equal("Closeout Signed By", head.GetCell(14).StringCellValue);
                Assert.Equal("Closeout Status", head.GetCell(16).StringCellValue);
                Assert.Equal("CLOSED", sh.GetRow(2).GetCell(16).StringCellValue);
            }
            finally
            {
                host.Close();
                File.Delete(file);
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void ApplyFilterFollowsEachSavedRule()
        {
            Settings.Default.Reset();
            try
            {
                // The module is never shown. ApplyFilter reads the settings on each call, so
                // changing a setting affects the next assertion straight away.
                frm130aModule m = new frm130aModule();
                DataTable dt = new DataTable();
                // Only the columns that ApplyFilter reads are created.
                foreach (string c in new[] { "Type", "ClOutStatus", "FlUpStatus", "PartKey" })
                    dt.Columns.Add(c, typeof(int));
                foreach (string c in new[] { "OrigDate", "DueDate", "FlUpDueDate" })
                    dt.Columns.Add(c, typeof(DateTime));
                // The row holds type 1, closeout status 1, follow-up status 2 and part 3. It was
                // originated 2024-05-10, is due 2024-06-10, and has no follow-up due date.
                DataRow r = dt.Rows.Add(1, 1, 2, 3, new DateTime(2024, 5, 10), new DateTime(2024, 6, 10), DBNull.Value);

                // Defaults: type/statuses "all", 1900/2100 sentinels, no parts: kept, even without a follow-up due date.
                Assert.Equal(1, m.ApplyFilter(r));

                // ApplyFilter returns 1 for a row that is kept and -1 for a row that is left out.
                // Type 2 does not match the row's type 1, so the row is left out.
                Settings.Default.Fltr130_Type = 2;
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_Type = 1;
                Assert.Equal(1, m.ApplyFilter(r));
                Settings.Default.Fltr130_Status = 2;
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_Status = 1;
                // A follow-up status of 1 does not match the row's 2, and setting 2 brings the row
                // back.
                Settings.Default.Fltr130_FlUpStatus = 1;
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_FlUpStatus = 2;
                Assert.Equal(1, m.ApplyFilter(r));

                // Each bound takes in its own day (whatever the time saved with it) and leaves out the day beyond.
                Settings.Default.Fltr130_OrigDtFrom = new DateTime(2024, 5, 10, 16, 0, 0);
                // A from-bound at 16:00 on the row's own day still keeps it, because only the day
                // counts.
                Assert.Equal(1, m.ApplyFilter(r));
                Settings.Default.Fltr130_OrigDtFrom = new DateTime(2024, 5, 11);
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_OrigDtFrom = new DateTime(1900, 1, 1);
                Settings.Default.Fltr130_OrigDtTo = new DateTime(2024, 5, 9);
                Assert.Equal(-1, m.ApplyFilter(r));
                // A to-bound at midnight of 2024-05-10 still takes in the whole of that day.
                Settings.Default.Fltr130_OrigDtTo = new DateTime(2024, 5, 10);
                Assert.Equal(1, m.ApplyFilter(r));
                Settings.Default.Fltr130_DueDtFrom = new DateTime(2024, 6, 11);
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_DueDtFrom = new DateTime(1900, 1, 1);
                Settings.Default.Fltr130_DueDtTo = new DateTime(2024, 6, 9);
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_DueDtTo = new DateTime(2100, 1, 1);
                Assert.Equal(1, m.ApplyFilter(r));
                // A follow-up due bound leaves out an action without a follow-up due date.
                Settings.Default.Fltr130_FlUpDueDtTo = new DateTime(2030, 1, 1);
                // Once a follow-up due bound is set, the DBNull follow-up date no longer passes.
                Assert.Equal(-1, m.ApplyFilter(r));
                r["FlUpDueDate"] = new DateTime(2029, 12, 31);
                Assert.Equal(1, m.ApplyFilter(r));
                Settings.Default.Fltr130_FlUpDueDtFrom = new DateTime(2030, 1, 1);
                Assert.Equal(-1, m.ApplyFilter(r));
                // The sentinel is restored so the part checks below test parts alone.
                Settings.Default.Fltr130_FlUpDueDtFrom = new DateTime(1900, 1, 1);

                // Parts: a list keeps only the listed parts.
                Settings.Default.Fltr130_Part.Add("1");
                // Part keys are stored as strings. A list with only "1" leaves out part 3, and
                // adding "3" keeps it.
                Assert.Equal(-1, m.ApplyFilter(r));
                Settings.Default.Fltr130_Part.Add("3");
                Assert.Equal(1, m.ApplyFilter(r));
                // The form was never shown, so it is disposed here rather than closed.
                m.Dispose();
            }
            finally
            {
                Settings.Default.Reset();
            }
        }
    }
}
