namespace ixnolix
{
    /// <summary>
    /// Record window of a customer complaint (module 190) with its attachments.
    /// </summary>
    public class frm190bEditComp : frmRecord
    {
        public frm190bEditComp(frm190aModule module, int key)
            : base(module, module.dtComplaints, "ComplKey", key, "RcNo", "Title") { }
    }
}
