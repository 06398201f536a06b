namespace ixnolix
{
    /// <summary>
    /// Record window of an item of a management review (module 150, Grid2), with its attachments.
    /// </summary>
    public class frm150dEdtObject : frmRecord
    {
        public frm150dEdtObject(frm150aModule module, int key)
            : base(module, module.dtRevItems, "RevItemKey", key, "SqNo", "Title", 1501)
        {
        }
    }
}
