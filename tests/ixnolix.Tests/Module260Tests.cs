/*
 * Tests the objectives module frm260aModule. The first test selects status OPEN and an
 * established-date upper bound in frm260Filter, presses OK to save them and reload the grid, then
 * exports four columns through frm260Data. A missing coordinator stays an empty cell. The second
 * test shows that the status rule and the established-date bounds in ApplyFilter each exclude rows
 * on their own and also combine.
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
    public class Module260Tests
    {
        [Fact]
        public void ObjectivesLoadFilterByStatusAndDateAndExportTheTickedColumns()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (Form main = new Form())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                frm260aModule m = OpenModule<frm260aModule>(main);
                Assert.Equal("frm260aModule", m.Name);
                Assert.Equal(5, m.Grid1.Rows.Count);

                // the filter form: OPEN objectives established up to mid-2025, then OK
                Settings.Default.Fltr260_isApply = true;
                frm260Filter f = ShowOwned(m, new frm260Filter { MyModuleForm = m });
                Application.DoEvents();
                // Index 1 selects the OPEN status, as the Status cells of the exported rows show.
                Field<ComboBox>(f, "cmb0").SelectedIndex = 1;
                // dat1b is the upper picker of the established-date range; checking it turns the
                // bound on, and the lower picker stays unchecked.
                Field<DateTimePicker>(f, "dat1b").Value = new DateTime(2025, 6, 30);
                Field<DateTimePicker>(f, "dat1b").Checked = true;
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.True(f.IsDisposed);
                Assert.Equal(new[] { "EO-0003", "EO-0004" }, GridColumn(m.Grid1, "RcNo"));

                // export the first four columns only
                frm260Data x = ShowOwned(m, new frm260Data { MyModuleForm = m });
                Application.DoEvents();
                // Boxes 4 to 16 are cleared. The four headers asserted below are the columns that
                // are left.
                for (int i = 4; i <= 16; i++)
                    Field<CheckBox>(x, "chk1_" + i).Checked = false;
                ISheet sheet = Export(x, "ExportData", d);
                Assert.Equal("Environmental Objectives", sheet.SheetName);
                Assert.Equal(new[] { "Record No.", "Title", "Coordinator", "Status" }, Row(sheet, 0));
                // The coordinator and status keys are turned into their text, "Water Team" and
                // "OPEN".
                Assert.Equal(new[] { "EO-0003", "Lower water use", "Water Team", "OPEN" }, Row(sheet, 1));
                // no coordinator (key 0): the cell stays empty
                Assert.Equal(new[] { "EO-0004", "Solvent-free cleaning", "", "OPEN" }, Row(sheet, 2));
                Assert.Equal(2, sheet.LastRowNum);
                x.Close();
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ObjectiveFilterRulesStatusAndDateEstablished()
        {
            Settings.Default.Reset();
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("EstabDate", typeof(DateTime));
            // a is open and early, b is closed with a noon time, and c is open and a year later,
            // so each date bound can split them.
            DataRow a = dt.Rows.Add(1, new DateTime(2024, 2, 1));
            DataRow b = dt.Rows.Add(2, new DateTime(2024, 7, 1, 12, 0, 0));
            DataRow c = dt.Rows.Add(1, new DateTime(2025, 3, 1));
            using (frm260aModule m = new frm260aModule())
            {
                Assert.Equal(new[] { 1, 1, 1 }, Apply(m.ApplyFilter, a, b, c));
                Settings.Default.Fltr260_Status = 2;
                Assert.Equal(new[] { -1, 1, -1 }, Apply(m.ApplyFilter, a, b, c));
                Settings.Default.Fltr260_Status = 1;
                Assert.Equal(new[] { 1, -1, 1 }, Apply(m.ApplyFilter, a, b, c));
                Settings.Default.Fltr260_Status = 0;

                // From at 20:00 on b's day still keeps b at 12:00, because both sides are compared
                // as whole days.
                Settings.Default.Fltr260_DateFrom = new DateTime(2024, 7, 1, 20, 0, 0);
                Assert.Equal(new[] { -1, 1, 1 }, Apply(m.ApplyFilter, a, b, c));
                Settings.Default.Fltr260_DateTo = new DateTime(2024, 7, 1);
                // To on the same day as From leaves only b.
                Assert.Equal(new[] { -1, 1, -1 }, Apply(m.ApplyFilter, a, b, c));
                Settings.Default.Fltr260_DateFrom = new DateTime(1900, 1, 1);
                Assert.Equal(new[] { 1, 1, -1 }, Apply(m.ApplyFilter, a, b, c));

                // Status 2 together with To keeps b alone, so the status and date rules must both
                // pass.
                Settings.Default.Fltr260_Status = 2;
                Assert.Equal(new[] { -1, 1, -1 }, Apply(m.ApplyFilter, a, b, c));
            }
            Settings.Default.Reset();
        }
    }
}
