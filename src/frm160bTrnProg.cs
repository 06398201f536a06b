namespace ixnolix
{
    /// <summary>
    /// Record window of a training programme (module 160, Grid1), with its attachments.
    /// </summary>
    public class frm160bTrnProg : frmRecord
    {
        public frm160bTrnProg(frm160aModule module, int key)
            : base(module, module.dtTrnProgs, "TrnProgKey", key, "RcNo", "Title")
        {
        }
    }
}
