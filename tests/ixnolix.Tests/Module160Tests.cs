/*
 * Tests modules 160, 161 and 162 two ways. End to end, each module is opened under a bare main
 * form on fresh data, its filter dialog is set, and the grids and the exported sheet are checked.
 * In isolation, hand-built DataRows go to each module's ApplyFilter, which returns 1 to keep a row
 * and -1 to drop it as the saved settings change. Every test resets Settings.Default at start and
 * end, because the filter choices live there and would otherwise carry over into the next test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ixnolix.Properties;
using NPOI.SS.UserModel;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    /// <summary>Modules 160 (training), 161 (competence) and 162 (personnel), whose tables are in db160.</summary>
    public class Module160Tests
    {
        /// <summary>
        /// Joins one grid column's values with "|" so a whole column is checked in one assertion,
        /// e.g. two rows give "Spring intake|Autumn intake".
        /// </summary>
        private static string Titles(DataGridView grid, string col)
        {
            return string.Join("|", GridColumn(grid, col));
        }

        /// <summary>
        /// Looks the picker up on the form by name, ticks it and then sets its date, the same two
        /// steps a user takes on a checkable DateTimePicker.
        /// </summary>
        private static void SetDate(Form f, string picker, DateTime value)
        {
            DateTimePicker p = Find<DateTimePicker>(f, picker);
            p.Checked = true;
            p.Value = value;
        }

        [Fact]
        public void TrainingProgramsLoadFilterByDateAndCategoryAndExport()
        {
            // Starts from default settings so a filter left over from another test cannot hide
            // rows.
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm160aModule m = OpenModule<frm160aModule>(main);
                // Unfiltered baseline: all five training programmes of the fresh data.
                Assert.Equal(5, m.Grid1.Rows.Count);
                Assert.Equal("Spring intake|Autumn intake", Titles(m.Grid2, "Title"));

                // Filtering is switched on so that the dialog's choices show in the grid.
                Settings.Default.Fltr160_isApply = true;
                frm160Filter f = ShowOwned(m, new frm160Filter { MyModuleForm = m });
                SetDate(f, "dat0a", new DateTime(2023, 1, 1));
                Include(f, "Safety");
                // btnOk saves the choices and the module grid is refreshed at once, as the next
                // two assertions show.
                Find<Button>(f, "btnOk").PerformClick();
                Assert.Equal("First aid refresher", Titles(m.Grid1, "Title"));
                // Grid2 changed as well, so its content depends on what Grid1 keeps.
                Assert.Equal("Whole site", Titles(m.Grid2, "Title"));

                string file = TempXls();
                frm160Data x = ShowOwned(m, new frm160Data { MyModuleForm = m });
                // The export returns 1 and writes only the row the filter kept; the dialog
                // recorder gets one id per export.
                Assert.Equal(1, x.ExportData(file));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sheet = ReadSheet(file);
                // Row 0 holds the column names; LastRowNum 1 means a single data row, whose column
                // 1 is the category name.
                Assert.Equal("RcNo|CatName|Title|EstabDate", Cells(sheet, 0));
                Assert.Equal(1, sheet.LastRowNum);
                Assert.Equal("Safety", sheet.GetRow(1).GetCell(1).ToString());
                PressClose(x);
                m.Close();
            }
            // Resets again so the filter set in this test does not reach the next one.
            Settings.Default.Reset();
        }

        [Fact]
        public void CompetenceProgramsLoadFilterByDateAndDepartmentAndExport()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm161aModule m = OpenModule<frm161aModule>(main);
                // Unfiltered baseline: four competence programmes.
                Assert.Equal(4, m.Grid1.Rows.Count);
                Assert.Equal("John Miller qualified|Anna Novak qualified", Titles(m.Grid2, "Title"));

                Settings.Default.Fltr161_isApply = true;
                frm161Filter f = ShowOwned(m, new frm161Filter { MyModuleForm = m });
                // The dat0b date, together with Production and Quality, leaves two programmes.
                SetDate(f, "dat0b", new DateTime(2022, 12, 31));
                Include(f, "Production");
                Include(f, "Quality");
                // Unlike btnOk, btnApply leaves the dialog open, so it is closed by hand after the
                // check.
                Find<Button>(f, "btnApply").PerformClick();
                Assert.Equal("Machine operator|Final inspector", Titles(m.Grid1, "Title"));
                f.Close();

                string file = TempXls();
                frm161Data x = ShowOwned(m, new frm161Data { MyModuleForm = m });
                Assert.Equal(1, x.ExportData(file));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sheet = ReadSheet(file);
                Assert.Equal("RcNo|DepartName|Title|EstabDate", Cells(sheet, 0));
                // LastRowNum 2 is the header plus two kept rows; the Quality programme is the
                // second data row.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("Quality", sheet.GetRow(2).GetCell(1).ToString());
                PressClose(x);
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void PersonnelLoadFilterByStatusAndDepartmentAndExport()
        {
            Settings.Default.Reset();
            TestUtil.FreshData();
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Form main = new Form())
            {
                frm162aModule m = OpenModule<frm162aModule>(main);
                Assert.Equal(6, m.Grid1.Rows.Count);

                Settings.Default.Fltr162_isApply = true;
                frm162Filter f = ShowOwned(m, new frm162Filter { MyModuleForm = m });
                ComboBox cmb0 = Find<ComboBox>(f, "cmb0");
                // The items map to stored statuses by position: index 0 All is -1, 1 ACTIVE is 1,
                // 2 INACTIVE is 0, as the ApplyFilter test below confirms.
                Assert.Equal("All|ACTIVE|INACTIVE", string.Join("|", cmb0.Items.Cast<object>()));
                Assert.Equal(0, cmb0.SelectedIndex);
                cmb0.SelectedIndex = 2;
                Find<Button>(f, "btnOk").PerformClick();
                // Choosing index 2 stores status 0, so the stored value is not the combo index.
                Assert.Equal(0, Settings.Default.Fltr162_Status);
                Assert.Equal("Evans|Wong", Titles(m.Grid1, "LastName"));

                // the form again: it shows what was saved; ACTIVE in the Warehouse only
                f = new frm162Filter { MyModuleForm = m };
                // Shown without an owner this time; the combo must come up on the saved INACTIVE
                // rather than on All.
                f.Show();
                cmb0 = Find<ComboBox>(f, "cmb0");
                Assert.Equal("INACTIVE", cmb0.SelectedItem.ToString());
                cmb0.SelectedIndex = 1;
                Include(f, "Warehouse");
                Find<Button>(f, "btnOk").PerformClick();
                // The chosen department is saved as its key string, and Warehouse is key 2 here.
                Assert.Equal(new[] { "2" }, Settings.Default.Fltr162_Dept.Cast<string>().ToArray());
                Assert.Equal("Brown", Titles(m.Grid1, "LastName"));

                // frm162Data's own export of the kept rows
                string file = TempXls();
                // This export takes no path argument: the path goes into the saveToFileName field
                // and ExportData is called by name through TestUtil.Call.
                frm162Data x = new frm162Data { MyModuleForm = m };
                x.Show();
                SetField(x, "saveToFileName", file);
                Assert.Equal(1, TestUtil.Call(x, "ExportData"));
                Assert.Equal(new[] { "1560" }, d.Ids.ToArray());
                ISheet sheet = ReadSheet(file);
                Assert.Equal("Personnel", sheet.SheetName);
                // Unlike the 160 and 161 exports, the header holds captions, and Status is written
                // as ACTIVE rather than as a number.
                Assert.Equal("ID|First Name|Last Name|Department|Status|Comments", Cells(sheet, 0));
                Assert.Equal("E-003|Peter|Brown|Warehouse|ACTIVE|Forklift licence", Cells(sheet, 1));
                Assert.Equal(1, sheet.LastRowNum);
                x.Close();
                m.Close();
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void FiltersOf160And161KeepTheDateRangeAndTheChosenKeys()
        {
            Settings.Default.Reset();
            // The modules are only constructed, never shown; ApplyFilter reads the settings at
            // call time, so no data load or window is needed.
            frm160aModule m160 = new frm160aModule();
            frm161aModule m161 = new frm161aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("EstabDate", typeof(DateTime));
            dt.Columns.Add("CatKey", typeof(int));
            dt.Columns.Add("DepartKey", typeof(int));
            DataRow r = dt.Rows.Add(new DateTime(2022, 5, 16), 2, 3);
            // A row with a null EstabDate, to show how a missing date meets a date bound.
            DataRow noDate = dt.Rows.Add(DBNull.Value, 2, 3);

            // sentinels and empty lists: every row
            Assert.Equal(1, m160.ApplyFilter(r));
            Assert.Equal(1, m160.ApplyFilter(noDate));
            Assert.Equal(1, m161.ApplyFilter(r));

            // Bounds compare whole days: a from-bound at 23:00 on 16 May still keeps a row dated
            // 16 May 00:00, but once the bound leaves 1900 the dateless row is dropped.
            Settings.Default.Fltr160_EstabDtFrom = new DateTime(2022, 5, 16, 23, 0, 0);
            Assert.Equal(1, m160.ApplyFilter(r));
            Assert.Equal(-1, m160.ApplyFilter(noDate));
            Settings.Default.Fltr160_EstabDtFrom = new DateTime(2022, 5, 17);
            Assert.Equal(-1, m160.ApplyFilter(r));
            Settings.Default.Fltr160_EstabDtFrom = new DateTime(1900, 1, 1);
            // The to-bound is inclusive: 15 May drops the 16 May row and 16 May keeps it.
            Settings.Default.Fltr160_EstabDtTo = new DateTime(2022, 5, 15);
            Assert.Equal(-1, m160.ApplyFilter(r));
            Settings.Default.Fltr160_EstabDtTo = new DateTime(2022, 5, 16);
            Assert.Equal(1, m160.ApplyFilter(r));
            // A non-empty list keeps only rows whose CatKey, as a string, is in it: "3" alone
            // drops CatKey 2, and adding "2" keeps it.
            Settings.Default.Fltr160_Categ.Add("3");
            Assert.Equal(-1, m160.ApplyFilter(r));
            Settings.Default.Fltr160_Categ.Add("2");
            Assert.Equal(1, m160.ApplyFilter(r));
            // module 161's own settings, not 160's
            Assert.Equal(1, m161.ApplyFilter(r));

            // Module 161 applies the same whole-day, inclusive rules to its own Fltr161 dates.
            Settings.Default.Fltr161_EstabDtFrom = new DateTime(2022, 5, 17);
            Assert.Equal(-1, m161.ApplyFilter(r));
            Settings.Default.Fltr161_EstabDtFrom = new DateTime(2022, 5, 16);
            Assert.Equal(1, m161.ApplyFilter(r));
            Settings.Default.Fltr161_EstabDtTo = new DateTime(2022, 5, 15);
            Assert.Equal(-1, m161.ApplyFilter(r));
            Settings.Default.Fltr161_EstabDtTo = new DateTime(2100, 1, 1);
            // The department list acts on DepartKey like the category list: "1" alone drops key 3,
            // and adding "3" keeps it.
            Settings.Default.Fltr161_Dept.Add("1");
            Assert.Equal(-1, m161.ApplyFilter(r));
            Settings.Default.Fltr161_Dept.Add("3");
            Assert.Equal(1, m161.ApplyFilter(r));
            Settings.Default.Reset();
        }

        [Fact]
        public void PersonnelFilterKeepsTheStatusAndTheChosenDepartments()
        {
            Settings.Default.Reset();
            // Built rows only; Status 1 stands for ACTIVE and 0 for INACTIVE, matching the combo
            // mapping in the test above.
            frm162aModule m = new frm162aModule();
            DataTable dt = new DataTable();
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("DepartKey", typeof(int));
            DataRow active = dt.Rows.Add(1, 2);
            DataRow inactive = dt.Rows.Add(0, 4);

            // -1 (All) and an empty list: everyone
            Assert.Equal(1, m.ApplyFilter(active));
            Assert.Equal(1, m.ApplyFilter(inactive));
            // Status 1 keeps only Status 1 rows and 0 keeps only Status 0 rows, so 0 is a real
            // value here and not "all".
            Settings.Default.Fltr162_Status = 1;
            Assert.Equal(1, m.ApplyFilter(active));
            Assert.Equal(-1, m.ApplyFilter(inactive));
            Settings.Default.Fltr162_Status = 0;
            Assert.Equal(-1, m.ApplyFilter(active));
            Assert.Equal(1, m.ApplyFilter(inactive));
            Settings.Default.Fltr162_Status = -1;
            // With status back at -1, the department list alone decides: key 2 passes, key 4 fails
            // until "4" is added.
            Settings.Default.Fltr162_Dept.Add("2");
            Assert.Equal(1, m.ApplyFilter(active));
            Assert.Equal(-1, m.ApplyFilter(inactive));
            Settings.Default.Fltr162_Dept.Add("4");
            Assert.Equal(1, m.ApplyFilter(inactive));
            Settings.Default.Reset();
        }
    }
}
