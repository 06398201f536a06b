using System;
using System.Data;
using System.Windows.Forms;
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
            DateTime dtFrom = Settings.Default.Fltr160_EstabDtFrom;
            DateTime dtTo = Settings.Default.Fltr160_EstabDtTo;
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
            if (Settings.Default.Fltr160_Categ.Count > 0 && !Settings.Default.Fltr160_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            DataTable dtSub = dtTrnSessions.Clone();
            foreach (DataRow dr in dtTrnSessions.Select("TrnProgKey = " + key, "SqNo ASC"))
                dtSub.ImportRow(dr);
            ShowRows(Grid2, dtSub, "TrnSessKey", -100, false, ApplyFilter);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            Form frm;
            if (isGrid2)
                frm = new frm160cTrnSession(this, key);
            else
                frm = new frm160bTrnProg(this, key);
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
