namespace ixnolix
{
    /// <summary>
    /// Record window of a supplier's corrective action (module 180) with its attachments.
    /// </summary>
    public class frm180dCar : frmRecord
    {
        public frm180dCar(frm180aModule module, int key)
            : base(module, module.dtCars, "CorrActKey", key, "RcNo", "Title", 1802) { }
    }
}
