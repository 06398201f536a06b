using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Environmental audits: the audits in Grid1, under the DtFilter strip (frm230Filter,
    /// frm230Data), and the findings of the selected audit in Grid2, each opening its record window.
    /// </summary>
    public class frm230aModule : frmModule
    {
        public DataTable dtAudits;
        public DataTable dtFindings;

        public frm230aModule() : base(230, "Environmental Audits", true, true) { }

        protected override int LoadTables()
        {
            dtAudits = ReadTable("SELECT * FROM t230_Audits");
            if (dtAudits == null)
                return -1;
            dtFindings = ReadTable("SELECT * FROM t230_Findings");
            if (dtFindings == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid231(-100);
        }

        public void LoadGrid231(int keyToSelect)
        {
            ShowRows(Grid1, dtAudits, "AuditKey", keyToSelect, Settings.Default.Fltr230_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the audit date is outside Fltr230_AuditDtFrom/To, which frm230Filter writes
        /// (1900-01-01 / 2100-01-01 = no bound).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["AuditDate"], Settings.Default.Fltr230_AuditDtFrom, Settings.Default.Fltr230_AuditDtTo))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            ShowSubRows(Grid2, dtFindings, "AuditKey", key, "FindingKey", null, -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                new frm230dFinding(this, key).ShowDialog(this);
            else
                new frm230bEdit(this, key).ShowDialog(this);
        }
    }
}
