/*
 * Tests measuring-equipment module 200. The first test opens it on fresh data and sets status and
 * two locations in the filter dialog through its private handlers. It then checks that reopening
 * the dialog restores those choices, exports the kept devices and opens one record. The second
 * test checks ApplyFilter on built rows for status, type and location. Settings.Default holds the
 * filter and is reset at both ends.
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
    public class Module200Tests
    {
        [Fact]
        public void DevicesListFilterExportAndRecord()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm200aModule m = OpenModule<frm200aModule>(main);
                Assert.Equal(new[] { "ME-001", "ME-002", "ME-003", "ME-004", "ME-005" }, GridColumn(m.Grid1, "Id"));

                // Filter Setup: ACTIVE devices of the machine shop or the quality lab
                Settings.Default.Fltr200_isApply = true;
                frm200Filter f = ShowOwned(m, new frm200Filter { MyModuleForm = m });
                Field<ComboBox>(f, "cmb0").SelectedIndex = 1;
                ListMover lm = Field<ListMover>(f, "listMover2");
                // Two entries are selected and moved together, after which btnApply is enabled.
                lm.ucListLeft.SelectedIndices.Add(0);
                lm.ucListLeft.SelectedIndices.Add(1);
                TestUtil.Call(lm, "btnToRight_Click", null, EventArgs.Empty);
                Assert.True(Field<Button>(f, "btnApply").Enabled);
                TestUtil.Call(f, "btnApply_Click", null, EventArgs.Empty);
                Assert.Equal(1, Settings.Default.Fltr200_Status);
                // The two location keys are saved; the type list, left untouched, stays empty and
                // so does not narrow anything.
                Assert.Equal(2, Settings.Default.Fltr200_Locat.Count);
                Assert.Empty(Settings.Default.Fltr200_Type);
                Assert.Equal(new[] { "ME-001", "ME-002" }, GridColumn(m.Grid1, "Id"));
                f.Close();

                // the filter form shows the saved choice when opened again
                f = ShowOwned(m, new frm200Filter { MyModuleForm = m });
                Assert.Equal("ACTIVE", Field<ComboBox>(f, "cmb0").Text);
                // On reopening, both chosen locations are back on the right of listMover2, and
                // listMover1 still shows three types on its left.
                Assert.Equal(2, Field<ListMover>(f, "listMover2").ucListRight.Items.Count);
                Assert.Equal(3, Field<ListMover>(f, "listMover1").ucListLeft.Items.Count);
                f.Close();

                // Data Export: kept rows, type, location and status as text
                frm200Data x = ShowOwned(m, new frm200Data { MyModuleForm = m });
                string file = TempXls();
                // The path goes into the saveToFileName field, and the export is called by name.
                SetField(x, "saveToFileName", file);
                Assert.Equal(1, TestUtil.Call(x, "ExportData"));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sh = ReadSheet(file);
                Assert.Equal("Measuring Equipment", sh.SheetName);
                Assert.Equal(2, sh.LastRowNum);
                Assert.Equal("Device Id", sh.GetRow(0).GetCell(0).StringCellValue);
                // Column 8 (Location) and column 9 (Status) are written as names rather than keys.
                Assert.Equal("Location", sh.GetRow(0).GetCell(8).StringCellValue);
                Assert.Equal("ME-002", sh.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal("Micrometer", sh.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal("Quality lab", sh.GetRow(2).GetCell(8).StringCellValue);
                Assert.Equal("ACTIVE", sh.GetRow(2).GetCell(9).StringCellValue);

                // OpenRecord with key 2 shows the window captioned with ME-002 and its name.
                Assert.Equal("ME-002  Outside micrometer", Opened<frm200bEdtDevice>(() => TestUtil.Call(m, "OpenRecord", false, 2)));
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ApplyFilterKeepsDevicesByStatusTypeAndLocation()
        {
            Settings.Default.Reset();
            frm200aModule m = new frm200aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("TypeKey", typeof(int));
            dt.Columns.Add("LocatKey", typeof(int));
            // Each call adds a row and returns ApplyFilter's verdict on it.
            Func<int, int, int, int> keep = (status, type, locat) => m.ApplyFilter(dt.Rows.Add(status, type, locat));

            Assert.Equal(1, keep(1, 1, 1));
            Assert.Equal(1, keep(2, 3, 3));

            // Status 2 keeps only Status 2; 0 then lets every status through.
            Settings.Default.Fltr200_Status = 2;
            Assert.Equal(1, keep(2, 1, 1));
            Assert.Equal(-1, keep(1, 1, 1));
            Settings.Default.Fltr200_Status = 0;

            // Type and location lists combine: with type "1" and location "3", type 2 fails and so
            // does location 2.
            Settings.Default.Fltr200_Type.Add("1");
            Assert.Equal(1, keep(1, 1, 3));
            Assert.Equal(-1, keep(1, 2, 3));
            Settings.Default.Fltr200_Locat.Add("3");
            Assert.Equal(1, keep(1, 1, 3));
            Assert.Equal(-1, keep(1, 1, 2));
            Settings.Default.Reset();
        }
    }
}
