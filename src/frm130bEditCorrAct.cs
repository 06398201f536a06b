namespace ixnolix
{
    /// <summary>
    /// A corrective action of module 130 with its attachments.
    /// </summary>
    public class frm130bEditCorrAct : frmRecord
    {
        public frm130bEditCorrAct(frm130aModule module, int key)
            : base(module, module.dtCorrActions, "CorrActKey", key, "RcNo", "Title")
        {
        }
    }
}
