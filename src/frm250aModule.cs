using System;
using System.Data;

namespace ixnolix
{
    /// <summary>
    /// Module 250, environmental communications: the communications of Database\db250 in Grid1
    /// under the DtFilter strip (filter by status, origin date and category, data export); a
    /// double-click opens frm250bEditCommu.
    /// </summary>
    public class frm250aModule : frmModule
    {
        public DataTable dtEnvCommunics;
        public DataTable dtCategories;

        public frm250aModule() : base(250, "Environmental Communications", true, false) { }

        protected override int LoadTables()
        {
            dtEnvCommunics = ReadTable("SELECT * FROM t250_EnvCommunics");
            if (dtEnvCommunics == null)
                return -1;
            dtCategories = ReadTable("SELECT * FROM t250_Categories");
            if (dtCategories == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid251(-100);
        }

        public void LoadGrid251(int keyToSelect)
        {
            ShowRows(Grid1, dtEnvCommunics, "CommunicKey", keyToSelect, Properties.Settings.Default.Fltr250_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the communication fails the filter of frm250Filter: Fltr250_Status (0 all,
        /// 1 OPEN, 2 CLOSED), EstabDate within Fltr250_OrigDtFrom/To (days, both ends included;
        /// a From year before 1901 or a To year after 2099 is no bound), CatKey among
        /// Fltr250_Categ (an empty list takes every category); else 1.
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            int status = Properties.Settings.Default.Fltr250_Status;
            if (status != 0 && Convert.ToInt32(dr["Status"]) != status)
                return -1;

            if (IsOutside(dr["EstabDate"], Properties.Settings.Default.Fltr250_OrigDtFrom, Properties.Settings.Default.Fltr250_OrigDtTo))
                return -1;

            if (Properties.Settings.Default.Fltr250_Categ.Count > 0
                && !Properties.Settings.Default.Fltr250_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm250bEditCommu(this, key));
        }
    }
}
