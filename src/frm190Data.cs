using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 190: the complaints the module shows, categories by name.
    /// </summary>
    public class frm190Data : frmPlainData
    {
        public frm190aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            DataTable dt = KeptRows(MyModuleForm.dtComplaints, Settings.Default.Fltr190_isApply, MyModuleForm.ApplyFilter, "Customer Complaints");
            KeyToName(dt, "CatKey", MyModuleForm.dtCategories, "CatName");
            return dt;
        }
    }
}
