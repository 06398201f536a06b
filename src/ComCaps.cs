using System;
using System.Data;

namespace ixnolix
{
    /// <summary>
    /// Program-wide captions by number (the lbNNN boxes of frmLngLabels), from the module-100
    /// labels in frmMainApp.dtMainLabels. "" when there is none, so the callers keep their
    /// English defaults.
    /// </summary>
    public static class ComCaps
    {
        public const string FormName = "frmLngLabels";

        public static string Txt(string key)
        {
            int sqNo;
            if (frmMainApp.dtMainLabels == null || !int.TryParse(key, out sqNo)) return "";
            foreach (DataRow r in frmMainApp.dtMainLabels.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (r["FormName"].ToString() == FormName && Convert.ToInt32(r["SqNo"]) == sqNo) return r["Txt"].ToString();
            }
            return "";
        }
    }
}
