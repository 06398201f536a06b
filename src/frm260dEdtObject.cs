namespace ixnolix
{
    /// <summary>
    /// Record window of an environmental objective, with its attachments.
    /// </summary>
    public class frm260dEdtObject : frmRecord
    {
        public frm260dEdtObject(frm260aModule module, int key)
            : base(module, module.dtObjectives, "ObjectiveKey", key, "RcNo", "Title") { }
    }
}
