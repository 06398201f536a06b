namespace ixnolix
{
    /// <summary>
    /// An environmental corrective or preventive action, with its attachments.
    /// </summary>
    public class frm220bEditCorrAct : frmRecord
    {
        public frm220bEditCorrAct(frm220aModule module, int key)
            : base(module, module.dtCorrActions, "CorrActKey", key, "RcNo", "Title") { }
    }
}
