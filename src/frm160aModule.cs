using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 160, training: the training programmes in Grid1 and the sessions of the selected
    /// programme in Grid2. frm160Filter and frm160Data read its tables.
    /// </summary>
    public class frm160aModule : frmModule
    {
        public DataTable dtTrnProgs;
        public DataTable dtTrnSessions;
        public DataTable dtCategories;

        public frm160aModule() : base(160, "Training", true, true) { }

        protected override int LoadTables()
        {
            dtCategories = ReadTable("SELECT * FROM t160_Categories");
            if (dtCategories == null)
                return -1;
            dtTrnProgs = ReadTable("SELECT * FROM t160_TrnProgs");
            if (dtTrnProgs == null)
                return -1;
            dtTrnSessions = ReadTable("SELECT * FROM t160_TrnSessions");
            if (dtTrnSessions == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid1601(-100);
        }

        /// <summary>
        /// Shows the programmes (those the filter keeps while Fltr160_isApply) and selects keyToSelect.
        /// </summary>
        public void LoadGrid1601(int keyToSelect)
        {
            ShowRows(Grid1, dtTrnProgs, "TrnProgKey", keyToSelect, Settings.Default.Fltr160_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the programme is outside the filter: established before Fltr160_EstabDtFrom or
        /// after Fltr160_EstabDtTo (1900-01-01 / 2100-01-01: no bound), or its category not in
        /// Fltr160_Categ (empty: every category).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["EstabDate"], Settings.Default.Fltr160_EstabDtFrom, Settings.Default.Fltr160_EstabDtTo))
                return -1;
            if (Settings.Default.Fltr160_Categ.Count > 0 && !Settings.Default.Fltr160_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            ShowSubRows(Grid2, dtTrnSessions, "TrnProgKey", key, "TrnSessKey", "SqNo ASC", -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                ShowRecord(new frm160cTrnSession(this, key));
            else
                ShowRecord(new frm160bTrnProg(this, key));
        }
    }
}
