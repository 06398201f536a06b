using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// The part that every record window shares (frm130bEditCorrAct, frmTaskAddNew, ...): it shows
    /// which record it is, by number and title, and holds the Attach control for that record. Each
    /// named record window is a small subclass whose Name is its class name, as Attach looks for it,
    /// and which says its table, key, number and title columns and module number. A window that adds
    /// a new record saves it in SaveFromAttachControl, which Attach calls before the first upload.
    /// </summary>
    public class frmRecord : Form
    {
        public frmModule MyModuleForm;
        public int RecKey;
        public int ModuleNo;
        protected DataRow drRec;
        protected Label lblNo = new Label();
        protected Label lblTitle = new Label();
        protected Panel pnlTop = new Panel();
        public Attach Attach1 = new Attach();
        public UserControls.LodBar LodBar1 = new UserControls.LodBar();
        private BtnGray80 btnClose = new BtnGray80();

        public frmRecord()
        {
            Name = GetType().Name;
            Size = new Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            Font = new Font("Tahoma", 8.25F);
            BackColor = Color.FromArgb(194, 219, 237);

            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 56;
            lblNo.Location = new Point(12, 10);
            lblNo.AutoSize = true;
            lblNo.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblTitle.Location = new Point(12, 32);
            lblTitle.AutoSize = true;
            pnlTop.Controls.Add(lblNo);
            pnlTop.Controls.Add(lblTitle);

            Attach1.Dock = DockStyle.Fill;
            Attach1.LoadingBar = LodBar1;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.btn.Text = "Close";
            btnClose.btn.Click += delegate { Close(); };

            LodBar1.Visible = false;
            Controls.Add(Attach1);
            Controls.Add(pnlTop);
            Controls.Add(btnClose);
            Controls.Add(LodBar1);
            LodBar1.Location = new Point(Width / 2 - 95, Height / 3);
            LodBar1.BringToFront();
        }

        /// <summary>
        /// Shows the record of the module's table whose keyCol is key, with its attachments. The
        /// main kind of record keeps its files under the module's number; a second kind (findings,
        /// sessions, ...) under its own attachNo, the module's number times ten plus one (plus two
        /// for a third kind), so that records of two kinds with equal keys don't share files.
        /// </summary>
        protected frmRecord(frmModule module, DataTable dt, string keyCol, int key, string noCol, string titleCol, int attachNo = 0)
            : this()
        {
            MyModuleForm = module;
            ModuleNo = attachNo == 0 ? module.ModuleNo : attachNo;
            RecKey = key;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && Convert.ToInt32(dr[keyCol]) == key)
                    drRec = dr;
            }
            lblNo.Text = drRec[noCol].ToString();
            lblTitle.Text = drRec[titleCol].ToString();
            Text = lblNo.Text + "  " + lblTitle.Text;
            Shown += delegate { ShowAttach(ModuleNo == module.ModuleNo ? module.dtAttach : frmModule.ReadAttach(this, ModuleNo), false, key); };
        }

        /// <summary>
        /// Called once shown, since Attach's own Load disables its buttons and LoadAttach enables
        /// Add New: lists the record's attachments (add-new mode for a record not yet saved), or
        /// closes the window when they could not be read (dtAttach null).
        /// </summary>
        protected void ShowAttach(DataTable dtAttach, bool isAddNew, int key)
        {
            Attach1.dtAttach = dtAttach;
            if (dtAttach == null)
            {
                Close();
                return;
            }
            Attach1.LoadAttach(isAddNew, key, ModuleNo);
        }

        /// <summary>
        /// The Save button of a window that adds a new record: saves it, then shows its
        /// attachments (none yet) so that files are added to the saved record.
        /// </summary>
        protected void SaveRecord_Click(object sender, EventArgs e)
        {
            if (GlobCnst.isLodngBar)
                return;
            if (SaveFromAttachControl() > 0)
                Attach1.LoadAttach(false, RecKey, ModuleNo);
        }

        /// <summary>
        /// Called by Attach before an upload: the record's key, the record being saved first when
        /// it is a new one; -1 when it could not be saved.
        /// </summary>
        public virtual int SaveFromAttachControl()
        {
            return RecKey;
        }
    }
}
