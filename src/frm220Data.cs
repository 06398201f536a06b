using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 220: the corrective actions that the module shows, categories by name.
    /// </summary>
    public class frm220Data : frmPlainData
    {
        public frm220aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            DataTable dt = KeptRows(MyModuleForm.dtCorrActions, Settings.Default.Fltr220_isApply, MyModuleForm.ApplyFilter, "Corrective Actions");
            KeyToName(dt, "CatKey", MyModuleForm.dtCategories, "CatName");
            return dt;
        }
    }
}
