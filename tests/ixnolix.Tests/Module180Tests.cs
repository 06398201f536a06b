/*
 * Tests supplier module 180. The main test opens it on fresh data and follows how picking a
 * supplier refills the deliveries and corrective-action grids. It then filters to approved
 * suppliers, runs frm180Data's three exports and opens a corrective-action record. The second test
 * checks ApplyFilter's status and product-category rules on built rows. All filter state is in
 * Settings.Default, reset at both ends.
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
    public class Module180Tests
    {
        // runs one of frm180Data's exports to a temp file and returns the first column of the sheet
        private static List<string> Export(frm180Data x, string method, string sheetName)
        {
            string file = TempXls();
            SetField(x, "saveToFileName", file);
            // The export takes its path from the saveToFileName field set just above and returns 1
            // when done.
            Assert.Equal(1, TestUtil.Call(x, method));
            List<string> l = new List<string>();
            ISheet sh = ReadSheet(file);
            Assert.Equal(sheetName, sh.SheetName);
            // Cell 0 and, when present, cell 2 of each row are joined with "|"; cell 2 is
            // null-checked because a row can have fewer cells.
            for (int i = 0; i <= sh.LastRowNum; i++)
                l.Add(sh.GetRow(i).GetCell(0).StringCellValue + (sh.GetRow(i).GetCell(2) == null ? "" : "|" + sh.GetRow(i).GetCell(2).StringCellValue));
            return l;
        }

        [Fact]
        public void SuppliersListWithDeliveriesAndCarsFilterAndExportAll()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm180aModule m = OpenModule<frm180aModule>(main);
                Assert.Equal(new[] { "S-001", "S-002", "S-003", "S-004", "S-005" }, GridColumn(m.Grid1, "Id"));

                // the selected supplier's deliveries and CARs
                m.Grid1.CurrentCell = m.Grid1.Rows[1].Cells["Company"];
                Assert.Equal(new[] { "ND-0002", "ND-0004" }, GridColumn(m.Grid2, "RcNo"));
                Assert.Equal(new[] { "SCAR-0002" }, GridColumn(m.Grid3, "RcNo"));
                m.Grid1.CurrentCell = m.Grid1.Rows[3].Cells["Company"];
                Assert.Empty(GridColumn(m.Grid2, "RcNo"));

                // Filter Setup: APPROVED suppliers only
                Settings.Default.Fltr180_isApply = true;
                frm180Filter f = ShowOwned(m, new frm180Filter { MyModuleForm = m });
                // Index 2 stores status 1 (APPROVED), so the combo index and the stored status
                // differ.
                Field<ComboBox>(f, "cmb0").SelectedIndex = 2;
                TestUtil.Call(f, "btnApply_Click", null, EventArgs.Empty);
                // btnApply leaves the dialog open, so it is closed after applying.
                f.Close();
                Assert.Equal(1, Settings.Default.Fltr180_Status);
                Assert.Equal(new[] { "S-001", "S-003", "S-005" }, GridColumn(m.Grid1, "Id"));

                // the three exports: deliveries and CARs follow the supplier filter
                frm180Data x = ShowOwned(m, new frm180Data { MyModuleForm = m });
                // Deliveries and CARs are exported only for kept suppliers: S-002's ND-0002 and
                // SCAR-0002 are absent.
                Assert.Equal(new[] { "Supplier Id|Address 1", "S-001|12 Mill Road", "S-003|Unit 9 Trade Park", "S-005|77 Foundry Way" },
                    Export(x, "ExportData0", "Suppliers"));
                Assert.Equal(new[] { "Supplier Id|Record No.", "S-001|ND-0001", "S-003|ND-0003" },
                    Export(x, "ExportData1", "Nonconforming Deliveries"));
                Assert.Equal(new[] { "Supplier Id|Record No.", "S-001|SCAR-0001" },
                    Export(x, "ExportData2", "Corrective Actions"));
                Assert.Equal(new[] { "1560", "1560", "1560" }, d.Ids.ToArray());

                // a double-click on a CAR opens its record window
                Assert.Equal("SCAR-0001  Wrong steel grade shipped", Opened<frm180dCar>(delegate
                {
                    // Selecting the first supplier fills Grid3 with its CAR; the handler then gets
                    // cell (0, 0) of that grid.
                    m.Grid1.CurrentCell = m.Grid1.Rows[0].Cells["Company"];
                    TestUtil.Call(m, "Grid3_CellDoubleClick", m.Grid3, new DataGridViewCellEventArgs(0, 0));
                }));
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void ApplyFilterKeepsSuppliersByStatusAndProductCategory()
        {
            Settings.Default.Reset();
            frm180aModule m = new frm180aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("PrdCatKey", typeof(int));
            // Each call adds a row and returns ApplyFilter's verdict on it: 1 keeps, -1 drops.
            Func<int, int, int> keep = (status, cat) => m.ApplyFilter(dt.Rows.Add(status, cat));

            // ALL (-1) and no categories keep every supplier
            Assert.Equal(1, keep(0, 1));
            Assert.Equal(1, keep(2, 4));

            // NOT APPROVED is 0, not "all"
            Settings.Default.Fltr180_Status = 0;
            Assert.Equal(1, keep(0, 1));
            Assert.Equal(-1, keep(1, 1));
            // Status 2 keeps only Status 2, and -1 then restores "all".
            Settings.Default.Fltr180_Status = 2;
            Assert.Equal(1, keep(2, 1));
            Assert.Equal(-1, keep(0, 1));
            Settings.Default.Fltr180_Status = -1;

            // Categories combine with status: with keys 2 and 4 and status 1, a Status 1 row of
            // category 2 is kept and a Status 2 row of the same category is dropped.
            Settings.Default.Fltr180_PrdCat.Add("2");
            Settings.Default.Fltr180_PrdCat.Add("4");
            Assert.Equal(1, keep(1, 4));
            Assert.Equal(-1, keep(1, 3));
            Settings.Default.Fltr180_Status = 1;
            Assert.Equal(1, keep(1, 2));
            Assert.Equal(-1, keep(2, 2));
            Settings.Default.Reset();
        }
    }
}
