using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// The audits export that DtFilter opens for module 140: the audits the filter keeps.
    /// </summary>
    public class frm140Data : frmPlainData
    {
        public frm140aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            return KeptRows(MyModuleForm.dtAudits, Settings.Default.Fltr140_isApply, MyModuleForm.ApplyFilter, "Internal Audits");
        }
    }
}
