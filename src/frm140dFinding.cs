namespace ixnolix
{
    /// <summary>
    /// A finding of an internal audit (module 140) with its attachments.
    /// </summary>
    public class frm140dFinding : frmRecord
    {
        public frm140dFinding(frm140aModule module, int key)
            : base(module, module.dtFindings, "FindingKey", key, "RcNo", "Title", 1401)
        {
        }
    }
}
