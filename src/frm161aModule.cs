using System;
using System.Data;
using System.Windows.Forms;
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
            DateTime dtFrom = Settings.Default.Fltr161_EstabDtFrom;
            DateTime dtTo = Settings.Default.Fltr161_EstabDtTo;
            if (dtFrom.Year >= 1901 || dtTo.Year <= 2099)
            {
                if (dr["EstabDate"] == DBNull.Value)
                    return -1;
                DateTime date = ((DateTime)dr["EstabDate"]).Date;
                if (dtFrom.Year >= 1901 && date < dtFrom.Date)
                    return -1;
                if (dtTo.Year <= 2099 && date > dtTo.Date)
                    return -1;
            }
            if (Settings.Default.Fltr161_Dept.Count > 0 && !Settings.Default.Fltr161_Dept.Contains(dr["DepartKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            DataTable dtSub = dtCompetRecords.Clone();
            foreach (DataRow dr in dtCompetRecords.Select("CompetProgKey = " + key, "SqNo ASC"))
                dtSub.ImportRow(dr);
            ShowRows(Grid2, dtSub, "CompetRecKey", -100, false, ApplyFilter);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            Form frm;
            if (isGrid2)
                frm = new frm161cCompetRecord(this, key);
            else
                frm = new frm161bCompetProg(this, key);
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
