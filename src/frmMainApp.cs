using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Microsoft.Win32;

namespace ixnolix
{
    public partial class frmMainApp : Form
    {
        // Set by FormClosing; the start-up checks stop waiting and return -1 when it is set.
        private bool isFormClosed = false;
        private Random RN = new Random();

        // Message table from Messages.XML (t_Messages: MsgId, Text, Width, Height, Icon)
        public static DataTable dtMessages;
        // Users (db100 t100_Users) and the logged-in user's row
        public static DataTable dtUsers;
        public static DataRow drUser;
        // Captions of the module-100 forms (LabelsDb\db100Lbls)
        public static DataTable dtMainLabels;
        // Document viewer windows open at present
        public static OpenForms OpenDocViewers = new OpenForms();

        // Set by frmLogin: 0 none, 1 change on first login, 2 expires soon, 3 expired
        public int flagUserChangePassword = 0;
        public int DaysTillPassExpires = 0;
        public frmMsgHelp FrmMsgHelp;

        public frmMainApp()
        {
            InitializeComponent();

            // Data folders first: every Dir* path is empty until DataPaths has run.
            GlobCnst.DataPaths();
            string[] folders = new string[] { GlobCnst.DirTemp, GlobCnst.DirTempImages, GlobCnst.DirUserData,
                GlobCnst.DirAttach, GlobCnst.DirPdfDoc, GlobCnst.DirUserDownld, GlobCnst.DirMastDoc, GlobCnst.DirLogs };
            foreach (string folder in folders)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(folder);
                }
                catch (Exception ex)
                {
                    // The file job that needs the folder reports the error.
                    GlobCnst.LastError = "Error creating folder: " + folder + "<br><br>" + ex.ToString();
                }
            }

            // Screen DPI, read by the message forms and the forms that scale themselves
            using (System.Drawing.Graphics g = this.CreateGraphics())
            {
                GlobCnst.DpiH = g.DpiX;
                GlobCnst.DpiV = g.DpiY;
            }
            GlobCnst.isDpiScaling = (GlobCnst.DpiH > 97 || GlobCnst.DpiV > 97);

            // One button a module, in BtnIndex order
            GlobCnst.MenButns.Clear();
            GlobCnst.MenButns.Add(new BtnCap("Document Control", 0, 120, true));
            GlobCnst.MenButns.Add(new BtnCap("Corrective Actions", 1, 130, true));
            GlobCnst.MenButns.Add(new BtnCap("Internal Audits", 2, 140, true));
            GlobCnst.MenButns.Add(new BtnCap("Management Reviews", 3, 150, true));
            GlobCnst.MenButns.Add(new BtnCap("Training", 4, 160, true));
            GlobCnst.MenButns.Add(new BtnCap("Competence", 5, 161, true));
            GlobCnst.MenButns.Add(new BtnCap("Personnel", 6, 162, true));
            GlobCnst.MenButns.Add(new BtnCap("Nonconforming Products", 7, 170, true));
            GlobCnst.MenButns.Add(new BtnCap("Suppliers", 8, 180, true));
            GlobCnst.MenButns.Add(new BtnCap("Complaints", 9, 190, true));
            GlobCnst.MenButns.Add(new BtnCap("Measuring Equipment", 10, 200, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Aspects", 11, 210, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Corrective Actions", 12, 220, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Audits", 13, 230, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Reviews", 14, 240, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Communications", 15, 250, true));
            GlobCnst.MenButns.Add(new BtnCap("Env. Objectives", 16, 260, true));

        }

        private void frmMainApp_Load(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
        }

        private void frmMainApp_Shown(object sender, EventArgs e)
        {
            // A failed check has shown its message; the program ends.
            if (StartUp() == -1)
            {
                if (isFormClosed == false)
                {
                    this.Close();
                }
            }
        }

        private void frmMainApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFormClosed = true;
        }

