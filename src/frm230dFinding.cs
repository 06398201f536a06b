namespace ixnolix
{
    /// <summary>
    /// A finding of an environmental audit, with its attachments.
    /// </summary>
    public class frm230dFinding : frmRecord
    {
        public frm230dFinding(frm230aModule module, int key)
            : base(module, module.dtFindings, "FindingKey", key, "RcNo", "Title", 2301) { }
    }
}
