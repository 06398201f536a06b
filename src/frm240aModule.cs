using System;
using System.Data;

namespace ixnolix
{
    /// <summary>
    /// Module 240, environmental reviews: the reviews of Database\db240 in Grid1 under the
    /// DtFilter strip (filter by review date, data export); a double-click opens frm240bEdtRev.
    /// </summary>
    public class frm240aModule : frmModule
    {
        public DataTable dtReviews;

        public frm240aModule() : base(240, "Environmental Reviews", true, false) { }

        protected override int LoadTables()
        {
            dtReviews = ReadTable("SELECT * FROM t240_Reviews");
            if (dtReviews == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid241(-100);
        }

        public void LoadGrid241(int keyToSelect)
        {
            ShowRows(Grid1, dtReviews, "ReviewKey", keyToSelect, Properties.Settings.Default.Fltr240_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the review's Date lies outside Fltr240_ReviewDtFrom/To (days, both ends
        /// included; a From year before 1901 or a To year after 2099 is no bound), else 1.
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["Date"], Properties.Settings.Default.Fltr240_ReviewDtFrom, Properties.Settings.Default.Fltr240_ReviewDtTo))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm240bEdtRev(this, key));
        }
    }
}
