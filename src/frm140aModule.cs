using System;
using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Module 140, internal audits: lists the audits that the filter keeps in Grid1 and the
    /// findings of the selected audit in Grid2; a double-click opens frm140bEdit or
    /// frm140dFinding. DtFilter, frm140Filter and frm140Data read its tables.
    /// </summary>
    public class frm140aModule : frmModule
    {
        public DataTable dtAudits;
        public DataTable dtFindings;

        public frm140aModule() : base(140, "Internal Audits", true, true)
        {
        }

        protected override int LoadTables()
        {
            dtAudits = ReadTable("SELECT * FROM t140_Audits");
            if (dtAudits == null)
                return -1;
            dtFindings = ReadTable("SELECT * FROM t140_Findings");
            if (dtFindings == null)
                return -1;
            return 1;
        }

        protected override void LoadGrids()
        {
            LoadGrid141(-100);
        }

        public void LoadGrid141(int keyToSelect)
        {
            ShowRows(Grid1, dtAudits, "AuditKey", keyToSelect, Settings.Default.Fltr140_isApply, ApplyFilter);
        }

        /// <summary>
        /// -1 when the audit date is outside the range that frm140Filter saved (1900 / 2100 = no
        /// bound).
        /// </summary>
        public int ApplyFilter(DataRow dr)
        {
            if (IsOutside(dr["AuditDate"], Settings.Default.Fltr140_AuditDtFrom, Settings.Default.Fltr140_AuditDtTo))
                return -1;
            return 1;
        }

        protected override void Grid1RowSelected(int key)
        {
            if (dtFindings == null)
                return;
            ShowSubRows(Grid2, dtFindings, "AuditKey", key, "FindingKey", null, -100);
        }

        protected override void OpenRecord(bool isGrid2, int key)
        {
            if (isGrid2)
                new frm140dFinding(this, key).ShowDialog(this);
            else
                new frm140bEdit(this, key).ShowDialog(this);
        }
    }
}
