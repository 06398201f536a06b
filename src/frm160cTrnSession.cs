namespace ixnolix
{
    /// <summary>
    /// Record window of a session of a training programme (module 160, Grid2), with its attachments.
    /// </summary>
    public class frm160cTrnSession : frmRecord
    {
        public frm160cTrnSession(frm160aModule module, int key)
            : base(module, module.dtTrnSessions, "TrnSessKey", key, "SqNo", "Title", 1601)
        {
        }
    }
}
