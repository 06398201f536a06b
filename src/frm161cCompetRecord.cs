namespace ixnolix
{
    /// <summary>
    /// Record window of a competence record of a programme (module 161, Grid2), with its attachments.
    /// </summary>
    public class frm161cCompetRecord : frmRecord
    {
        public frm161cCompetRecord(frm161aModule module, int key)
            : base(module, module.dtCompetRecords, "CompetRecKey", key, "SqNo", "Title", 1611)
        {
        }
    }
}
