namespace ixnolix
{
    /// <summary>
    /// Record window of a person (module 162), by Id and name, with the person's attachments.
    /// </summary>
    public class frm162bPerson : frmRecord
    {
        public frm162bPerson(frm162aModule module, int key)
            : base(module, module.dtPersonnel, "PersonKey", key, "Id", "LastName")
        {
            lblTitle.Text = drRec["FirstName"].ToString() + " " + drRec["LastName"].ToString();
            Text = lblNo.Text + "  " + lblTitle.Text;
        }
    }
}
