namespace ixnolix
{
    /// <summary>
    /// Record window of a measuring device (module 200) with its attachments.
    /// </summary>
    public class frm200bEdtDevice : frmRecord
    {
        public frm200bEdtDevice(frm200aModule module, int key)
            : base(module, module.dtDevices, "DeviceKey", key, "Id", "Descrip") { }
    }
}
