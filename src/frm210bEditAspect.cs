namespace ixnolix
{
    /// <summary>
    /// An environmental aspect, with its attachments.
    /// </summary>
    public class frm210bEditAspect : frmRecord
    {
        public frm210bEditAspect(frm210aModule module, int key)
            : base(module, module.dtAspects, "AspectKey", key, "RcNo", "Title") { }
    }
}
