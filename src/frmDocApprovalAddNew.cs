/*
 * Builds the approval request window on a revision row of module 120 and saves the request as a
 * new row of t120_Approvals. The constructor takes the revision's number and title from dtRevs and
 * adds an approver and due-date panel above the attachments. Load then fills the approver list
 * from db100, and Shown lists the attachments afterwards. SaveFromAttachControl, called from Save
 * or from the attachments, writes the row only once and then locks the inputs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// A new approval request for a revision of module 120: the user picks the approver and the
    /// due date and saves it (Save, or Attach's Add New, which asks to save first) into db120
    /// t120_Approvals as an open request; its attachments then belong to the request.
    /// </summary>
    public class frmDocApprovalAddNew : frmRecord
    {
        private int DocRevKey;
        private DataTable dtUsers;
        private Panel pnlEdit = new Panel();
        private Label lblApprover = new Label();
        private Label lblDueDate = new Label();
        private ComboBox cmbApprover = new ComboBox();
        private DateTimePicker datDueDate = new DateTimePicker();
        private BtnGray80 btnSave = new BtnGray80();

        public frmDocApprovalAddNew(frm120aModule module, int docRevKey)
        {
            MyModuleForm = module;
            // The requests are a second kind of record of module 120 (see frmRecord).
            ModuleNo = 1201;
            // -1 marks the request as unsaved; SaveFromAttachControl saves only while RecKey is
            // not above 0.
            RecKey = -1;
            DocRevKey = docRevKey;
            foreach (DataRow dr in module.dtRevs.Rows)
            {
                if ((int)dr["DocRevKey"] == docRevKey)
                    drRec = dr;
            }
            lblNo.Text = drRec["RevId"].ToString() + "   Rev. " + drRec["RevStrng"].ToString();
            lblTitle.Text = drRec["RevTitle"].ToString();
            Text = "Approval Request:  " + lblNo.Text;
            // Grows the window by the 64-pixel panel, so the attachment area keeps its height.
            Height += 64;

            pnlEdit.Dock = DockStyle.Top;
            pnlEdit.Height = 64;
            lblApprover.Text = "Approver:";
            lblApprover.Location = new Point(12, 9);
            lblApprover.AutoSize = true;
            cmbApprover.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbApprover.Location = new Point(100, 5);
            cmbApprover.Width = 220;
            lblDueDate.Text = "Due date:";
            lblDueDate.Location = new Point(12, 37);
            lblDueDate.AutoSize = true;
            datDueDate.Format = DateTimePickerFormat.Short;
            datDueDate.Location = new Point(100, 33);
            datDueDate.Width = 120;
            // Proposes a due date two weeks from today.
            datDueDate.Value = DateTime.Today.AddDays(14);
            btnSave.Location = new Point(360, 33);
            btnSave.btn.Text = "Save";
            btnSave.btn.Click += SaveRecord_Click;
            pnlEdit.Controls.AddRange(new Control[] { lblApprover, cmbApprover, lblDueDate, datDueDate, btnSave });
            Controls.Add(pnlEdit);
            // Under the number and title, above the attachments.
            Controls.SetChildIndex(pnlEdit, Controls.GetChildIndex(pnlTop));

            Load += frmDocApprovalAddNew_Load;
            Shown += delegate { ShowAttach(frmModule.ReadAttach(this, ModuleNo), true, 0); };
        }

        private void frmDocApprovalAddNew_Load(object sender, EventArgs e)
        {
            dtUsers = frmModule.ReadTable(this, "Database\\db100", "SELECT * FROM t100_Users");
            if (dtUsers == null)
            {
                Close();
                return;
            }
            // Only non-deleted users, sorted by FullName, go into a two-column table, so the list
            // shows names while SelectedValue is the UserKey written at save.
            DataTable dtApprovers = new DataTable();
            dtApprovers.Columns.Add("UserKey", typeof(int));
            dtApprovers.Columns.Add("FullName", typeof(string));
            foreach (DataRow dr in dtUsers.Select("IsDeleted = 0", "FullName"))
                dtApprovers.Rows.Add(dr["UserKey"], dr["FullName"]);
            cmbApprover.DisplayMember = "FullName";
            cmbApprover.ValueMember = "UserKey";
            cmbApprover.DataSource = dtApprovers;
        }

        /// <summary>
        /// Saves the request once (approver, due date, open) and returns its key; -1 when it
        /// could not be saved.
        /// </summary>
        public override int SaveFromAttachControl()
        {
            // A second call, from Save or from Add New, returns the saved key instead of inserting
            // another row.
            if (RecKey > 0)
                return RecKey;
            // Nothing is selected when no user is listed, and then nothing is saved.
            if (cmbApprover.SelectedValue == null)
                return -1;
            DataTable dt = frmModule.ReadTable(this, "Database\\db120", "SELECT * FROM t120_Approvals");
            if (dt == null)
                return -1;
            // The new key is one above the highest existing ApprovKey, or 1 in an empty table:
            // keys 1, 3 and 7 give 8.
            int key = 1;
            foreach (DataRow dr in dt.Rows)
            {
                if ((int)dr["ApprovKey"] >= key)
                    key = (int)dr["ApprovKey"] + 1;
            }
            DataRow drNew = dt.NewRow();
            drNew["ApprovKey"] = key;
            drNew["DocRevKey"] = DocRevKey;
            drNew["UserKey"] = (int)cmbApprover.SelectedValue;
            // The time of day is dropped; only the date is stored.
            drNew["DueDate"] = datDueDate.Value.Date;
            drNew["SignatName"] = "";
            drNew["IsSigned"] = 0;
            dt.Rows.Add(drNew);
            // On failure RecKey stays -1 and the inputs stay open, so a later call tries again.
            if (!frmModule.WriteTable(this))
                return -1;
            RecKey = key;
            // Locks the inputs so the approver and due date shown stay those that were saved.
            cmbApprover.Enabled = false;
            datDueDate.Enabled = false;
            btnSave.Enabled = false;
            return RecKey;
        }
    }
}
