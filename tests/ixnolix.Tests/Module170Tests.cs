using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ixnolix.Tests
{
    public class Module170Tests
    {
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static List<string> GridColumn(DataGridView grid, string col)
        {
            List<string> l = new List<string>();
            foreach (DataGridViewRow r in grid.Rows)
                l.Add(r.Cells[col].Value.ToString());
            return l;
        }

        [Fact]
        public void ModuleListsFiltersExportsAndOpensRecords()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                frm170aModule m = new frm170aModule { MdiParent = main };
                m.Show();
                Assert.Equal(new[] { "NC-0001", "NC-0002", "NC-0003", "NC-0004", "NC-0005" }, GridColumn(m.Grid1, "RcNo"));

                // Filter Setup as DtFilter opens it: CLOSED, established in 2023-2024, category Dimensional or Packaging
                Settings.Default.Fltr170_isApply = true;
                frm170Filter f = new frm170Filter { MyModuleForm = m };
                m.AddOwnedForm(f);
                f.Show();
                ((ComboBox)Field(f, "cmb0")).SelectedIndex = 2;
                ListMover lm = (ListMover)Field(f, "listMover2");
                lm.ucListLeft.SelectedIndex = 0;
                TestUtil.Call(lm, "btnToRight_Click", null, EventArgs.Empty);
                TestUtil.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(2, Settings.Default.Fltr170_Status);
                Assert.Equal(new[] { "1" }, new List<string>(new[] { Settings.Default.Fltr170_Categ[0] }));
                Assert.Equal(new[] { "NC-0001" }, GridColumn(m.Grid1, "RcNo"));

                // Data Export writes the kept rows with the ticked columns under their captions
                Settings.Default.Fltr170_Categ.Clear();
                frm170Data x = new frm170Data { MyModuleForm = m };
                m.AddOwnedForm(x);
                x.Show();
                ((CheckBox)Field(x, "chk1_2")).Checked = false;
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                x.GetType().GetField("saveToFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(x, file);
                Assert.Equal(1, TestUtil.Call(x, "ExportData"));
                Assert.Contains("1560", d.Ids);
                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sh = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal("Nonconforming Product", sh.SheetName);
                    Assert.Equal(2, sh.LastRowNum);
                    Assert.Equal("Record No.", sh.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("Quantity", sh.GetRow(0).GetCell(2).StringCellValue);
                    Assert.Equal(20, sh.GetRow(0).LastCellNum);
                    Assert.Equal("NC-0001", sh.GetRow(1).GetCell(0).StringCellValue);
                    Assert.Equal("NC-0003", sh.GetRow(2).GetCell(0).StringCellValue);
                }

                // a double-click opens the record window of that row
                string opened = null;
                Timer t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    foreach (Form o in Application.OpenForms)
                        if (o is frm170bEditNcPrd) { opened = o.Text; o.Close(); break; }
                };
                t.Start();
                TestUtil.Call(m, "OpenRecord", false, 3);
                t.Stop();
                Assert.Equal("NC-0003  Wrong labels on cartons", opened);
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
            Func<int, object, int, int, int> keep = (status, date, cat, dispo) => m.ApplyFilter(dt.Rows.Add(status, date, cat, dispo));

            // defaults: All, 1900/2100 sentinels, empty lists keep everything, even a row without a date
            Assert.Equal(1, keep(1, DBNull.Value, 1, 1));
            Assert.Equal(1, keep(2, new DateTime(1901, 1, 1), 3, 3));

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
            Settings.Default.Fltr170_OrigDtTo = new DateTime(2024, 1, 31, 9, 0, 0);
            Assert.Equal(1, keep(1, new DateTime(2024, 1, 31, 23, 0, 0), 1, 1));
            Assert.Equal(-1, keep(1, new DateTime(2024, 2, 1), 1, 1));
            Assert.Equal(1, keep(1, new DateTime(1800, 1, 1), 1, 1));
            Settings.Default.Fltr170_OrigDtTo = new DateTime(2100, 1, 1);

            Settings.Default.Fltr170_Categ.Add("2");
            Settings.Default.Fltr170_Categ.Add("3");
            Assert.Equal(1, keep(1, DBNull.Value, 3, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 1, 1));
            Settings.Default.Fltr170_Dispo.Add("1");
            Assert.Equal(1, keep(1, DBNull.Value, 2, 1));
            Assert.Equal(-1, keep(1, DBNull.Value, 2, 2));
            Settings.Default.Reset();
        }
    }
}
