namespace ixnolix
{
    /// <summary>
    /// Record window of a nonconforming product (module 170) with its attachments.
    /// </summary>
    public class frm170bEditNcPrd : frmRecord
    {
        public frm170bEditNcPrd(frm170aModule module, int key)
            : base(module, module.dtNcProducts, "NcProductKey", key, "RcNo", "Title") { }
    }
}
