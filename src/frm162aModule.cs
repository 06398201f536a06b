using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 162, personnel: the people in Grid1. Its tables are in db160. frm162Filter and
    /// frm162Data read them.
    /// </summary>
    public class frm162aModule : frmModule
    {
        public DataTable dtPersonnel;
        public DataTable dtDepartments;

        public frm162aModule() : base(162, "Personnel", true, false) { }

        protected override int LoadTables()
        {
            dtDepartments = ReadTable("SELECT * FROM t160_Departments");
            if (dtDepartments == null)
                return -1;
            dtPersonnel = ReadTable("SELECT * FROM t162_Personnel");
            if (dtPersonnel == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid1621(-100);
        }

        /// <summary>
        /// Shows the people (those the filter keeps while Fltr162_isApply) and selects keyToSelect.
        /// </summary>
        public void LoadGrid1621(int keyToSelect)
        {
            ShowRows(Grid1, dtPersonnel, "PersonKey", keyToSelect, Settings.Default.Fltr162_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the person is outside the filter: Status other than Fltr162_Status (-1: any
        /// status), or department not in Fltr162_Dept (empty: every department).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (Settings.Default.Fltr162_Status != -1 && dr["Status"].ToString() != Settings.Default.Fltr162_Status.ToString())
                return -1;
            if (Settings.Default.Fltr162_Dept.Count > 0 && !Settings.Default.Fltr162_Dept.Contains(dr["DepartKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            ShowRecord(new frm162bPerson(this, key));
        }
    }
}
