using System;
using System.Data;

namespace ixnolix
{
    /// <summary>
    /// Module 260, environmental objectives: the objectives of Database\db260 in Grid1 under the
    /// DtFilter strip (filter by status and date established, data export); a double-click
    /// opens frm260dEdtObject.
    /// </summary>
    public class frm260aModule : frmModule
    {
        public DataTable dtObjectives;
        public DataTable dtCoordinators;

        public frm260aModule() : base(260, "Environmental Objectives", true, false) { }

        protected override int LoadTables()
        {
            dtObjectives = ReadTable("SELECT * FROM t260_Objectives");
            if (dtObjectives == null)
                return -1;
            dtCoordinators = ReadTable("SELECT * FROM t260_Coordinators");
            if (dtCoordinators == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid261(-100);
        }

        public void LoadGrid261(int keyToSelect)
        {
            ShowRows(Grid1, dtObjectives, "ObjectiveKey", keyToSelect, Properties.Settings.Default.Fltr260_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the objective fails the filter of frm260Filter: Fltr260_Status (0 all, 1 OPEN,
        /// 2 CLOSED), EstabDate within Fltr260_DateFrom/To (days, both ends included; a From
        /// year before 1901 or a To year after 2099 is no bound); else 1.
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            int status = Properties.Settings.Default.Fltr260_Status;
            if (status != 0 && Convert.ToInt32(dr["Status"]) != status)
                return -1;

            if (IsOutside(dr["EstabDate"], Properties.Settings.Default.Fltr260_DateFrom, Properties.Settings.Default.Fltr260_DateTo))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm260dEdtObject(this, key));
        }
    }
}
