namespace ixnolix
{
    /// <summary>
    /// A monitoring programme of an environmental aspect, with its attachments.
    /// </summary>
    public class frm210dMonitPrg : frmRecord
    {
        public frm210dMonitPrg(frm210aModule module, int key)
            : base(module, module.dtMonitPrgs, "MonitPrgKey", key, "RcNo", "Title", 2101) { }
    }
}
