using System.Data;
using ixnolix.Properties;

namespace ixnolix
{
    /// <summary>
    /// Data export of module 161: the competence programmes the module shows, with their department names.
    /// </summary>
    public class frm161Data : frmPlainData
    {
        public frm161aModule MyModuleForm;

        protected override DataTable MakeTable()
        {
            DataTable dt = KeptRows(MyModuleForm.dtCompetProgs, Settings.Default.Fltr161_isApply, MyModuleForm.ApplyFilter, "Competence Programs");
            KeyToName(dt, "DepartKey", MyModuleForm.dtDepartments, "DepartName");
            return dt;
        }
    }
}
