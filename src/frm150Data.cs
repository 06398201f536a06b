using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 150: the reviews the module shows, with their type names.
    /// </summary>
    public class frm150Data : frmPlainData
    {
        public frm150aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            DataTable dt = KeptRows(MyModuleForm.dtReviews, Settings.Default.Fltr150_isApply, MyModuleForm.ApplyFilter, "Reviews");
            KeyToName(dt, "TypeKey", MyModuleForm.dtTypes, "TypeName");
            return dt;
        }
    }
}
