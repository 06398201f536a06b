namespace ixnolix
{
    /// <summary>
    /// Record window of a management review (module 150, Grid1), with its attachments.
    /// </summary>
    public class frm150bEdtRev : frmRecord
    {
        public frm150bEdtRev(frm150aModule module, int key)
            : base(module, module.dtReviews, "ReviewKey", key, "RcNo", "Title")
        {
        }
    }
}
