namespace ixnolix
{
    /// <summary>
    /// Record window of a supplier's nonconforming delivery (module 180) with its attachments.
    /// </summary>
    public class frm180cNcPrd : frmRecord
    {
        public frm180cNcPrd(frm180aModule module, int key)
            : base(module, module.dtNoncons, "NonconKey", key, "RcNo", "Title", 1801) { }
    }
}
