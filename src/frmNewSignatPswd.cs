/*
 * Lets the logged-in user set their e-signature login name and password after confirming their own
 * login name and login password. Each password is compared and stored as a Base64 MD5 hash of its
 * trimmed UTF-16 text. ValidatePass checks the input against the user row held in
 * frmMainApp.drUser and the history in dtOldPasswords. SaveDtUsers and then SaveDtOldPasswords
 * write it through the shared Dx/DBWk objects. Every database step polls Dx.isCompleted for up to
 * about 120 seconds while pumping UI messages, and stops early once FormClosing sets isFormClosed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Security.Cryptography;

namespace ixnolix
{
    public partial class frmNewSignatPswd : Form
    {
        /// <summary>
        /// Each entry pairs a control with its caption box and a caption number; the list is handed
        /// to ucLblCaptions1 on load, which fills the texts.
        /// </summary>
        private List<Lbl> Captions;
        /// <summary>
        /// Compared with the form name carried by the shared caption events so that only this form
        /// reacts; it is also appended to the save error message.
        /// </summary>
        private string formName = "frmNewSignatPswd";
        /// <summary>
        /// Set in FormClosing and checked in every polling loop, so a wait ends with -1 as soon as
        /// the user closes the form.
        /// </summary>
        private bool isFormClosed;
        public UserControls.LodBar LodBar1;
        Random RN = new Random();
        DataTable dtUsers;
        /// <summary>
        /// Holds at most GlobCnst.PassWdHistoryPassesSaved old e-signature hashes, newest first;
        /// reset to null after a save so the next validation reloads it.
        /// </summary>
        DataTable dtOldPasswords;
        private bool isSecondTimeClosing;

        public frmNewSignatPswd()
        {
            InitializeComponent();
            // DataBar
            LodBar1 = new ixnolix.UserControls.LodBar();
            this.Controls.Add(LodBar1);
            LodBar1.BackColor = System.Drawing.Color.Transparent;
            LodBar1.Name = "LodBar1";
            // Puts the bar near the horizontal centre and a third of the way down the form.
            LodBar1.Location = new System.Drawing.Point(this.Width / 2 - 95 /* half length of lodbar */, this.Height / 3);
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            // These are static events shared by every form, so FormClosed must remove the same
            // handlers or they keep this form alive and keep firing.
            UcLblCaptions.evtStartCaptionMode += CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd += CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode += CaptionsEndEvnt;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Apply's Enabled state doubles as the "unsaved edits" flag: txt_TextChanged sets it,
            // and btnOk_Click saves only while it is set.
            btnApply.Enabled = false;
            isFormClosed = false;
            LodBar1.Visible = false;
            LodBar1.BringToFront();
            txtLoginPassword.UseSystemPasswordChar = true;
            txtEsignPassword.UseSystemPasswordChar = true;
            txtRepeatPswd.UseSystemPasswordChar = true;
            // For Focus purposes we give order to tabindex
            grp1.TabIndex = 1010;
            txtLoginName.TabIndex = 1011;
            txtLoginPassword.TabIndex = 1012;
            grp2.TabIndex = 1020;
            txtEsignName.TabIndex = 1021;
            txtEsignPassword.TabIndex = 1022;
            txtRepeatPswd.TabIndex = 1023;
            btnOk.TabIndex = 1031;
            btnCancel.TabIndex = 1032;


            // Captions
            Captions = new List<Lbl>();
            // Arguments are the shown control, its caption box, the caption number and whether the
            // caption box is hidden.
            Captions.Add(new Lbl(lbFrmTit, lbFrmTit, 30, true));

            Captions.Add(new Lbl(grp1, lbG1, 0, true));
            Captions.Add(new Lbl(grp2, lbG2, 1, true));

            Captions.Add(new Lbl(lb1, lb1, 11, false));
            Captions.Add(new Lbl(lb2, lb2, 12, false));
            Captions.Add(new Lbl(lb3, lb3, 13, false));
            Captions.Add(new Lbl(lb4, lb4, 14, false));
            Captions.Add(new Lbl(lb5, lb5, 15, false));
            Captions.Add(new Lbl(lb6, lb6, 16, false));
            Captions.Add(new Lbl(lb7, lb7, 17, false));

            Captions.Add(new Lbl(btnOk, txBtnOk, 22, true));
            Captions.Add(new Lbl(btnCancel, txBtnCancel, 23, true));
            Captions.Add(new Lbl(btnApply, txBtnApply, 24, true));

            // Keeps each caption box's original colours, makes it read-only and hides the ones
            // flagged as hidden.
            foreach (Lbl c in Captions)
            {
                c.FrColor = c.Txbox.ForeColor;
                c.BcgColor = c.Txbox.BackColor;
                c.Txbox.ReadOnly = true;
                if (c.IsHide)
                {
                    c.Txbox.Visible = false;
                }
            }

        }

        #region Startup

        private void frmNewSignatPswd_Load(object sender, EventArgs e)
        {
            // The caption control needs the label table and the Captions list before
            // LoadParentData fills the texts, and the title is copied from lbFrmTit only
            // afterwards.
            ucLblCaptions1.dtLabels = frmMainApp.dtMainLabels;
            ucLblCaptions1.Captions = Captions;
            ucLblCaptions1.LoadParentData(false, true, 100, "frmNewSignatPswd", LodBar1);
            this.Text = "      " + lbFrmTit.Text;
            LodBar1.ShowBar();

            // On a database error the bar is already closed inside GetDtOldPasswords; if the form
            // was closed meanwhile, FormClosing has closed it.
            if (GetDtOldPasswords() < 0) return;
            LodBar1.CloseBar();


            // Only admins see the caption editing control.
            if (!Permis.isAdmin)
            {
                ucLblCaptions1.Visible = false;
            }

        }
        /// <summary>
        /// Loads the user's old e-signature hashes into dtOldPasswords and keeps only the newest
        /// PassWdHistoryPassesSaved of them. Returns 1 on success, and -1 on close, timeout or
        /// database error after closing the bar and showing a message.
        /// </summary>
        public int GetDtOldPasswords()
        {
            // OldPswdKey grows with save time, so descending order puts the newest hash at row 0.
            string selStr = @"SELECT * FROM t100_OldPasswords WHERE UserKey = " + GlobCnst.LogInUserKey.ToString() + " ORDER BY OldPswdKey DESC";
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = "Database\\" + "db100";
            DBWk.GetDaDtWk();
            // 1200 rounds of 100 ms give a wait of about 120 seconds; DoEvents also lets a click
            // on Close run FormClosing during the wait.
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            dtOldPasswords = Dx.dt;
            // Deletes from the end down to the history size. For example, with 7 rows and a
            // history of 5, rows 6 and 5 go and the 5 newest stay; a history of zero or less
            // deletes every row.
            for (int i = dtOldPasswords.Rows.Count - 1; i >= GlobCnst.PassWdHistoryPassesSaved; i--)
            {
                dtOldPasswords.Rows[i].Delete();
            }
            // Removes the deleted rows from the table, so the foreach in ValidatePass and
            // SaveDtOldPasswords sees only the kept rows and never touches a deleted one.
            dtOldPasswords.AcceptChanges();

            return 1;
        }
        /// <summary>
        /// Runs the checks in a fixed order. The first failure shows a numbered message, selects
        /// the box to correct and returns -1; 1 means every check passed.
        /// </summary>
        private int ValidatePass()
        {
            if (txtLoginName.Text.Trim().Length == 0)
            {
                frmRegMessage frmR = new frmRegMessage("1429", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtLoginName.Select();
                return -1;
            }
            if (txtLoginPassword.Text.Trim().Length == 0)
            {
                frmRegMessage frmR = new frmRegMessage("1430", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtLoginPassword.Select();
                return -1;
            }
            // Same hashing as in the save methods: trimmed text as UTF-16 bytes, MD5, then Base64,
            // so equal passwords give equal strings.
            byte[] Txt = System.Text.Encoding.Unicode.GetBytes(txtLoginPassword.Text.Trim());
            byte[] Hash = System.Security.Cryptography.MD5.Create().ComputeHash(Txt);
            String s = System.Convert.ToBase64String(Hash);
            // The login-password mismatch is reported only when the e-signature name box is not
            // empty; with it empty, the check falls through to the e-signature name length message
            // below.
            if (txtEsignName.Text.Trim().Length > 0 && s != frmMainApp.drUser["Pswd"].ToString())
            {
                frmRegMessage frmR = new frmRegMessage("1431", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtLoginName.Select();
                return -1;
            }
            // An exact, case-sensitive comparison of the trimmed name with the stored login name.
            if (txtLoginName.Text.Trim().Length > 0 && txtLoginName.Text.Trim() != frmMainApp.drUser["LoginName"].ToString())
            {
                frmRegMessage frmR = new frmRegMessage("1432", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtLoginName.Select();
                return -1;
            }

            // Both e-signature fields need at least 2 characters, whether or not complexity is
            // required.
            if (txtEsignName.Text.Trim().Length < 2)
            {
                frmRegMessage frmR = new frmRegMessage("1433", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtEsignName.Select();
                return -1;
            }
            if (txtEsignPassword.Text.Trim().Length < 2)
            {
                frmRegMessage frmR = new frmRegMessage("1434", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtEsignPassword.Select();
                return -1;
            }

            // After the 2-character check, the Length > 1 parts here always hold. With a minimum
            // length of 8, "abc12" fails on length (1367), while "abcdef12" passes the letter and
            // digit rules but fails 1370 for lacking any other character.
            if (GlobCnst.isComplexPassWdRequired) // if globcnst complex pswd then txt password must be complex
            {
                if (txtEsignPassword.Text.Trim().Length > 1 && txtEsignPassword.Text.Trim().Length < GlobCnst.MinPassWdLength)
                {
                    frmRegMessage frmR = new frmRegMessage("1367", GlobCnst.MinPassWdLength.ToString(), "", "", "");
                    frmR.ShowDialog(this);
                    frmR.Dispose();
                    txtEsignPassword.Select();
                    return -1;
                }
                Regex regexLetters = new Regex("[a-zA-Z]+");
                if (txtEsignPassword.Text.Trim().Length > 1 && !regexLetters.IsMatch(txtEsignPassword.Text.Trim()))
                {
                    frmRegMessage frmR = new frmRegMessage("1368", "", "", "", "");
                    frmR.ShowDialog(this);
                    frmR.Dispose();
                    txtEsignPassword.Select();
                    return -1;
                }
                Regex regexNumbers = new Regex("[0-9]+");
                if (txtEsignPassword.Text.Trim().Length > 1 && !regexNumbers.IsMatch(txtEsignPassword.Text.Trim()))
                {
                    frmRegMessage frmR = new frmRegMessage("1369", "", "", "", "");
                    frmR.ShowDialog(this);
                    frmR.Dispose();
                    txtEsignPassword.Select();
                    return -1;
                }
                // Any character outside ASCII letters and digits satisfies this rule, including
                // punctuation, an inner space or a non-ASCII letter.
                Regex regexMixed = new Regex("[^A-Za-z0-9]+");
                if (txtEsignPassword.Text.Trim().Length > 1 && !regexMixed.IsMatch(txtEsignPassword.Text.Trim()))
                {
                    frmRegMessage frmR = new frmRegMessage("1370", "", "", "", "");
                    frmR.ShowDialog(this);
                    frmR.Dispose();
                    txtEsignPassword.Select();
                    return -1;
                }


            }
            // loop through dtOldPasswords
            if (GlobCnst.PassWdHistoryPassesSaved > 0)
            {
                // dtOldPasswords is null after a save, so it is read again here; it is reloaded
                // only when null, and a failed reload stops validation.
                if (dtOldPasswords == null && GetDtOldPasswords() < 0) return -1;
                byte[] TxtP = System.Text.Encoding.Unicode.GetBytes(txtEsignPassword.Text.Trim());
                byte[] HashP = System.Security.Cryptography.MD5.Create().ComputeHash(TxtP);
                String sP = System.Convert.ToBase64String(HashP);

                // A hash equal to any kept old hash means the new password repeats one of the last
                // PassWdHistoryPassesSaved.
                foreach (DataRow r in dtOldPasswords.Rows)
                {
                    if (sP == r["Pswd"].ToString())
                    {
                        frmRegMessage frmR = new frmRegMessage("1373", GlobCnst.PassWdHistoryPassesSaved.ToString(), "", "", "");
                        frmR.ShowDialog(this);
                        frmR.Dispose();
                        txtEsignPassword.Select();
                        return -1;
                    }
                }
            }

            // Both entries are compared after trimming, so extra outer spaces in the repeat box
            // are ignored.
            if (txtEsignPassword.Text.Trim() != txtRepeatPswd.Text.Trim() && txtEsignPassword.Text.Trim().Length > 1)
            {
                frmRegMessage frmR = new frmRegMessage("1435", "", "", "", "");
                frmR.ShowDialog(this);
                frmR.Dispose();
                txtRepeatPswd.Select();
                return -1;
            }

            return 1;
        }



        #endregion Startup

        /// <summary>
        /// One checkbox shows or masks all three password boxes together.
        /// </summary>
        private void chkShowPswd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowPswd.Checked)
            {
                txtLoginPassword.UseSystemPasswordChar = false;
                txtEsignPassword.UseSystemPasswordChar = false;
                txtRepeatPswd.UseSystemPasswordChar = false;
            }
            else
            {
                txtLoginPassword.UseSystemPasswordChar = true;
                txtEsignPassword.UseSystemPasswordChar = true;
                txtRepeatPswd.UseSystemPasswordChar = true;
            }

        }
        /// <summary>
        /// Reads the logged-in user's row, writes the new e-signature name, hash and change date,
        /// and saves it. It then copies the saved row into frmMainApp.dtUsers and frmMainApp.drUser
        /// so the rest of the program sees the new values. Returns 1, or -1 after closing the bar
        /// on close, timeout or error.
        /// </summary>
        private int SaveDtUsers()
        {
            string selStr = @"SELECT * FROM t100_Users WHERE UserKey = " + GlobCnst.LogInUserKey.ToString();
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = "Database\\" + "db100";
            DBWk.GetDaDtWk();
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            // Exactly one row must come back; zero or several rows abort the save with a message.
            if (Dx.dt.Rows.Count == 1)
            {
                Dx.dr = Dx.dt.Rows[0];
            }
            else
            {
                LodBar1.CloseBar();
                MessageBox.Show("There was an error saving record. Please try again." + formName);
                return -1;
            }
            // The hash and change date are replaced only when a password was entered, but
            // SignatLogin is always written.
            if (txtEsignPassword.Text.Trim().Length > 0)
            {
                byte[] Txt = System.Text.Encoding.Unicode.GetBytes(txtEsignPassword.Text.Trim());
                byte[] Hash = System.Security.Cryptography.MD5.Create().ComputeHash(Txt);
                String s = System.Convert.ToBase64String(Hash);
                Dx.dr["SignatPswd"] = s;
                Dx.dr["SignatPswdChangeDate"] = DateTime.Now;
            }
            Dx.dr["SignatLogin"] = txtEsignName.Text.Trim();

            // The update reuses the same Dx state and the same polling as the read.
            DBWk.UpdateDbWk();
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            // Copies all column values into the matching cached user row, and AcceptChanges keeps
            // the cache from showing it as modified.
            foreach (DataRow r in frmMainApp.dtUsers.Rows)
            {
                if ((int)r["UserKey"] == GlobCnst.LogInUserKey)
                {
                    r.ItemArray = Dx.dr.ItemArray;
                    break;
                }
            }
            frmMainApp.dtUsers.AcceptChanges();
            frmMainApp.drUser.ItemArray = Dx.dr.ItemArray;
            // A Base64 MD5 string is 24 characters, so any saved hash sets the flag; an empty or
            // near-empty value clears it.
            if (frmMainApp.drUser["SignatPswd"].ToString().Trim().Length > 2)
            {
                Permis.isSignatPswdOk = true;
            }
            else
            {
                Permis.isSignatPswdOk = false;
            }

            LodBar1.CloseBar();
            return 1;

        }
        /// <summary>
        /// Rewrites the user's history rows: drops rows no longer in the trimmed dtOldPasswords and
        /// adds the new hash. It must run after GetDtOldPasswords has filled dtOldPasswords, since
        /// that list decides which rows survive.
        /// </summary>
        private int SaveDtOldPasswords()
        {
            LodBar1.ShowBar();
            string selStr = @"SELECT * FROM t100_OldPasswords WHERE UserKey = " + GlobCnst.LogInUserKey.ToString();
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = "Database\\" + "db100";
            DBWk.GetDaDtWk();
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            // Walks from the end so index i stays valid while deleting. For example, with a
            // history of 3 where the database holds A, B, C, D and memory keeps A, B, C, D is
            // deleted and the new row E is added. The database then has 4 rows, and the next read
            // trims back to 3.
            for (int i = Dx.dt.Rows.Count - 1; i >= 0; i--)
            {
                bool isFound = false;
                foreach (DataRow r in dtOldPasswords.Rows)
                {
                    if ((int)r["OldPswdKey"] == (int)Dx.dt.Rows[i]["OldPswdKey"])
                    {
                        isFound = true;
                        break;
                    }
                }
                if (!isFound) Dx.dt.Rows[i].Delete();
            }
            // The new row's key is UTC seconds since 2000-01-01.
            Dx.dr = Dx.dt.NewRow();
            Dx.dr["OldPswdKey"] = (int)(DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalSeconds; // grows, so ORDER BY OldPswdKey DESC gives the latest
            Dx.dr["UserKey"] = GlobCnst.LogInUserKey;
            byte[] Txt = System.Text.Encoding.Unicode.GetBytes(txtEsignPassword.Text.Trim());
            byte[] Hash = System.Security.Cryptography.MD5.Create().ComputeHash(Txt);
            String s = System.Convert.ToBase64String(Hash);
            Dx.dr["Pswd"] = s;
            Dx.dt.Rows.Add(Dx.dr);
            DBWk.UpdateDbWk();
            for (int k = 0; k < 1200; k++)
            {
                if (isFormClosed) return -1;  // if user closed form before thread completed
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                LodBar1.CloseBar();
                MessageBox.Show("Db timed out");
                return -1;
            }
            if (Dx.Err)
            {
                LodBar1.CloseBar();
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog(this);
                frmE.Dispose();
                return -1;
            }
            dtOldPasswords = null;  // read again with this password before the next check
            LodBar1.CloseBar();
            return 1;

        }
        #region Gui Events
        private void txt_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
        /// <summary>
        /// Validates, saves the user row, and saves the history only when a history is kept. Apply
        /// is disabled again only after everything succeeded, so a failed step leaves the edits
        /// marked as unsaved.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (ValidatePass() < 0) return;
            LodBar1.ShowBar();
            if (SaveDtUsers() < 0) return;
            if (GlobCnst.PassWdHistoryPassesSaved > 0)
            {
                if (SaveDtOldPasswords() < 0) return;
            }
            LodBar1.CloseBar();
            btnApply.Enabled = false;
            btnOk.Focus();
        }
        /// <summary>
        /// Saves only when Apply shows unsaved edits; any failure returns before Close, so the form
        /// stays open for correction.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (btnApply.Enabled)
            {
                if (ValidatePass() < 0) return;
                LodBar1.ShowBar();
                if (SaveDtUsers() < 0) return;
                if (GlobCnst.PassWdHistoryPassesSaved > 0)
                {
                    if (SaveDtOldPasswords() < 0) return;
                }
                LodBar1.CloseBar();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removes the handlers added in the constructor.
        /// </summary>
        private void frmNewSignatPswd_FormClosed(object sender, FormClosedEventArgs e)
        {
            UcLblCaptions.evtStartCaptionMode -= CaptionsStartedEvnt;
            UcLblCaptions.evtSaveCaptionsEnd -= CaptionsSavedEvnt;
            UcLblCaptions.evtEndCaptionMode -= CaptionsEndEvnt;

        }

        /// <summary>
        /// Setting isFormClosed here ends any running polling loop on its next round, and the bar
        /// and wait cursor are reset in case a wait was interrupted.
        /// </summary>
        private void frmNewSignatPswd_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFormClosed = true;
            GlobCnst.isLoading = false;
            LodBar1.CloseBar();
            Application.UseWaitCursor = false;

        }


        #endregion

        #region Captions
        /// <summary>
        /// While captions are being edited on this form, all three buttons are disabled so no save
        /// or close can run.
        /// </summary>
        private void CaptionsStartedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            btnApply.Enabled = false;
        }
        /// <summary>
        /// Apply is re-enabled as well, so a following OK click runs validation and the save.
        /// </summary>
        private void CaptionsEndEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            btnOk.Enabled = true;
            btnCancel.Enabled = true;
            btnApply.Enabled = true;
        }
        /// <summary>
        /// After captions are saved, the window title is refreshed from the possibly changed title
        /// caption.
        /// </summary>
        private void CaptionsSavedEvnt(string retFormName)
        {
            if (retFormName != formName) return;
            this.Text = "      " + lbFrmTit.Text;
            this.Invalidate();
        }
        #endregion
    }
}
