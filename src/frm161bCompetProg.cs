namespace ixnolix
{
    /// <summary>
    /// Record window of a competence programme (module 161, Grid1), with its attachments.
    /// </summary>
    public class frm161bCompetProg : frmRecord
    {
        public frm161bCompetProg(frm161aModule module, int key)
            : base(module, module.dtCompetProgs, "CompetProgKey", key, "RcNo", "Title")
        {
        }
    }
}