        /// <summary>
        /// Runs the start-up checks, loads users and labels, logs the user in and builds the
        /// module buttons. Returns 1, or -1 when the program has to end.
        /// </summary>
        public int StartUp()
        {
            if (GetMessagesFromXml() == -1) { return -1; }
            if (ReadDbBlockFile() == -1) { return -1; }
            if (testDatabase() == -1) { return -1; }
            if (CheckDbVersion() == -1) { return -1; }
            if (GetTranslatedmessagesFromDB() == -1) { return -1; }
            if (GetPrefsFromDB() == -1) { return -1; }
            if (CopyImagesToTemp() == -1) { return -1; }

            DataTable dt;
            if (GetTable("SELECT * FROM t100_Users ", "Database\\db100", out dt) == -1) { return -1; }
            dtUsers = dt;
            if (GetTable("SELECT * FROM t100_Labels ", "LabelsDb\\db100Lbls", out dt) == -1) { return -1; }
            dtMainLabels = dt;

            if (isFormClosed == true) { return -1; }
            lblLoading.Visible = false;

            if (LoginUser() == -1) { return -1; }

            // A 3.x database: an administrator upgrades it now; nobody else may go on
            if (GlobCnst.isDbNeedUpgrade)
            {
                if (Permis.isAdmin == false)
                {
                    frmRegMessage frmAsk = new frmRegMessage("1440", "", "", "", "");
                    frmAsk.ShowDialog(this);
                    frmAsk.Dispose();
                    return -1;
                }
                frmUpgrdDb_30_40 frmUpg = new frmUpgrdDb_30_40();
                frmUpg.MyModuleForm = this;
                frmUpg.ShowDialog(this);
                frmUpg.Dispose();
                if (GlobCnst.isDbNeedUpgrade) { return -1; }

                // The login above was made against the 3.x users: the version and the users are
                // read again and the user logs in again, as at start
                if (CheckDbVersion() == -1) { return -1; }
                if (GetTable("SELECT * FROM t100_Users ", "Database\\db100", out dt) == -1) { return -1; }
                dtUsers = dt;
                Permis.isAuthenticated = false;
                if (LoginUser() == -1) { return -1; }
            }
            mnuUserPermis.Visible = Permis.isAdmin;
            mnuSignatPswd.Visible = true;
            mnuSqlConnect.Visible = Permis.isAdmin;
            mnuTrialDates.Visible = GlobCnst.isDeveloperMode;

            // Password about to expire, or to be changed now
            if (flagUserChangePassword == 2)
            {
                frmRegMessage frm = new frmRegMessage("1371", DaysTillPassExpires.ToString(), "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();
            }
            if (flagUserChangePassword == 1 || flagUserChangePassword == 3)
            {
                frmRegMessage frm = new frmRegMessage("1372", "", "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();
            }

            // E-signature password not set yet
            if (Permis.isSignat && !Permis.isSignatPswdOk)
            {
                frmNewSignatPswd frmS = new frmNewSignatPswd();
                frmS.ShowDialog(this);
                frmS.Dispose();
            }

            ShowMsgCenterAlert();

            BuildModuleButtons();
            if (Properties.Settings.Default.ShowTutorOnStart) { ShowTutor(); }
            return 1;
        }

        /// <summary>
        /// Logs the user in: the command-line user and password, else the saved auto-login (unless
        /// the administrator disallows it), else the login dialog. Returns 1, or -1 with no login.
        /// </summary>
        private int LoginUser()
        {
            int rslt = 0;
            frmLogin frmL = new frmLogin();
            frmL.myMainAppForm = this;

            if (GlobCnst.CmdLineArgsUsername.Length > 0)
            {
                // Hashed as frmLogin hashes the typed password
                byte[] pwdBytes = System.Text.Encoding.Unicode.GetBytes(GlobCnst.CmdLineArgsPassword.Trim());
                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                string pwdHashed = Convert.ToBase64String(md5.ComputeHash(pwdBytes));
                md5.Dispose();
                rslt = frmL.Login(GlobCnst.CmdLineArgsUsername.Trim(), pwdHashed, false);
            }
            else if (ixnolix.Properties.Settings.Default.isAutoLogin == true && GlobCnst.isDisallowAutoLogin == false)
            {
                // The saved password is already hashed
                rslt = frmL.Login(ixnolix.Properties.Settings.Default.LoginName, ixnolix.Properties.Settings.Default.LoginPassword, false);
            }

            if (rslt == 1)
            {
                Permis.isAuthenticated = true;
            }
            else
            {
                frmL.ShowDialog(this);
            }
            frmL.Dispose();

            if (Permis.isAuthenticated == false || isFormClosed == true)
            {
                return -1;
            }

            // The logged-in user's row
            drUser = null;
            foreach (DataRow row in dtUsers.Rows)
            {
                if (row["UserKey"].ToString() == GlobCnst.LogInUserKey.ToString())
                {
                    drUser = row;
                    break;
                }
            }
            return 1;
        }

        /// <summary>
        /// Reads one table through Dx/DBWk. Returns 1, or -1 after its message.
        /// </summary>
        private int GetTable(string selStr, string dbNo, out DataTable dt)
        {
            dt = null;
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = dbNo;
            DBWk.GetDaDtWk();

            for (int i = 0; i < 1200; i++)
            {
                if (isFormClosed == true)
                {
                    return -1;
                }
                Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            if (Dx.isCompleted == false)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Db timed out");
                return -1;
            }

            if (Dx.Err)
            {
                lblLoading.Visible = false;
                frmErrMsg frm = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            dt = Dx.dt.Copy();
            return 1;
        }

        /// <summary>
        /// One button a module from GlobCnst.MenButns, in BtnIndex order; a module is shown when
        /// it is visible and its window is part of the program.
        /// </summary>
        private void BuildModuleButtons()
        {
            System.Collections.Generic.List<BtnCap> butns = new System.Collections.Generic.List<BtnCap>(GlobCnst.MenButns);
            butns.Sort(delegate (BtnCap a, BtnCap b) { return a.BtnIndex.CompareTo(b.BtnIndex); });

            int top = 12;
            foreach (BtnCap bc in butns)
            {
                if (bc.IsVisible == false || Type.GetType("ixnolix.frm" + bc.ModuleNo + "aModule") == null)
                {
                    continue;
                }
                Btn130 btnMod = new Btn130();
                btnMod.Name = "btnMod" + bc.ModuleNo;
                btnMod.Location = new System.Drawing.Point(10, top);
                btnMod.btn.Text = bc.Text;
                btnMod.btn.Tag = bc.ModuleNo;
                btnMod.btn.Click += new EventHandler(btnModule_Click);
                pnlModules.Controls.Add(btnMod);
                top += 26;
            }
        }

        private void btnModule_Click(object sender, EventArgs e)
        {
            OpenModule((int)((Control)sender).Tag);
        }

        /// <summary>
        /// Opens the module window frmNNNaModule as an MDI child, or brings the open one forward.
        /// </summary>
        public void OpenModule(int moduleNo)
        {
            string clsName = "frm" + moduleNo + "aModule";
            foreach (Form f in this.MdiChildren)
            {
                if (f.Name == clsName)
                {
                    if (f.WindowState == FormWindowState.Minimized)
                    {
                        f.WindowState = FormWindowState.Normal;
                    }
                    f.Activate();
                    f.Focus();
                    return;
                }
            }

            Type t = Type.GetType("ixnolix." + clsName);
            if (t == null)
            {
                return;
            }
            Form frmModule = (Form)Activator.CreateInstance(t);
            frmModule.MdiParent = this;
            frmModule.Show();
        }

        private void mnuLastError_Click(object sender, EventArgs e)
        {
            frmErrMsg frm = new frmErrMsg("1018", "", "", "", GlobCnst.LastError);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuTutorials_Click(object sender, EventArgs e)
        {
            ShowTutor();
        }

        /// <summary>
        /// Opens the tutorials at the folder of the active module window (100: none open).
        /// </summary>
        private void ShowTutor()
        {
            int modNo = 100;
            frmModule frmM = this.ActiveMdiChild as frmModule;
            if (frmM != null)
            {
                modNo = frmM.ModuleNo;
            }
            frmTutor frm = new frmTutor(modNo);
            frm.MyModuleForm = this;
            frm.Show();
        }

        private void mnuNewTask_Click(object sender, EventArgs e)
        {
            frmTaskAddNew frm = new frmTaskAddNew();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuHeader_Click(object sender, EventArgs e)
        {
            frmHeader frm = new frmHeader();
            frm.MyModuleForm = this;
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuUserPermis_Click(object sender, EventArgs e)
        {
            if (!Permis.isAdmin) { return; }
            frmUserPermis frm = new frmUserPermis();
            frm.MyModuleForm = this;
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuLicStatus_Click(object sender, EventArgs e)
        {
            frmTempLicStatus frm = new frmTempLicStatus();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuSignatPswd_Click(object sender, EventArgs e)
        {
            frmNewSignatPswd frm = new frmNewSignatPswd();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuSqlConnect_Click(object sender, EventArgs e)
        {
            frmSqlConnect frm = new frmSqlConnect();
            frm.MyModuleForm = this;
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void mnuTrialDates_Click(object sender, EventArgs e)
        {
            frmTrialDateShift frm = new frmTrialDateShift();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Counts what waits for the logged-in user and shows frmMsgCenterAlert when a count is
        /// above zero: open tasks (db100), corrective actions of module 130 open past their due
        /// date, revision approvals waiting for the user (db120). No file of the program creates
        /// messages, so new messages are 0. A database or table that is not there counts 0.
        /// </summary>
        private void ShowMsgCenterAlert()
        {
            int newMsgs = 0;
            int openTasks = 0;
            int dueActions = 0;
            int openRevApprov = 0;
            string userKey = GlobCnst.LogInUserKey.ToString();
            foreach (DataRow r in ReadIfThere("t100_Tasks", "db100").Rows)
            {
                if (r["Status"].ToString() == "1" && r["UserKey"].ToString() == userKey) { openTasks++; }
            }
            foreach (DataRow r in ReadIfThere("t130_CorrActions", "db130").Rows)
            {
                if (r["ClOutStatus"].ToString() == "1" && r["DueDate"] is DateTime && (DateTime)r["DueDate"] < DateTime.Today) { dueActions++; }
            }
            foreach (DataRow r in ReadIfThere("t120_Approvals", "db120").Rows)
            {
                if (r["IsSigned"].ToString() == "0" && r["UserKey"].ToString() == userKey) { openRevApprov++; }
            }
            if (newMsgs + openTasks + dueActions + openRevApprov == 0) { return; }

            frmMsgCenterAlert frm = new frmMsgCenterAlert(newMsgs, openTasks, dueActions, openRevApprov);
            frm.ShowDialog(this);
            frm.Dispose();

            // The rows of a table, or none when its database file or the table is not there
            DataTable ReadIfThere(string table, string db)
            {
                if (System.IO.File.Exists(GlobCnst.DirDataBas + db + ".vdb3") == false) { return new DataTable(); }
                Dx.ResetDx();
                Dx.SelStr = "SELECT * FROM " + table + " ";
                Dx.DbNo = "Database\\" + db;
                DBWk.GetDaDtWk();
                for (int i = 0; i < 1200 && Dx.isCompleted == false; i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                return (Dx.isCompleted && Dx.Err == false) ? Dx.dt : new DataTable();
            }
        }

        /// <summary>
        /// Reads the 'tx BlockDb' file
        /// </summary>
        /// <returns></returns>
        private int ReadDbBlockFile()
        {
            // Build file path
            string slashfilepath = GlobCnst.DirDataBas + "BlockDb.txt";

            // Build chain accessor object
            Fx.ResetFx();
            // ResetFx has to run before the inputs are set, because the same shared accessor
            // object is reused by every file call in this class.
            Fx.strInput1 = slashfilepath;

            // Call file accessor class
            FLWk.SrvFileExists();

            // Wait for file accessor class to finish. This gets around the threading issue with the file accessor
            for (int i = 0; i < 1200; i++)
            {
                // Closing the form while the loop is waiting ends start-up at once with -1,
                // without waiting for the accessor thread to finish.
                if (isFormClosed == true)
                {
                    return -1;
                }

                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                // Required so that this and potentially another file accessor thread has time to run.
                Thread.Sleep(100);
                // DoEvents keeps the UI thread pumping messages while it polls, so the form can
                // close and set isFormClosed while the loop is still running.
                Application.DoEvents();

                // 1200 passes of 100 ms each cap the wait at about 120 seconds; the loop leaves
                // early as soon as the accessor reports completion.
                if (Fx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds one or both of the file accessor thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Fx.isCompleted == false)
            {
                // Only the Completed flag is read here, so a timeout and an error are reported
                // apart: a timeout gives a plain message box and an error gives the error form.
                MessageBox.Show("Fl download timed out");
                return -1;
            }

            // Catch error and return
            if (Fx.Err)
            {
                // The loading label is hidden before any modal form is shown, so it does not stay
                // on screen behind the dialog.
                lblLoading.Visible = false;
                frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }

            // If no file then exit with success. After exiting a msg will appear 'Your license has expired'
            if (Fx.intReturn < 1)
            {
                // A result below one from the existence check means there is no file, which counts
                // as success; every other outcome below depends on the file being present.
                return 1;
            }

            // Otherwise we need to read in the date from the file to check if IxnoLix needs to be blocked
            string strFileText = "";

            // Attempt to read the file
            try
            {
                // The file is read straight from the path after the accessor has reported that it
                // exists, so the existence check has to finish before this read runs.
                System.IO.StreamReader sr = new System.IO.StreamReader(slashfilepath);
                strFileText = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                // The text is built with "<br>" separators because the error forms show LastError
                // as markup.
                GlobCnst.LastError = "ERROR DETAILS:" + "<br>" + "<br>" + ex.Message + "<br>" + "<br>" + " Stack Trace:" + "<br>" + ex.StackTrace.ToString() + "<br>" + "<br>" + " Type:" + "<br>" + ex.GetType().ToString();
                frmRegMessage fm = new frmRegMessage("1517", "", "", "", "");
                fm.ShowDialog(this);
                fm.Dispose();
                return -1;
            }

            // Convert text in file to a date or else set IxnoLix to block next time, exit with success
            DateTime dtBlockDb = DateTime.Now;
            try
            {
                //DD/MM/YYYY HH:MM:SS
                dtBlockDb = Convert.ToDateTime(strFileText);
            }
            catch
            {
                // An unreadable date is treated as one day old, so a corrupt file takes the same
                // path as an old timestamp rather than blocking on a parse error.
                DateTime dtBlockTmp = DateTime.Now;
                dtBlockDb = dtBlockTmp.Subtract(new TimeSpan(1, 0, 0, 0)); // Subracts one day
            }

            // Defaults to one hour, so if the subtraction throws, the elapsed time keeps that
            // value rather than zero.
            TimeSpan tsSpan = new TimeSpan(1, 0, 0);
            try
            {
                tsSpan = DateTime.Now.Subtract(dtBlockDb);
            }
            catch
            {
                // no action
            }

            // If more than 30 mins, then last license verification was successful
            if (tsSpan.TotalMinutes > 30)
            {
                // Clear the file, then write to the file for next verification, if the attempt fails, IxnoLix should block next time
                // (i.e. this prevents one from ceasing the block contract by deleting the 'tx BlockDb' file)
                Fx.ResetFx();
                // The delete runs on the same path that was just read, so the next start finds no
                // file and returns success at the "no file" check.
                Fx.strInput1 = slashfilepath;

                // The file is deleted rather than rewritten here, and any failure of the delete
                // returns -1 so that start-up stops instead of carrying on with the file still
                // present.
                FLWk.DeleteSrvFile();

                // Wait for file accessor class to finish. This gets around the threading issue with the file accessor
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    // Required so that this and potentially another file accessor thread has time to run.
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds one or both of the file accessor thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }

                // If no error exit with success. 
                return 1;
            }

            // Blocks IxnoLix for the next half hour
            lblLoading.Visible = false;
            // Every path that reaches this point returns -1, so the caller has to treat a recent
            // timestamp as a block and not as an error to retry.
            frmRegMessage frmMsg = new frmRegMessage("1489", "", "", "", "");
            frmMsg.ShowDialog(this);
            frmMsg.Dispose();
            return -1;
        }

        /// <summary>
        /// Tests the matrix database
        /// </summary>
        /// <returns></returns>
        public int testDatabase()
        {
            // Build sql command string
            string strSqlCmnd = "SELECT * FROM t100_Test ";

            // Build chain accessor object
            Dx.ResetDx();
            Dx.SelStr = strSqlCmnd;
            // The database path is given relative to the data root; db100 holds the test table,
            // the version table and the admin preferences.
            Dx.DbNo = "Database\\db100";

            // Call get data table
            DBWk.GetDaDtWk();

            // Wait for get data table thread to finish. DB is used to verify license 
            for (int i = 0; i < 1200; i++)
            {
                // If the form closes during the wait, the method returns -1 without reading Dx,
                // since the worker may still be running.
                if (isFormClosed == true)
                {
                    return -1;
                }

                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                Thread.Sleep(100);
                Application.DoEvents();

                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Dx.isCompleted == false)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Db timed out");
                return -1;
            }

            // Catch error and return
            if (Dx.Err)
            {
                lblLoading.Visible = false;

                // This is the error for when db100 cannot be found
                if (GlobCnst.LastError.Contains("VistaDB.Diagnostic.VistaDBException: Could not find file"))
                {
                    // The path passed to the form is built by joining DataRootPath with a fixed
                    // literal, exactly as it is written here.
                    frmErrMsg frmBlock = new frmErrMsg("1666", GlobCnst.DataRootPath + "Databse", "", Dx.hlp, GlobCnst.LastError);
                    frmBlock.ShowDialog(this);
                    frmBlock.Dispose();
                    return -1;
                }
                // This is the error for when db100 exists, but cannot be accessed
                if (GlobCnst.LastError.Contains("VistaDB.Diagnostic.VistaDBException: Access to the path"))
                {
                    frmErrMsg frmBlock = new frmErrMsg("1667", GlobCnst.DataRootPath + "Databse", "", Dx.hlp, GlobCnst.LastError);
                    frmBlock.ShowDialog(this);
                    frmBlock.Dispose();
                    return -1;
                }

                // Otherwise another error has occurred
                frmErrMsg frm = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }

            // Update number in db. But first determine if we should update an existing row or create a new one
            DataRow dr;
            bool isNewRow;

            // An empty table gets one new row; otherwise only the first row is changed, so the
            // table keeps at most one row.
            if (Dx.dt.Rows.Count == 0)
            {
                isNewRow = true;
                dr = Dx.dt.NewRow();
            }
            else
            {
                isNewRow = false;
                dr = Dx.dt.Rows[0];
            }

            // Update the DataRow (Next() function accepts value ranges)
            dr["Test"] = RN.Next().ToString();

            // If we have a new DataRow, insert the DataRow into the DataTable
            if (isNewRow == true)
            {
                // Up the key of the new 
                dr["TestKey"] = RN.Next().ToString();

                // We also need to add the DataRow
                Dx.dt.Rows.Add(dr);
            }

            // Call update db
            DBWk.UpdateDbWk();

            // Wait for update db thread to finish.
            for (int i = 0; i < 1200; i++)
            {
                if (isFormClosed == true)
                {
                    return -1;
                }

                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                Thread.Sleep(100);
                Application.DoEvents();

                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Dx.isCompleted == false)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Db timed out");
                return -1;
            }

            // Catch error and return
            if (Dx.Err)
            {
                lblLoading.Visible = false;
                frmErrMsg frm = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();

                return -1;
            }

            return 1;
        }



        /// <summary>
        /// Check which version the database is
        /// </summary>
        /// <returns></returns>
        public int CheckDbVersion()
        {
            // Build sql command string
            string strSqlCmnd = "SELECT * FROM t100_DbVersion WHERE VrsKey = 1 ";

            // Build chain accessor object
            Dx.ResetDx();
            Dx.SelStr = strSqlCmnd;
            Dx.DbNo = "Database\\db100";

            // Call get data table
            DBWk.GetDaDtWk();

            // Wait for get data table thread to finish. DB is used to verify license 
            for (int i = 0; i < 1200; i++)
            {
                if (isFormClosed == true)
                {
                    return -1;
                }

                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                Thread.Sleep(100);
                Application.DoEvents();

                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Dx.isCompleted == false)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Db timed out");
                return -1;
            }

            // An error means the version table does not exist, hence set actual db to version 2.1, because the 
            // version in the db got added in version 3.0 of IxnoLix. Hence 2.1 covers all reasons not to have the table
            // in the db
            if (Dx.Err)
            {
                // Any read error is taken to mean the version table does not exist, so it is
                // handled the same way as an empty table.
                GlobCnst.ActualDbVersion = "2.1";
            }
            else if (Dx.dt.Rows.Count < 1)
            {
                // Signifies that there is no row in the version table, then set version to 2.1
                GlobCnst.ActualDbVersion = "2.1";
            }
            else
            {
                // VersionNo is expected to look like "major.minor", for example "3.0".
                GlobCnst.ActualDbVersion = Dx.dt.Rows[0]["VersionNo"].ToString();
            }

            // Compare actual version with required version, set required version in IxnoLix application
            if (GlobCnst.ActualDbVersion == "2.1")
            {
                lblLoading.Visible = false;
                frmRegMessage frm = new frmRegMessage("1637", GlobCnst.ActualDbVersion, "", "", "");
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            // Split the string
            string[] words = new string[] { string.Empty };
            // The string is split on '.'; for "3.0" this gives ["3", "0"], so at least two parts
            // mean the format is valid.
            words = GlobCnst.ActualDbVersion.Split('.');

            // Check length of split string, should have two entries
            if (words.Length < 2)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error (#901) - Actual version string in DB is wrong format.");
                return -1;
            }

            // Convert first number of version into integer
            int intActualMajor = Convert.ToInt32(words[0]);

            // Split the string
            string[] words2 = new string[] { string.Empty };
            words2 = GlobCnst.RequiredDbVersion.Split('.');

            // Check length of split string, should have two entries
            if (words2.Length < 2)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Error reading GlobCnst.RequiredDbVersion (#902)");
                return -1;
            }

            // Convert first number of version into integer
            int intRequiredMajor = Convert.ToInt32(words2[0]);

            // Finally Compare versions and set messages
            bool isOldClient = false;
            // The flag is cleared here so that a value left from an earlier call cannot carry
            // over; equal major versions leave it false.
            GlobCnst.isDbNeedUpgrade = false;
            // Example: required "4.0" against actual "3.2" gives 4 > 3, so an upgrade is flagged
            // and start-up continues with 1.
            if (intRequiredMajor > intActualMajor)
            {
                // We do not know if the database has been upgraded
                GlobCnst.isDbNeedUpgrade = true;
            }

            // Example: required "3.0" against actual "4.1" means this client is older than the
            // database, so start-up stops with message 1490.
            if (intRequiredMajor < intActualMajor)
            {
                // Old IxnoLix Client - Do not upgrade
                isOldClient = true;
            }

            if (isOldClient == true)
            {
                lblLoading.Visible = false;
                frmRegMessage frmold = new frmRegMessage("1490", GlobCnst.ActualDbVersion, "", "", "");
                frmold.ShowDialog(this);
                frmold.Dispose();
                return -1;
            }

            return 1;
        }



        /// <summary>
        /// Copies the splach, header, footer images to temp folder
        /// </summary>
        /// <returns></returns>
        private int CopyImagesToTemp()
        {
            // Abort if closed
            if (isFormClosed == true)
            {
                // When the form is already closed this returns 1 rather than -1, so a caller does
                // not report a closed form as a failure.
                return 1;
            }

            // Build copy from path for Splash.png
            string strFrom = GlobCnst.DirImages + "Splash.png";

            // VistaDb - Copies the Splash file to temp folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirTempImages + "Splash.png";
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                // SQL mode writes the image out of the t100_FLImages table to the same temporary
                // path that the VistaDB copy uses.
                Fx.LocFilePath = GlobCnst.DirTempImages + "Splash.png";
                Fx.FileName = "Splash.png";
                // @FileName is filled from Fx.FileName by the accessor, so the file name is never
                // joined into the SQL text.
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName  = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Build copy from path for Header1.png
            strFrom = GlobCnst.DirImages + "Header1.png";

            // VistaDb - Copies the Header1 file to temp folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirTempImages + "Header1.png";
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.LocFilePath = GlobCnst.DirTempImages + "Header1.png";
                Fx.FileName = "Header1.png";
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Build copy from path for Header2.png
            strFrom = GlobCnst.DirImages + "Header2.png";

            // VistaDb - Copies the Header2 file to temp folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirTempImages + "Header2.png";
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.LocFilePath = GlobCnst.DirTempImages + "Header2.png";
                Fx.FileName = "Header2.png";
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Build copy from path for Footer1.png
            strFrom = GlobCnst.DirImages + "Footer1.png";

            // VistaDb - Copies the Footer1 file to temp folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirTempImages + "Footer1.png";
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.LocFilePath = GlobCnst.DirTempImages + "Footer1.png";
                Fx.FileName = "Footer1.png";
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            return 1;
        }



        /// <summary>
        /// Copies the pdf TTF or OFF fonts to userdata data folder
        /// </summary>
        /// <returns></returns>
        private int CopyPDFFontsToUserData()
        {
            // Abort if closed
            if (isFormClosed == true)
            {
                // As with the images, a closed form returns 1 so that GetPrefsFromDB still carries
                // on and returns.
                return 1;
            }

            // Build copy from path for the normal font
            string strFrom = GlobCnst.DirImages + GlobCnst.PdfFontNormalFl;

            // VistaDb - Copies the normal font file to user data folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirUserData + GlobCnst.PdfFontNormalFl;
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.LocFilePath = GlobCnst.DirUserData + GlobCnst.PdfFontNormalFl;
                Fx.FileName = GlobCnst.PdfFontNormalFl;
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName  = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Build copy from path for the bold font
            strFrom = GlobCnst.DirImages + GlobCnst.PdfFontBoldFl;

            // VistaDb - Copies the bold font file to user data folder
            if (GlobCnst.isVistaDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.strInput1 = strFrom;
                Fx.strInput2 = GlobCnst.DirUserData + GlobCnst.PdfFontBoldFl;
                FLWk.CopySrvToLoc();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            // Copy out of db
            if (GlobCnst.isSqlDb == true)
            {
                // Pass params to file accessor
                Fx.ResetFx();
                Fx.LocFilePath = GlobCnst.DirUserData + GlobCnst.PdfFontBoldFl;
                Fx.FileName = GlobCnst.PdfFontBoldFl;
                Fx.SqlCmndStr = "SELECT * FROM t100_FLImages WHERE FLName  = @FileName";
                FLWk.GetFileFromSqlDb();

                // Wait for fl  copy thread to finish. 
                for (int i = 0; i < 1200; i++)
                {
                    if (isFormClosed == true)
                    {
                        return -1;
                    }

                    // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                    Thread.Sleep(100);
                    Application.DoEvents();

                    if (Fx.isCompleted == true)
                    {
                        break;
                    }
                }

                // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
                // If this happens this means there is a data connection issue or otherwise that can't be resolved.
                // Show warning msg and return -1 to close IxnoLix.
                if (Fx.isCompleted == false)
                {
                    MessageBox.Show("Fl download timed out");
                    return -1;
                }

                // Catch error and return
                if (Fx.Err)
                {
                    lblLoading.Visible = false;
                    frmErrMsg frm = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    frm.ShowDialog(this);
                    frm.Dispose();

                    return -1;
                }
            }

            return 1;
        }



        /// <summary>
        /// Gets the error text to display for allocated Id values from the messages.xml file
        /// </summary>
        /// <returns></returns>
        private int GetMessagesFromXml()
        {
            // Check messages file exists
            string strMsgFl = AppDomain.CurrentDomain.BaseDirectory + "Messages.XML";

            // The file is looked up next to the executable, not in the data folder, so a missing
            // file points to a broken install.
            if (System.IO.File.Exists(strMsgFl) == false)
            {
                MessageBox.Show("The 'Messages.XML' file cannot be found. Please reinstall the IxnoLix software.");
                return -1;
            }

            // Read in the file.
            string strText = "";

            // Attempt to read the file
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(strMsgFl);
                strText = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = "Error Opening File: " + "<br><br>" + ex.ToString();
                MessageBox.Show("Error while opening 'Messages.XML' file. Go to 'Help > Last Error' to view error message.");
                return -1;
            }

            // Move into a dataset
            DataSet ds = new DataSet();
            System.IO.TextReader tr = new System.IO.StringReader(strText);

            try
            {
                // ReadSchema takes the table layout from the inline schema in the file; a file
                // without a usable schema is reported as corrupted.
                ds.ReadXml(tr, XmlReadMode.ReadSchema);
            }
            catch
            {
                MessageBox.Show("The 'Messages.XML' file is corrupted. Please reinstall the IxnoLix software.");
                return -1;
            }

            //We need to accept changes to be able to change the table values that are loaded from the XML file
            dtMessages = ds.Tables["t_Messages"];
            // AcceptChanges makes the rows as loaded the baseline, so the later translation
            // overwrites are edits against that baseline.
            dtMessages.AcceptChanges();

            // Garbage collection
            ds.Tables.Clear();
            ds.Dispose();

            return 1;
        }

        /// <summary>
        /// Pulls the translated error messages from the t990_Messages database and updates
        /// the local messages data table with the new text
        /// </summary>
        /// <returns></returns>
        private int GetTranslatedmessagesFromDB()
        {
            // Pull message table from DB
            DataTable dtTMsg;

            // Build sql command string
            string strSqlCmnd = "SELECT * FROM t990_Messages ";

            // Build chain accessor object
            Dx.ResetDx();
            Dx.SelStr = strSqlCmnd;
            Dx.DbNo = "Database\\db990";

            // Call get data table
            DBWk.GetDaDtWk();

            // Wait for get data table thread to finish. 
            for (int i = 0; i < 1200; i++)
            {
                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Dx.isCompleted == false)
            {
                MessageBox.Show("Db timed out");
                return -1;
            }

            // Catch error and return
            if (Dx.Err)
            {
                frmErrMsg frm = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            //Build the list from the data 
            dtTMsg = Dx.dt;

            // Update the error messages
            foreach (DataRow row in dtMessages.Rows)
            {
                // Every message is compared with every translation, so the work grows as messages
                // times translations; a message with no match keeps its XML text.
                foreach (DataRow row2 in dtTMsg.Rows)
                {
                    if (row2["MsgId"].ToString() == row["MsgId"].ToString())
                    {
                        // If one MsgId appears more than once among the translations, the last
                        // matching row is the one that stays.
                        row["Text"] = row2["TextTrs"].ToString();
                        // Width and Height are written as strings, so the column types of
                        // t_Messages must accept converted text.
                        row["Width"] = row2["WidthTrs"].ToString();
                        row["Height"] = row2["HeightTrs"].ToString();
                    }
                }
            }

            //Must accept changes for table updates to work
            dtMessages.AcceptChanges();

            //Success
            return 1;
        }

        /// <summary>
        /// Gets the user preferences for IxnoLix start up
        /// </summary>
        /// <returns></returns>
        public int GetPrefsFromDB()
        {
            // Abort if closed
            if (isFormClosed == true)
            {
                return 1;
            }

            // Default settings
            GlobCnst.isShowEmptyFolders = false;
            // These defaults apply whenever a preference row is missing; each row below can only
            // move its flag away from the default.
            GlobCnst.isOkReopen = true; // Yes

            // White , the ARGBx is -1
            GlobCnst.SplashBcgColorArgb = -1;

            // Build sql command string
            string strSqlCmnd = "SELECT * FROM t100_AdminPrefs ";

            // Build chain accessor object
            Dx.ResetDx();
            Dx.SelStr = strSqlCmnd;
            Dx.DbNo = "Database\\db100";

            // Call get data table
            DBWk.GetDaDtWk();

            // Wait for get data table thread to finish. 
            for (int i = 0; i < 1200; i++)
            {
                if (isFormClosed == true)
                {
                    return -1;
                }

                // Put the thread to sleep 100 ms at a time (i.e. $60 seconds max)
                Thread.Sleep(100);
                Application.DoEvents();

                if (Dx.isCompleted == true)
                {
                    break;
                }
            }

            // If the thread put to sleep exceeds $60 seconds get data table thread timed out.
            // If this happens this means there is a data connection issue or otherwise that can't be resolved.
            // Show warning msg and return -1 to close IxnoLix.
            if (Dx.isCompleted == false)
            {
                lblLoading.Visible = false;
                MessageBox.Show("Db timed out");
                return -1;
            }

            // Catch error and return
            if (Dx.Err)
            {
                lblLoading.Visible = false;
                frmErrMsg frm = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frm.ShowDialog(this);
                frm.Dispose();
                return -1;
            }

            // Set the font flname values
            int iFlNo = 0;
            int iFlNo2 = 0;

            // Parse the table
            foreach (DataRow row in Dx.dt.Rows)
            {
                // Determine if we are to show folders on the tree even if folders appear empty
                if (row["PrefName"].ToString() == "ShowEmptyFolders" && (int)row["PrefIntVal1"] == 1)
                {
                    GlobCnst.isShowEmptyFolders = true;
                }

                // Taked to allow or disallow reopening records
                if (row["PrefName"].ToString() == "AllowReopenRecords" && (int)row["PrefIntVal1"] == 0)
                {
                    GlobCnst.isOkReopen = false;
                }

                // Colour preferences for users
                if (row["PrefName"].ToString() == "SplashBcgColor")
                {
                    GlobCnst.SplashBcgColorArgb = (int)row["PrefIntVal1"];
                }

                // User emailer setup
                if (row["PrefName"].ToString() == "SmtpHost")
                {
                    GlobCnst.SmtpHost = row["PrefStrVal1"].ToString();
                }
                if (row["PrefName"].ToString() == "SmtpUser")
                {
                    GlobCnst.SmtpUser = row["PrefStrVal1"].ToString();
                }
                if (row["PrefName"].ToString() == "SmtpPassword")
                {
                    // The stored password is decrypted with the same fixed key that the
                    // local-settings path uses below, so both sources must be encrypted with that
                    // key.
                    GlobCnst.SmtpPassword = Cript.Decrypt(row["PrefStrVal1"].ToString(), "xxx");
                }
                if (row["PrefName"].ToString() == "SmtpFromEmail")
                {
                    GlobCnst.SmtpFromEmail = row["PrefStrVal1"].ToString();
                }
                if (row["PrefName"].ToString() == "SmtpReplyEmail")
                {
                    GlobCnst.SmtpReplyEmail = row["PrefStrVal1"].ToString();
                }
                if (row["PrefName"].ToString() == "SmtpPort")
                {
                    GlobCnst.SmtpPort = (int)row["PrefIntVal1"];
                }
                // Any value other than 1 turns SSL off, and with no row present SmtpEnableSsl
                // keeps whatever value it already had.
                if (row["PrefName"].ToString() == "SmtpEnableSsl" && (int)row["PrefIntVal1"] != 1)
                {
                    GlobCnst.SmtpEnableSsl = false;
                }
                if (row["PrefName"].ToString() == "SmtpIgnoreCertError" && (int)row["PrefIntVal1"] == 1)
                {
                    GlobCnst.SmtpIgnoreCerts = true;
                }
                if (row["PrefName"].ToString() == "SmtpUseDefCreds" && (int)row["PrefIntVal1"] == 1)
                {
                    GlobCnst.SmtpUseDefCreds = true;
                }
                // Get the pdf fonts if any free form exports use pdf
                if (row["PrefName"].ToString() == "PdfFontFlName")
                {
                    GlobCnst.PdfFontNormalFl = row["PrefStrVal1"].ToString();
                    GlobCnst.PdfFontBoldFl = row["PrefStrVal2"].ToString();
                    // The integer values kept with the font names are used only to decide whether
                    // the "loading fonts" label is shown.
                    iFlNo = (int)row["PrefIntVal1"];
                    iFlNo2 = (int)row["PrefIntVal2"];
                }

                // Determines if we should auto allow users to indentify themselves via their domain login
                if (row["PrefName"].ToString() == "DisallowAutoLogin" && (int)row["PrefIntVal1"] == 1)
                {
                    GlobCnst.isDisallowAutoLogin = true;
                }

                // Determines when IxnoLix times out
                if (row["PrefName"].ToString() == "InactiveTimeout" && (int)row["PrefIntVal1"] > 0)
                {
                    GlobCnst.InactiveTimeout = (int)row["PrefIntVal1"];
                }
            }

            // Override setting - use the local emailer setup instead of the admin prefs if so configured
            if (ixnolix.Properties.Settings.Default.SmtpIsUseLocalSetup == true)
            {
                GlobCnst.SmtpHost = ixnolix.Properties.Settings.Default.SmtpHost;
                GlobCnst.SmtpUser = ixnolix.Properties.Settings.Default.SmtpUser;
                GlobCnst.SmtpPassword = Cript.Decrypt(ixnolix.Properties.Settings.Default.SmtpPassword, "xxx");
                GlobCnst.SmtpFromEmail = ixnolix.Properties.Settings.Default.SmtpFromEmail;
                GlobCnst.SmtpReplyEmail = ixnolix.Properties.Settings.Default.SmtpReplyEmail;
                GlobCnst.SmtpPort = ixnolix.Properties.Settings.Default.SmtpPort;
                GlobCnst.SmtpEnableSsl = ixnolix.Properties.Settings.Default.SmtpEnableSsl;
                GlobCnst.SmtpIgnoreCerts = ixnolix.Properties.Settings.Default.SmtpIgnoreCerts;
                GlobCnst.SmtpUseDefCreds = ixnolix.Properties.Settings.Default.SmtpUseDefCreds;
            }

            // No we will download any pdf fonts must be done after the database
            // Set one to check if the fonts already exist
            bool isFontFlExists = false;
            // The download is skipped only when both font files are already in the user data
            // folder.
            if (System.IO.File.Exists(GlobCnst.DirUserData + GlobCnst.PdfFontNormalFl) == true &&
                System.IO.File.Exists(GlobCnst.DirUserData + GlobCnst.PdfFontBoldFl) == true)
            {
                isFontFlExists = true;
            }

            // A name of three characters or fewer counts as no font being set, which also covers
            // empty names when the preference row is absent.
            if (GlobCnst.PdfFontNormalFl.Length > 3 && GlobCnst.PdfFontBoldFl.Length > 3 && isFontFlExists == false)
            {
                // User is informed
                if (iFlNo > 300000 || iFlNo2 > 300000)
                {
                    lblLoadingFonts.Visible = true;
                }
                // The result of the copy is ignored, so a failed font copy still lets
                // GetPrefsFromDB return 1.
                CopyPDFFontsToUserData();
                lblLoadingFonts.Visible = false;
            }

            return 1;
        }

    }
}
