using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 170, nonconforming products: the records of db170 in the grid, filtered by
    /// frm170Filter's settings while the filter is on, exported by frm170Data.
    /// </summary>
    public class frm170aModule : frmModule
    {
        public DataTable dtNcProducts;
        public DataTable dtCategories;
        public DataTable dtDispositions;

        public frm170aModule() : base(170, "Nonconforming Products", true, false) { }

        protected override int LoadTables()
        {
            dtNcProducts = ReadTable("SELECT * FROM t170_NcProducts");
            if (dtNcProducts == null) return -1;
            dtCategories = ReadTable("SELECT * FROM t170_Categories");
            if (dtCategories == null) return -1;
            dtDispositions = ReadTable("SELECT * FROM t170_Dispositions");
            if (dtDispositions == null) return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid171(-100);
        }

        public void LoadGrid171(int keyToSelect)
        {
            ShowRows(Grid1, dtNcProducts, "NcProductKey", keyToSelect, Settings.Default.Fltr170_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the record fails the filter of frm170Filter: close-out status (0 = all), the
        /// established date range (1900/2100 = no bound), the categories and the dispositions
        /// (none chosen = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            Settings s = Settings.Default;
            if (s.Fltr170_Status != 0 && (int)dr["ClOutStatus"] != s.Fltr170_Status)
                return -1;
            if (IsOutside(dr["EstabDate"], s.Fltr170_OrigDtFrom, s.Fltr170_OrigDtTo))
                return -1;
            if (s.Fltr170_Categ.Count > 0 && !s.Fltr170_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            if (s.Fltr170_Dispo.Count > 0 && !s.Fltr170_Dispo.Contains(dr["DispoKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm170bEditNcPrd(this, key));
        }
    }
}
