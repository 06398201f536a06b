using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 161, competence: the competence programmes in Grid1 and the records of the selected
    /// programme in Grid2. Its tables are in db160. frm161Filter and frm161Data read them.
    /// </summary>
    public class frm161aModule : frmModule
    {
        public DataTable dtCompetProgs;
        public DataTable dtCompetRecords;
        public DataTable dtDepartments;

        public frm161aModule() : base(161, "Competence", true, true) { }

        protected override int LoadTables()
        {
            dtDepartments = ReadTable("SELECT * FROM t160_Departments");
            if (dtDepartments == null)
                return -1;
            dtCompetProgs = ReadTable("SELECT * FROM t161_CompetProgs");
            if (dtCompetProgs == null)
                return -1;
            dtCompetRecords = ReadTable("SELECT * FROM t161_CompetRecords");
            if (dtCompetRecords == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid1611(-100);
        }

        /// <summary>
        /// Shows the programmes (those the filter keeps while Fltr161_isApply) and selects keyToSelect.
        /// </summary>
        public void LoadGrid1611(int keyToSelect)
        {
            ShowRows(Grid1, dtCompetProgs, "CompetProgKey", keyToSelect, Settings.Default.Fltr161_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the programme is outside the filter: established before Fltr161_EstabDtFrom or
        /// after Fltr161_EstabDtTo (1900-01-01 / 2100-01-01: no bound), or its department not in
        /// Fltr161_Dept (empty: every department).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["EstabDate"], Settings.Default.Fltr161_EstabDtFrom, Settings.Default.Fltr161_EstabDtTo))
                return -1;
            if (Settings.Default.Fltr161_Dept.Count > 0 && !Settings.Default.Fltr161_Dept.Contains(dr["DepartKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            ShowSubRows(Grid2, dtCompetRecords, "CompetProgKey", key, "CompetRecKey", "SqNo ASC", -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                ShowRecord(new frm161cCompetRecord(this, key));
            else
                ShowRecord(new frm161bCompetProg(this, key));
        }
    }
}
