namespace ixnolix
{
    /// <summary>
    /// An internal audit of module 140 with its attachments.
    /// </summary>
    public class frm140bEdit : frmRecord
    {
        public frm140bEdit(frm140aModule module, int key)
            : base(module, module.dtAudits, "AuditKey", key, "RcNo", "Title")
        {
        }
    }
}
