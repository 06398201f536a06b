namespace ixnolix
{
    /// <summary>
    /// Record window of an environmental review, with its attachments.
    /// </summary>
    public class frm240bEdtRev : frmRecord
    {
        public frm240bEdtRev(frm240aModule module, int key)
            : base(module, module.dtReviews, "ReviewKey", key, "RcNo", "Title") { }
    }
}
