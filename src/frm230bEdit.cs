namespace ixnolix
{
    /// <summary>
    /// An environmental audit, with its attachments.
    /// </summary>
    public class frm230bEdit : frmRecord
    {
        public frm230bEdit(frm230aModule module, int key)
            : base(module, module.dtAudits, "AuditKey", key, "RcNo", "Title") { }
    }
}
