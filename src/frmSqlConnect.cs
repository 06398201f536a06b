using System;
using System.Windows.Forms;

namespace ixnolix
{
    /// <summary>
    /// SQL Server connection dialog: shows the encrypted connection string kept in
    /// Settings.SqlConnectString and opens frmEncryptSql, whose Copy pastes a new one here through
    /// PasteEncriptedString; OK stores the string shown.
    /// </summary>
    public partial class frmSqlConnect : Form
    {
        public frmMainApp MyModuleForm;

        public frmSqlConnect()
        {
            InitializeComponent();
        }

        private void frmSqlConnect_Load(object sender, EventArgs e)
        {
            txtEncrypted.Text = ixnolix.Properties.Settings.Default.SqlConnectString;
        }

        /// <summary>
        /// Called by frmEncryptSql's Copy with the encrypted string it made.
        /// </summary>
        public void PasteEncriptedString(string encriptedString)
        {
            txtEncrypted.Text = encriptedString;
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // frmEncryptSql places itself by its owner's owner (the main window).
            frmEncryptSql frm = new frmEncryptSql();
            frm.MyModuleForm = MyModuleForm;
            frm.MyParentForm = this;
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ixnolix.Properties.Settings.Default.SqlConnectString = txtEncrypted.Text.Trim();
            ixnolix.Properties.Settings.Default.Save();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
