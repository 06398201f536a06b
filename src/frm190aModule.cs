using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 190, customer complaints: the complaints of db190 in the grid, filtered by
    /// frm190Filter's settings while the filter is on, exported by frm190Data.
    /// </summary>
    public class frm190aModule : frmModule
    {
        public DataTable dtComplaints;
        public DataTable dtCategories;

        public frm190aModule() : base(190, "Customer Complaints", true, false) { }

        protected override int LoadTables()
        {
            dtComplaints = ReadTable("SELECT * FROM t190_Complaints");
            if (dtComplaints == null) return -1;
            dtCategories = ReadTable("SELECT * FROM t190_Categories");
            if (dtCategories == null) return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid191(-100);
        }

        public void LoadGrid191(int keyToSelect)
        {
            ShowRows(Grid1, dtComplaints, "ComplKey", keyToSelect, Settings.Default.Fltr190_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the complaint fails the filter of frm190Filter: close-out status (0 = all), the
        /// origin date range (1900/2100 = no bound) and the categories (none chosen = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            Settings s = Settings.Default;
            if (s.Fltr190_Status != 0 && (int)dr["ClOutStatus"] != s.Fltr190_Status)
                return -1;
            if (IsOutside(dr["OrigDate"], s.Fltr190_OrigDtFrom, s.Fltr190_OrigDtTo))
                return -1;
            if (s.Fltr190_Categ.Count > 0 && !s.Fltr190_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm190bEditComp(this, key));
        }
    }
}
