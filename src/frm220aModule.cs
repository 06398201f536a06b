using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Environmental corrective and preventive actions: the actions in Grid1, under the DtFilter
    /// strip whose filter (frm220Filter) and export (frm220Data) read this window's tables.
    /// </summary>
    public class frm220aModule : frmModule
    {
        public DataTable dtCorrActions;
        public DataTable dtCategories;

        public frm220aModule() : base(220, "Environmental Corrective Actions", true, false) { }

        protected override int LoadTables()
        {
            dtCategories = ReadTable("SELECT * FROM t220_Categories");
            if (dtCategories == null)
                return -1;
            dtCorrActions = ReadTable("SELECT * FROM t220_CorrActions");
            if (dtCorrActions == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid221(-100);
        }

        public void LoadGrid221(int keyToSelect)
        {
            ShowRows(Grid1, dtCorrActions, "CorrActKey", keyToSelect, Settings.Default.Fltr220_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the action fails the Fltr220_* settings that frm220Filter writes: type and the
        /// two statuses (0 = all), the three date ranges (1900-01-01 / 2100-01-01 = no bound) and
        /// the categories (none chosen = all).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            Settings s = Settings.Default;
            if (s.Fltr220_Type != 0 && Convert.ToInt32(dr["Type"]) != s.Fltr220_Type)
                return -1;
            if (s.Fltr220_Status != 0 && Convert.ToInt32(dr["ClOutStatus"]) != s.Fltr220_Status)
                return -1;
            if (s.Fltr220_FlUpStatus != 0 && Convert.ToInt32(dr["FlUpStatus"]) != s.Fltr220_FlUpStatus)
                return -1;
            if (IsOutside(dr["OrigDate"], s.Fltr220_OrigDtFrom, s.Fltr220_OrigDtTo))
                return -1;
            if (IsOutside(dr["DueDate"], s.Fltr220_DueDtFrom, s.Fltr220_DueDtTo))
                return -1;
            if (IsOutside(dr["FlUpDueDate"], s.Fltr220_FlUpDueDtFrom, s.Fltr220_FlUpDueDtTo))
                return -1;
            if (s.Fltr220_Categ.Count > 0 && !s.Fltr220_Categ.Contains(dr["CatKey"].ToString()))
                return -1;
            return 1;
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            new frm220bEditCorrAct(this, key).ShowDialog(this);
        }
    }
}
