/*
 * Lets the user build a SQL Server connection string from four text boxes, check that it parses,
 * and encrypt it with Cript into a text wrapped in "<start>" and "<end>" markers. The encrypted
 * text can be copied to the clipboard and handed to the owning frmSqlConnect. A double-click on a
 * panel turns the wrapped text back into a plain string. Captions come from ucLblCaptions1, and
 * three static caption-mode events are subscribed in the constructor and removed in FormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ixnolix.UserControls;
using System.Resources;
using System.Data.SqlClient;


namespace ixnolix
{
    public partial class frmEncryptSql : Form
    {
        private bool isLoading = false;

        [DllImport("shlwapi.dll")]
        static extern bool PathIsNetworkPath(string Path);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int GetDriveType(string Drive);

        /// <summary>
        /// Must be set by the opener; FormClosed closes its FrmMsgHelp.
        /// </summary>
        public frmMainApp MyModuleForm;
        /// <summary>
        /// Receives the encrypted text in btnCopy_Click; if it was never set, the call fails
        /// quietly.
        /// </summary>
        public frmSqlConnect MyParentForm;

        /// <summary>
        /// Created in code rather than the designer, so it is added last and brought to the front
        /// over the group boxes.
        /// </summary>
        private UserControls.LodBar LodBar1;

        private List<ixnolix.Lbl> Captions;

        /// <summary>
        /// CreateConn holds the last plain string built; SqlEncrypt holds the last encrypted
        /// result, without the markers.
        /// </summary>
        private string CreateConn, SqlEncrypt;

        /// <summary>
        /// Compared with the name each static caption event carries, so other open forms' caption
        /// sessions are ignored.
        /// </summary>
        private string formName = "frmEncryptSql";

        public frmEncryptSql()
        {            
            InitializeComponent();

            LodBar1 = new UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent ;
            LodBar1.Name = "LodBar1";
            // Placed 95 pixels left of centre and a third of the way down; a 600 by 300 form gives
            // (205, 100).
            LodBar1.Location = new Point(this.Width / 2 - 95, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();

            // These events are static and shared by every form using UcLblCaptions, so FormClosed
            // must remove the same handlers.
            UcLblCaptions.evtStartCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd += new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode += new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);

            this.AcceptButton = this.btnOk;

            isLoading = false; 
            

            Grp1.TabIndex = 1010;
            txtDataSource.TabIndex = 1011;
            txtDBName.TabIndex = 1012;
            txtUserID.TabIndex = 1013;
            txtPwd.TabIndex = 1014;
            btnCreateString.TabIndex = 1015;
            btnEncrypt.TabIndex = 1016;

            Grp2.TabIndex = 1020;
            btnCopy.TabIndex = 1021;

            btnOk.TabIndex = 1030;

            btnClose.TabIndex = 1040;

            Captions = new List<Lbl>();
            // Each entry pairs a control with the text box that holds its caption and a numeric
            // key that LoadParentData uses for lookup.
            Captions.Add(new Lbl(this.lbFrmTit, lbFrmTit, 90, true));

            Captions.Add(new Lbl(this.Grp1, lbG1, 000, true));
            Captions.Add(new Lbl(this.Grp2, lbG2, 001, true));

            Captions.Add(new Lbl(this.lb1, lb1, 010, false));
            Captions.Add(new Lbl(this.lb2, lb2, 011, false));
            Captions.Add(new Lbl(this.lb3, lb3, 012, false));
            Captions.Add(new Lbl(this.lb4, lb4, 013, false));
            Captions.Add(new Lbl(this.lb5, lb5, 014, false));
            Captions.Add(new Lbl(this.lb6, lb6, 015, false));

            Captions.Add(new Lbl(this.btnCreateString, txBtnCreateString, 20, true));
            Captions.Add(new Lbl(this.btnEncrypt, txBtnEncrypt, 21, true));
            Captions.Add(new Lbl(this.btnCopy, txBtnCopy, 22, true));
            Captions.Add(new Lbl(this.btnOk, txBtnOk, 23, true));
            Captions.Add(new Lbl(this.btnClose, txBtnClose, 24, true));
            Captions.Add(new Lbl(this.btnRecover, txBtnRecover, 25, true));

            // Stores each caption box's original colours and makes it read-only. Boxes flagged
            // IsHide are hidden so their text only reaches the paired control.
            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;       // for private Caption Editing

                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }




        }

        private void frmEncryptSql_Load(object sender, EventArgs e)
        {
            isLoading = true; 

            // Positions relative to the owner's owner, so the form must be shown with an owner
            // that itself has an owner.
            this.Left = this.Owner.Owner.Location.X + 450;
            this.Top = this.Owner.Owner.Location.Y + 115;

            ucLblCaptions1.dtLabels = frmMainApp.dtMainLabels;
            ucLblCaptions1.Captions = Captions;

            // Fills the captions, including lbFrmTit, so the window title below can only be set
            // after this call.
            ucLblCaptions1.LoadParentData(false , true, 100, "frmEncryptSql" , LodBar1);

            this.Text = "      " + lbFrmTit.Text ;

            isLoading = false; 

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copy takes only the current selection of txtEncrypt. The full text is then passed to
            // the parent form, and any exception is swallowed.
            this.txtEncrypt.Focus();
            this.txtEncrypt.Copy();
            try
            {
                this.MyParentForm.PasteEncriptedString(txtEncrypt.Text);
            }
            catch {; }
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning ConnectionString parses the keywords and throws on a malformed string.
                // No connection is opened, so the server is never contacted.
                SqlConnection Conn = new SqlConnection();
                Conn.ConnectionString = txtSqlConString.Text;
            }
            catch (Exception eX)
            {
                GlobCnst.LastError = eX.ToString() + "<br><br>" + Dx.OrigMethod + " - btnEncrypt_Click" +
                                    "<br><br> Stack Trace:<br>" + eX.StackTrace;
                frmErrMsg FormErrMsg = new frmErrMsg("1017", "", "", "", GlobCnst.LastError);
                FormErrMsg.ShowDialog(this);
                FormErrMsg.Dispose();
                return;
            }

            // Wrapping in markers lets the decrypt handler find the payload even inside
            // surrounding text.
            SqlEncrypt = Cript.Encrypt(txtSqlConString.Text, "xxx");
            txtEncrypt.Text = "<start>" + SqlEncrypt + "<end>";

        }

        private void btnCreateString_Click(object sender, EventArgs e)
        {
            // Builds nothing when validation fails. User ID and password are not checked, so empty
            // ones yield "User ID =  ; Password = ".
            if (ValidateSqlInput() < 0 ) return;
            CreateConn = "Data Source = " + txtDataSource.Text + " ; Initial Catalog = " + txtDBName.Text +
                         " ; User ID = " + txtUserID.Text + " ; Password = " + txtPwd.Text;
            txtSqlConString.Text = CreateConn;

        }

        /// <summary>
        /// Returns -1 at the first failing check, after showing its numbered message: data source
        /// first, then database name. Returns 1 when both have at least two characters.
        /// </summary>
        private int ValidateSqlInput()
        {
            if (txtDataSource.Text.Length < 2)
            {
                frmRegMessage FormRegMessage = new frmRegMessage("1003", "", "", "", "");
                FormRegMessage.ShowDialog(this);
                FormRegMessage.Dispose();

                return -1;

            }

            if (txtDBName.Text.Length < 2)
            {
                frmRegMessage FormRegMessage = new frmRegMessage("1002", "", "", "", "");
                FormRegMessage.ShowDialog(this);
                FormRegMessage.Dispose();

                return -1;

            }
        
            return 1;


        }

        private void frmEncryptSql_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate for the same method and target equals the subscribed one, so this
            // removal works. Without it, the closed form stays referenced and keeps reacting to
            // caption events.
            UcLblCaptions.evtStartCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsStartedEvnt);
            UcLblCaptions.evtSaveCaptionsEnd -= new UcLblCaptions.myDelegateCaps(CaptionsSavedEvnt);
            UcLblCaptions.evtEndCaptionMode -= new UcLblCaptions.myDelegateCaps(CaptionsEndEvnt);
            try
            {
                MyModuleForm.FrmMsgHelp.Close();
            }
            catch
            {; }
        }

        void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            // Lets pending messages run before the buttons are disabled for caption editing.
            System.Windows.Forms.Application.DoEvents();
            btnCreateString.Enabled = false;
            btnEncrypt.Enabled = false;
            btnCopy.Enabled = false;
            btnOk.Enabled = false;
            btnClose.Enabled = false;
           

        }

        void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            System.Windows.Forms.Application.DoEvents();
            btnCreateString.Enabled = true;
            btnEncrypt.Enabled = true;
            btnCopy.Enabled = true;
            btnOk.Enabled = true;
            btnClose.Enabled = true; 

        }


        void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            System.Windows.Forms.Application.DoEvents();
            // Captions may have been edited, so the window title is rebuilt from lbFrmTit.
            this.Text = "      " + lbFrmTit.Text;
            btnCreateString.Enabled = true;
            btnEncrypt.Enabled = true;
            btnCopy.Enabled = true;
            btnOk.Enabled = true;
            btnClose.Enabled = true;

        }

        private void pnlDecriptTextboxString_DoubleClick(object sender, EventArgs e)
        {
            // Only works while both NumLock and CapsLock are on.
            if ((Control.IsKeyLocked(System.Windows.Forms.Keys.NumLock))
                && (Control.IsKeyLocked(System.Windows.Forms.Keys.Capital)))
            {
                txtEncrypt.ReadOnly = false ;
                string DecriptText = txtEncrypt.Text;
                // "<start>" is 7 characters. For "<start>abc<end>", the first Substring leaves
                // "abc<end>" and the second cuts at index 3, giving "abc". A text without both
                // markers is left alone.
                if (DecriptText.IndexOf("<start>") >= 0 && DecriptText.IndexOf("<end>") >= 7)
                {
                    DecriptText = DecriptText.Substring(DecriptText.IndexOf("<start>") + 7);
                    DecriptText = DecriptText.Substring(0, DecriptText.IndexOf("<end>"));
                    txtSqlConString.Text = Cript.Decrypt(DecriptText , "xxx");
                }
            }
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            // Shows the stored connection setting as it is saved and copies the box's current
            // selection to the clipboard.
            txtEncrypt.Text = ixnolix.Properties.Settings.Default.SqlConnectString;

            txtEncrypt.Focus();
            txtEncrypt.Copy();
        }

    }
}
