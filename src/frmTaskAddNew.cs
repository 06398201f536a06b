using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// A new task of the logged-in user (db100 t100_Tasks), opened from the main window's menu
    /// "New task": the user types its title and due date, saves it (Save) and may attach files.
    /// Attach is in add-new mode, so its Add New first asks (1583) to save the task, through
    /// SaveFromAttachControl, and then uploads the file under the task's new key.
    /// </summary>
    public class frmTaskAddNew : frmRecord
    {
        private TextBox txTitle = new TextBox();
        private Label lblDueDate = new Label();
        private DateTimePicker dtpDueDate = new DateTimePicker();
        private BtnGray80 btnSave = new BtnGray80();

        public frmTaskAddNew()
        {
            ModuleNo = 100;
            RecKey = -1;
            Text = "New task";
            lblNo.Text = "New task";
            lblTitle.Text = "Title";
            lblTitle.Location = new Point(12, 36);
            txTitle.Location = new Point(90, 33);
            txTitle.Width = 360;
            txTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblDueDate.Text = "Due date";
            lblDueDate.Location = new Point(12, 64);
            lblDueDate.AutoSize = true;
            dtpDueDate.Location = new Point(90, 61);
            dtpDueDate.Width = 120;
            dtpDueDate.Format = DateTimePickerFormat.Short;
            btnSave.Location = new Point(370, 61);
            btnSave.btn.Text = "Save";
            btnSave.btn.Click += SaveRecord_Click;
            pnlTop.Height = 90;
            pnlTop.Controls.Add(txTitle);
            pnlTop.Controls.Add(lblDueDate);
            pnlTop.Controls.Add(dtpDueDate);
            pnlTop.Controls.Add(btnSave);
            Shown += delegate { ShowAttach(frmModule.ReadAttach(this, ModuleNo), true, 0); };
        }

        /// <summary>
        /// Saves the task (open, of the logged-in user) and returns its new key; -1 when it could
        /// not be saved or has no title (1586). Called by Save and by Attach before the first upload.
        /// </summary>
        public override int SaveFromAttachControl()
        {
            if (txTitle.Text.Trim() == "")
            {
                frmRegMessage frm = new frmRegMessage("1586", "", "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }
            DataTable dt = frmModule.ReadTable(this, "Database\\db100", "SELECT * FROM t100_Tasks");
            if (dt == null)
            {
                return -1;
            }
            int key = 1;
            foreach (DataRow r in dt.Rows)
            {
                if (Convert.ToInt32(r["TaskKey"]) >= key)
                {
                    key = Convert.ToInt32(r["TaskKey"]) + 1;
                }
            }
            DataRow dr = dt.NewRow();
            dr["TaskKey"] = key;
            dr["Title"] = txTitle.Text;
            dr["DueDate"] = dtpDueDate.Value.Date;
            dr["UserKey"] = GlobCnst.LogInUserKey;
            dr["Status"] = 1;
            dt.Rows.Add(dr);
            if (!frmModule.WriteTable(this))
            {
                return -1;
            }

            // The task is saved: from now on the window shows it, as the other record windows do.
            RecKey = key;
            txTitle.ReadOnly = true;
            dtpDueDate.Enabled = false;
            btnSave.btn.Enabled = false;
            Text = txTitle.Text;
            return key;
        }
    }
}
