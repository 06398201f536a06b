namespace ixnolix
{
    /// <summary>
    /// Record window of a supplier (module 180) with its attachments.
    /// </summary>
    public class frm180bEdtSuppl : frmRecord
    {
        public frm180bEdtSuppl(frm180aModule module, int key)
            : base(module, module.dtSuppliers, "SuplrKey", key, "Id", "Company") { }
    }
}
