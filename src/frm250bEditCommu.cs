namespace ixnolix
{
    /// <summary>
    /// Record window of an environmental communication, with its attachments.
    /// </summary>
    public class frm250bEditCommu : frmRecord
    {
        public frm250bEditCommu(frm250aModule module, int key)
            : base(module, module.dtEnvCommunics, "CommunicKey", key, "RcNo", "Title") { }
    }
}
