using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 160: the training programmes the module shows, with their category names.
    /// </summary>
    public class frm160Data : frmPlainData
    {
        public frm160aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            DataTable dt = KeptRows(MyModuleForm.dtTrnProgs, Settings.Default.Fltr160_isApply, MyModuleForm.ApplyFilter, "Training Programs");
            KeyToName(dt, "CatKey", MyModuleForm.dtCategories, "CatName");
            return dt;
        }
    }
}
