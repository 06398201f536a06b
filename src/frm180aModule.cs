using System;
using System.Data;
using System.Windows.Forms;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 180, suppliers: the suppliers of db180 in Grid1, filtered by frm180Filter's
    /// settings while the filter is on; the nonconforming deliveries (Grid2) and the corrective
    /// actions (Grid3) of the selected supplier below them. frm180Data exports all three.
    /// </summary>
    public class frm180aModule : frmModule
    {
        public DataTable dtSuppliers;
        public DataTable dtPrdCats;
        public DataTable dtNoncons;
        public DataTable dtNcCats;
        public DataTable dtNcDispos;
        public DataTable dtCars;
        public DataTable dtCarCats;
        public DataGridView Grid3 = new DataGridView();

        public frm180aModule() : base(180, "Suppliers", true, true)
        {
            // Grid2's panel is split in two: deliveries on the left, corrective actions on the right.
            Control panel = Grid2.Parent;
            SplitContainer split2 = new SplitContainer();
            split2.Dock = DockStyle.Fill;
            panel.Controls.Remove(Grid2);
            split2.Panel1.Controls.Add(Grid2);
            split2.Panel2.Controls.Add(Grid3);
            panel.Controls.Add(split2);

            SetupGrid(Grid3);
            Grid3.CellDoubleClick += Grid3_CellDoubleClick;
        }

        protected override int LoadTables()
        {
            dtSuppliers = ReadTable("SELECT * FROM t180_Suppliers");
            if (dtSuppliers == null) return -1;
            dtPrdCats = ReadTable("SELECT * FROM t180_PrdCats");
            if (dtPrdCats == null) return -1;
            dtNoncons = ReadTable("SELECT * FROM t180_Noncons");
            if (dtNoncons == null) return -1;
            dtNcCats = ReadTable("SELECT * FROM t180_NcCats");
            if (dtNcCats == null) return -1;
            dtNcDispos = ReadTable("SELECT * FROM t180_NcDispos");
            if (dtNcDispos == null) return -1;
            dtCars = ReadTable("SELECT * FROM t180_Cars");
            if (dtCars == null) return -1;
            dtCarCats = ReadTable("SELECT * FROM t180_CarCats");
            if (dtCarCats == null) return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid181(-100);
        }

        public void LoadGrid181(int keyToSelect)
        {
            ShowRows(Grid1, dtSuppliers, "SuplrKey", keyToSelect, Settings.Default.Fltr180_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the supplier fails the filter of frm180Filter: approval status (-1 = all) and
        /// product categories (none chosen = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            Settings s = Settings.Default;
            if (s.Fltr180_Status != -1 && (int)dr["Status"] != s.Fltr180_Status)
                return -1;
            if (s.Fltr180_PrdCat.Count > 0 && !s.Fltr180_PrdCat.Contains(dr["PrdCatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            ShowSubRows(Grid2, dtNoncons, "SuplrKey", key, "NonconKey", null, -100);
            ShowSubRows(Grid3, dtCars, "SuplrKey", key, "CorrActKey", null, -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                ShowRecord(new frm180cNcPrd(this, key));
            else
                ShowRecord(new frm180bEdtSuppl(this, key));
        }

        private void Grid3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || GlobCnst.isLodngBar)
                return;
            ShowRecord(new frm180dCar(this, Convert.ToInt32(Grid3.Rows[e.RowIndex].Cells["CorrActKey"].Value)));
        }
    }
}
