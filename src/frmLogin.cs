/*
 * Shows a login dialog that checks a user name and password hash against the rows of
 * frmMainApp.dtUsers and, on success, fills GlobCnst and Permis with the user's identity and
 * permissions. A login started by the Login button or the Enter key hashes the trimmed password
 * and passes it to Login. On failure it shows a message and clears the saved auto-login settings;
 * on success it saves or clears them according to the checkbox and closes the form. Login can also
 * be called directly with an already hashed password, and myMainAppForm must be set first. The
 * loading label's visibility drives the application wait cursor and GlobCnst.isLodngBar, and
 * OpenForms is a typed list of Form objects built on CollectionBase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace ixnolix{
    /// <summary>
    /// Login form
    /// </summary>
    public partial class frmLogin : Form{

        bool isFormClosed;
        /// <summary>
        /// Must be assigned before Login succeeds on a database whose version is not "3.0", because
        /// that path writes flagUserChangePassword, and possibly DaysTillPassExpires, to this form.
        /// </summary>
        public ixnolix.frmMainApp myMainAppForm;
        bool isMessageUp;

        public frmLogin() {
            InitializeComponent();

            // BtnGray120 exposes an inner btn, and clicks arrive on that button rather than on the
            // wrapper, so the handlers are attached there.
            btnCancel.btn.Click += new EventHandler(btnCancel_Click);
            btnLogin.btn.Click += new EventHandler(btnLogin_Click);

            lblDemo.Visible = false;
            lblLoading.Visible = false;

            txtPassword.UseSystemPasswordChar = true;
            this.KeyPreview = true; // to trap the Enter key
        }
        // ===============================================================

        private void frmLogin_Load(object sender, EventArgs e){
            
            // Places the form 270 px right of and 150 px below its owner's top-left corner; Owner
            // is dereferenced, so the form must be shown with an owner or Load throws.
            this.Left = Owner.Location.X + 270;
            this.Top = Owner.Location.Y + 150;

            btnCancel.btn.Text = "Cancel";
            btnLogin.btn.Text = "Login";

            // With auto-login disallowed, the checkbox is forced off and disabled, so
            // EnterOrLoginClick always takes the branch that clears the saved credentials.
            if (GlobCnst.isDisallowAutoLogin ) {
                chkAutoLogin.Checked = false;
                chkAutoLogin.Enabled = false;
                lblAutoLogin.ForeColor = Color.Gray;
            }
            if (GlobCnst.isDemo) {
                lblDemo.Visible = true;
            }

        }
        // ---------------------------------------------------------------
        private void frmLogin_Shown(object sender, EventArgs e){
            txtUserName.Select();
        }

        /// <summary>
        /// These four handlers swap the button's background image for hover, leave, press and
        /// release; sender must be a Button or the cast throws, and release restores the hover
        /// image because the pointer is still over the button.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e) {
            Button bt;
            bt = (Button)sender;
            bt.BackgroundImage = ixnolix.Properties.Resources.BtnGr100Over;
        }

        private void btn_MouseLeave(object sender, EventArgs e) {
            Button bt;
            bt = (Button)sender;
            bt.BackgroundImage = ixnolix.Properties.Resources.BtnGr100Normal;
        }

        private void btn_MouseDown(object sender, MouseEventArgs e) {
            Button bt;
            bt = (Button)sender;
            bt.BackgroundImage = ixnolix.Properties.Resources.BtnGr100Down;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e) {
            Button bt;
            bt = (Button)sender;
            bt.BackgroundImage = ixnolix.Properties.Resources.BtnGr100Over;
        }


        // ===============================================================
        public int Login(string LgName, string LgPasswordHashed, bool isShowLoadingBar) {

            // Scans frmMainApp.dtUsers in row order and acts on the first row whose LoginName and
            // Pswd equal the arguments exactly, so the caller must trim and hash the same way the
            // stored values were made. Returns 1 on success and 0 otherwise.
            if (isShowLoadingBar) {
                lblLoading.Visible = true;
            }

            Boolean isOkToLogin;
            foreach (DataRow dr in frmMainApp.dtUsers.Rows) {
            isOkToLogin = false;

                // A "3.0" database matches on name and hash only; any other version also requires
                // IsDeleted not 1 and IsStatusActive not 0, so a deleted or inactive user falls
                // through to the next row and ends with 0.
                if (GlobCnst.ActualDbVersion == "3.0") {
                    if (dr["LoginName"].ToString() == LgName
                        &&
                        dr["Pswd"].ToString() == LgPasswordHashed
                        ) {
                        isOkToLogin = true;
                    }
                }
                else {  // if 3.1 or > ------------
                    if (dr["LoginName"].ToString() == LgName
                        &&
                        dr["Pswd"].ToString() == LgPasswordHashed
                        &&
                        (int)dr["IsDeleted"] != 1
                        &&
                        (int)dr["IsStatusActive"] != 0
                        ) {
                        isOkToLogin = true;
                    }
                }
                if (isOkToLogin) {//-------------------
                    // For "3.0", a match whose Status is not 1 fails with 0; otherwise only
                    // Permis.isAdmin is touched, and only set to true, before returning without
                    // storing the user key or name.
                    if (GlobCnst.ActualDbVersion == "3.0") {
                        lblLoading.Visible = false;
                        if ((int)dr["Status"] != 1) {
                            return 0;
                        } 
                        if ((int)dr["IsAdmin"] == 1) {
                            Permis.isAdmin = true;
                        }
                        return 1;
                    } // if (GlobCnst.ActualDbVersion == "3.0") {
                    else {
                        if ((int)dr["IsStatusActive"] == 0) {
                            return 0;
                        }
                        if ((int)dr["IsDeleted"] == 1) {
                            return 0;
                        }   
                    }

                    // From here on, the code runs only for versions other than "3.0": it stores
                    // the user globally and sets Permis from the row's integer flags, each unboxed
                    // with (int), so a DBNull or non-int column throws InvalidCastException.
                    int UserKey = (int)dr["UserKey"];
                    GlobCnst.LogInUserKey = UserKey;
                    GlobCnst.LogInFullName = dr["FullName"].ToString(); 

                    Permis.isAdmin = false;
                    if ((int)dr["IsAdmin"] == 1) {
                        Permis.isAdmin = true;
                    }
                    if ((int)dr["IsPswdNoChange"] == 1) {
                        Permis.isNoChangeLogin = true;
                    }
                    if ((int)dr["IsSignat"] == 1) {
                        Permis.isSignat = true;
                    }
                    else {
                        Permis.isSignat = false;
                    }
                    // A signature password counts as present when its trimmed text is longer than
                    // 2 characters, e.g. "abc" passes and "ab" does not; the isEdLIGHT and isEdSTD
                    // editions then treat it as present regardless.
                    if (dr["SignatPswd"].ToString().Trim().Length > 2) {
                        Permis.isSignatPswdOk = true;
                    }
                    else {
                        Permis.isSignatPswdOk = false;
                    }
                    if (GlobCnst.isEdLIGHT || GlobCnst.isEdSTD) { // if the STD version
                        Permis.isSignatPswdOk = true;
                    }
                    Permis.isDocReadOnly = false;
                    if ((int)dr["RoleKey"] == 999) {
                        Permis.isDocReadOnly = true;
                    }
                    Permis.ReSetPermissions();
                    Permis.SetPermissions(UserKey);
                    Permis.loginUserKey = UserKey;
                    // Stores the CheckChangePassword code (0 to 3) on the main form, dereferencing
                    // myMainAppForm.
                    this.myMainAppForm.flagUserChangePassword = CheckChangePassword(dr);
                    lblLoading.Visible = false;
                    return 1;
                } // if (isOkToLogin) ... end
            } // foreach

            lblLoading.Visible = false;
            return 0;
        }
        
        // --------------------------------------------------------------------
        private int CheckChangePassword(DataRow dr) {

            // Check if user must change password on 1st login 
            if (GlobCnst.isUserChangePassWdOnFirstLogin) {
                // Result codes: 1 means change on first login, 2 means expiring within 10 days, 3
                // means expired, and 0 means no change needed. A user without IsPswdNoChange whose
                // IsPswdUserCreated is 0 gets 1 before expiry is even checked.
                if ((int)dr["IsPswdNoChange"] != 1  // does NOT have the No Change permission (checkbox in the form)
                    &&
                    (int)dr["IsPswdUserCreated"] == 0) {
                    return 1;
                }
            }

            // Check if user must change password when it expires 
            // NOTE that user passw NEVER expires if :
            //       (1) GlobCnst.MaxPassWdAge =0 (i.e. there is NO max passw age set in Masters) -OR-
            //       (2) the IsPswdNoExpire (which is the user's profile passw never expires) is TRUE
            if (GlobCnst.MaxPassWdAge > 0 && (int)dr["IsPswdNoExpire"] != 1) {
                // If PswdChangeDate is DBNull or not a DateTime, the cast throws and the method
                // returns 0, so the password is treated as not expiring.
                TimeSpan ts1 = new TimeSpan(0, 1, 0);
                try {
                    ts1 = DateTime.Now.Subtract((DateTime)dr["PswdChangeDate"]);
                }
                catch {
                    return 0;
                }
                // ts1.Days counts whole days, truncated. Example: with MaxPassWdAge 90 and a
                // change 85 days 20 hours ago, 90 - 85 = 5 gives result 2 with 5 stored on the
                // main form; a change 95 days ago gives -5 and result 3.
                int DaysTillPassExpires = GlobCnst.MaxPassWdAge - ts1.Days;

                // Check if password expires in 10 days, or less
                if (DaysTillPassExpires <= 10 && DaysTillPassExpires > 0) {
                    myMainAppForm.DaysTillPassExpires = DaysTillPassExpires;
                    return 2;
                }

                // Check if password already expired (0 or less days)
                if (DaysTillPassExpires <= 0) {
                    return 3;
                }
            } // if (Gl...

            // -----------------------------------------------------------------
            return 0;
        }
        
        // --------------------------------------------------------------------  enter or login click
        private int EnterOrLoginClick() {
            //-------------------------------
            byte[] PwdBytes1 = System.Text.Encoding.Unicode.GetBytes(txtPassword.Text.Trim());
            // The trimmed password is encoded as UTF-16LE bytes, hashed with MD5 and
            // Base64-encoded; this string is what Login compares with Pswd and what auto-login
            // saves.
            MD5 md51;
            md51 = MD5.Create();
            byte[] bRslt1 = md51.ComputeHash(PwdBytes1);
            string passwHashed = Convert.ToBase64String(bRslt1);
            //-------------------------------

            int loginRslt = Login(txtUserName.Text.Trim(), passwHashed, true);
            if (loginRslt == -1) {
                lblLoading.Visible = false;
                return -1;
            }
            else if (loginRslt == 0) {  // login failed
                lblLoading.Visible = false;
                // A failed login shows frmRegMessage with code "1022" modally and disposes it,
                // then sets the global user key to -1 and clears the saved auto-login flag, name
                // and hash.
                frmRegMessage fa = new frmRegMessage("1022", "", "", "", "");
                fa.ShowDialog(this);
                fa.Dispose();
                // Makes frmLogin_KeyUp ignore the next Enter key-up once, so an Enter released
                // after the message, such as the one that closed it, does not start another
                // attempt.
                isMessageUp = true;
                GlobCnst.LogInUserKey = -1;
                Properties.Settings.Default.isAutoLogin = false;
                Properties.Settings.Default.LoginName = "";
                Properties.Settings.Default.LoginPassword = "";
                Properties.Settings.Default.Save();
                return -1;
            } // else if (loginRslt == 0) { ... end
            else if (loginRslt == 1) {    // login ok 
                lblLoading.Visible = false;
                // On success, the hash is saved for auto-login when the box is checked, never the
                // typed password; otherwise the saved values are cleared. Close then raises
                // FormClosing, which resets the wait cursor.
                Permis.isAuthenticated = true;

                // --------------------
                if (chkAutoLogin.Checked) {
                    Properties.Settings.Default.isAutoLogin = true;
                    Properties.Settings.Default.LoginName = txtUserName.Text.Trim();
                    Properties.Settings.Default.LoginPassword = passwHashed;
                    Properties.Settings.Default.Save();
                }
                else {
                    Properties.Settings.Default.isAutoLogin = false;
                    Properties.Settings.Default.LoginName = "";
                    Properties.Settings.Default.LoginPassword = "";
                    Properties.Settings.Default.Save();
                }
                // --------------------

                this.Close();
                return 1;       // login was ok
            } // else if (loginRslt == 1) { ... end

            // Any other result code ends here and is reported as 1.
            lblLoading.Visible = false;
            // --------------------
            return 1;
        }
        // ---------------------------------------------------------------
        private void btnLogin_Click(object sender, EventArgs e) {
            // The return value is ignored because all feedback happens inside EnterOrLoginClick.
            EnterOrLoginClick();
        }
        // ---------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e){
            this.Close();
        }
        //-------------------------------------------------
        private void lblLoading_VisibleChanged(object sender, EventArgs e) {
            // Showing or hiding lblLoading anywhere switches the application-wide wait cursor and
            // GlobCnst.isLodngBar together, so Login only has to toggle the label.
            if (lblLoading.Visible) {
                Application.UseWaitCursor = true;
                GlobCnst.isLodngBar = true;
            }
            else {
                Application.UseWaitCursor = false;
                GlobCnst.isLodngBar = false;
            }
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e) {
            // Resetting here covers every way of closing, whether or not the loading label was
            // hidden first.
            isFormClosed = true;
            Application.UseWaitCursor = false; // so the cursor won't be busy on main form page
            GlobCnst.isLodngBar = false;
        }

        private void frmLogin_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview routes key-ups from child controls here. Enter with focus inside the
            // Cancel wrapper closes the form; otherwise it tries to log in. Escape closes the form
            // in every case.
            if (e.KeyCode == Keys.Enter) {
                if (isMessageUp) {
                    isMessageUp = false;
                    return;
                }
                if (btnCancel.ContainsFocus) {
                    this.Close();
                }
                else {
                    EnterOrLoginClick();
                }
            }
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }

        }

    } // public partial class frmLogin : Form ... end

} // namespace ixnolix ... end



namespace ixnolix {
    /// <summary>
    /// This is the form collection class, it is
    /// derived from the .NET CollectionBase object
    /// </summary>
    public class OpenForms : System.Collections.CollectionBase {

        //Get form from object
        public System.Windows.Forms.Form this[int index] {
            // Casts the stored object back to Form; the typed Add keeps the list to Form values.
            get { return ((System.Windows.Forms.Form)List[index]); }
            set { List[index] = value; }
        }

        //Adds a form to the collection
        public System.Windows.Forms.Form Add(System.Windows.Forms.Form FormObject) {
            // Returns the same form so the call can be used inline; CollectionBase rejects null
            // with ArgumentNullException.
            List.Add(FormObject);

            return FormObject;
        }

        //Remove form from collection
        public void Remove(System.Windows.Forms.Form FormObject) {
            // CollectionBase throws ArgumentException when the form is not in the list.
            List.Remove(FormObject);
        }

        public OpenForms() : base(){
        }
    }
}
