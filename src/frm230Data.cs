using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 230: the audits that the module shows.
    /// </summary>
    public class frm230Data : frmPlainData
    {
        public frm230aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            return KeptRows(MyModuleForm.dtAudits, Settings.Default.Fltr230_isApply, MyModuleForm.ApplyFilter, "Audits");
        }
    }
}
