using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VistaDB.Provider;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class UpgradeTests
    {
        /// <summary>
        /// Every database that gets the 3.x Attach and Labels tables. 110 is left out because its
        /// file is deleted below.
        /// </summary>
        private static readonly int[] DbNos3x = { 100, 120, 130, 140, 150, 160, 170, 180, 190, 200 };

        private static void Exec(string dbNo, string sql)
        {
            // Example: "Database\\db100" gives DataRootPath + "Database\\db100.vdb3".
            string con = "Data Source=" + GlobCnst.DataRootPath + dbNo + ".vdb3";
            // Runs DDL straight on the file, outside TestUtil.Read/Write.
            new VistaDBCommand(sql, new VistaDBConnection(con)).ExecuteNonQuery();
        }

        private static void AddRow(DataTable dt, params object[] values)
        {
            DataRow dr = dt.NewRow();
            // Values fill the columns by position, so their order must match the table.
            for (int i = 0; i < values.Length; i++)
                dr[i] = values[i];
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// A small 3.x data folder made from the demo data: t100_Users with the 3.x columns only,
        /// version "3.0", no db110, and in every database of the isSystem90 list the 3.x tables
        /// tNNN_Attach and tNNN_Labels (the shapes frmUpgrdDb_30_40.Steps.cs reads); db130 holds two
        /// attachments and a caption, db100 a caption. The labels databases are the empty 4.0 ones.
        /// </summary>
        private static frmMainApp NewMain3x()
        {
            frmMainApp main = new frmMainApp();
            TestUtil.FreshData();
            // Rebuilt with the 3.x columns only, so the upgrade has to add the 4.0 ones.
            // IsStatusActive and SignatPswd are checked later.
            Exec("Database\\db100", "DROP TABLE t100_Users");
            Exec("Database\\db100", "CREATE TABLE t100_Users (UserKey INT PRIMARY KEY, LoginName NVARCHAR(50), " +
                "Pswd NVARCHAR(50), FullName NVARCHAR(100), Status INT, IsAdmin INT)");
            DataTable dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users");
            AddRow(dt, 1, "admin", Hash("admin"), "Administrator", 1, 1);
            AddRow(dt, 2, "user", Hash("user"), "Demo User", 1, 0);
            // Status 0. After the upgrade this user's login returns 0.
            AddRow(dt, 3, "old", Hash("old"), "Former User", 0, 0);
            Assert.True(TestUtil.Write());
            dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_DbVersion");
            dt.Rows[0]["VersionNo"] = "3.0";
            Assert.True(TestUtil.Write());
            foreach (int no in DbNos3x)
            {
                Exec("Database\\db" + no, "CREATE TABLE t" + no + "_Attach (AttachKey INT PRIMARY KEY, ItemKey INT, " +
                    "FileName NVARCHAR(255), FileExt NVARCHAR(20), FileSize INT)");
                Exec("Database\\db" + no, "CREATE TABLE t" + no + "_Labels (LabelKey INT PRIMARY KEY, FormName NVARCHAR(100), " +
                    "SqNo INT, Txt NVARCHAR(255))");
            }
            dt = TestUtil.Read("Database\\db130", "SELECT * FROM t130_Attach");
            AddRow(dt, 5001, 1, "report", ".pdf", 1200);
            AddRow(dt, 5002, 2, "photo", ".png", 3400);
            Assert.True(TestUtil.Write());
            dt = TestUtil.Read("Database\\db130", "SELECT * FROM t130_Labels");
            AddRow(dt, 1, "frm130aModule", 3, "Actions");
            Assert.True(TestUtil.Write());
            dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Labels");
            AddRow(dt, 1, "frmLogin", 2, "Sign in");
            Assert.True(TestUtil.Write());
            // A 3.x folder has no db110. The upgrade must create it to receive the attachments.
            File.Delete(Db("db110.vdb3"));

            // The static globals are set to match the 3.0 data, because they carry over between
            // tests.
            GlobCnst.ActualDbVersion = "3.0";
            GlobCnst.isDbNeedUpgrade = true;
            GlobCnst.isLodngBar = false;
            Permis.isAuthenticated = false;
            return main;
        }

        private static string Db(string file)
        {
            return L(GlobCnst.DirDataBas + file);
        }

        private static string Lbl(string file)
        {
            return L(GlobCnst.DataRootPath + "LabelsDb/" + file);
        }

        /// <summary>
        /// Shows the form beside the main window, clicks Upgrade and pumps until the form has
        /// closed or stays open with Close enabled (a failed check or step).
        /// </summary>
        private static frmUpgrdDb_30_40 RunUpgrade(frmMainApp main)
        {
            return RunUpgrade(main, null);
        }

        private static frmUpgrdDb_30_40 RunUpgrade(frmMainApp main, FormClosingEventHandler closing)
        {
            frmUpgrdDb_30_40 frm = new frmUpgrdDb_30_40();
            frm.MyModuleForm = main;
            if (closing != null)
                frm.FormClosing += closing;
            frm.Show(main);
            TestUtil.Call(frm, "btnUpgrade_Click", frm, EventArgs.Empty);
            // Success closes the form itself, and a failure leaves it open with Close enabled. The
            // long limit covers a run over every database.
            Pump(() => !frm.Visible || Field<Button>(frm, "btnClose").Enabled, 180000);
            return frm;
        }

        [Fact]
        public void UpgradeOfA3xFolderMovesUsersAttachmentsCaptionsAndVersion()
        {
            using (frmMainApp main = NewMain3x())
            using (frmLogin login = new frmLogin { myMainAppForm = main })
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (Timer t = new Timer { Interval = 50 })
            {
                // StartUp logs the administrator in against the 3.x users and opens the upgrade,
                // which is run; the step pictures are read as the form closes itself
                string notOk = null;
                frmUpgrdDb_30_40 frm = null;
                // StartUp does not return while the upgrade form is open. The timer runs inside
                // that message loop, finds the form and clicks Upgrade.
                t.Tick += delegate
                {
                    foreach (Form o in Application.OpenForms)
                    {
                        // Only the first visible upgrade form is hooked, and only once.
                        if (frm != null || !(o is frmUpgrdDb_30_40) || !o.Visible)
                            continue;
                        frm = (frmUpgrdDb_30_40)o;
                        // The pictures are read in FormClosing, while the form that closes itself
                        // on success still holds them.
                        frm.FormClosing += delegate (object sender, FormClosingEventArgs e)
                        {
                            notOk = "";
                            foreach (string pic in new[] { "picTst100", "picTst110", "picTst120", "picTst130", "picTst140", "picTst150",
                                "picTst160", "picTst170", "picTst180", "picTst190", "picTst200", "picTst210", "picTst220", "picTst230",
                                "picTst240", "picTst250", "picTst260", "picTst270" })
                            {
                                Image img = Field<PictureBox>(sender, pic).Image;
                                // A step passes only if its picture shows TestOk. A null image,
                                // for a step never reached, also counts as failed.
                                if (img == null || !TestUtil.SameImage(Properties.Resources.TestOk, img))
                                    notOk += pic + " ";
                            }
                        };
                        TestUtil.Call(frm, "btnUpgrade_Click", frm, EventArgs.Empty);
                        return;
                    }
                };
                t.Start();
                GlobCnst.CmdLineArgsUsername = "admin";
                GlobCnst.CmdLineArgsPassword = "admin";
                Assert.Equal(1, main.StartUp());
                t.Stop();
                // Exactly one dialog is shown across the log-in and the whole upgrade.
                Assert.Equal(new[] { "1439" }, d.Ids.ToArray());
                Assert.False(frm.Visible);
                Assert.Equal("", notOk);
                Assert.False(GlobCnst.isDbNeedUpgrade);
                // No lock file is left in either folder after success.
                Assert.False(File.Exists(Db("BlockDb.txt")));
                Assert.False(File.Exists(Lbl("BlockDb.txt")));

                // the same session goes on with the logged-in user: E-Signature Password saves one
                frmNewSignatPswd sig = new frmNewSignatPswd();
                sig.Show(main);
                PumpFor(100);
                Field<TextBox>(sig, "txtLoginName").Text = "admin";
                Field<TextBox>(sig, "txtLoginPassword").Text = "admin";
                Field<TextBox>(sig, "txtEsignName").Text = "Admin Signature";
                Field<TextBox>(sig, "txtEsignPassword").Text = "Signat#2024";
                Field<TextBox>(sig, "txtRepeatPswd").Text = "Signat#2024";
                TestUtil.Call(sig, "btnOk_Click", null, EventArgs.Empty);
                PumpFor(100);
                Assert.False(sig.Visible);
                sig.Dispose();
                // The 3.x users table had no SignatPswd column, so this read also shows the
                // upgrade added it.
                Assert.Equal(Hash("Signat#2024"), TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users").Select("UserKey = 1")[0]["SignatPswd"].ToString());

                // version 4.0, and the users log in through the 4.0 columns
                Assert.Equal(1, main.CheckDbVersion());
                Assert.Equal("4.0", GlobCnst.ActualDbVersion);
                Assert.False(GlobCnst.isDbNeedUpgrade);
                // Login is given the users table refilled from the upgraded database.
                frmMainApp.dtUsers = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users");
                Assert.Equal(1, login.Login("admin", Hash("admin"), false));
                Assert.Equal(1, GlobCnst.LogInUserKey);
                Assert.True(Permis.isAdmin);
                Assert.Equal(0, main.flagUserChangePassword);
                Assert.Equal(1, login.Login("user", Hash("user"), false));
                Assert.False(Permis.isAdmin);
                // The former user, with status 0, is refused.
                Assert.Equal(0, login.Login("old", Hash("old"), false));

                // attachments in db110, captions in LabelsDb
                DataTable dt = TestUtil.Read("Database\\db110", "SELECT * FROM t110_Attach ORDER BY AttachKey");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(5001, (int)dt.Rows[0]["AttachKey"]);
                // ModuleNo records the database the row came from. AttachKey and ItemKey are kept
                // as they were.
                Assert.Equal(130, (int)dt.Rows[0]["ModuleNo"]);
                Assert.Equal(1, (int)dt.Rows[0]["ItemKey"]);
                Assert.Equal("report", dt.Rows[0]["FileName"].ToString());
                Assert.Equal(".png", dt.Rows[1]["FileExt"].ToString());
                Assert.Equal(3400, (int)dt.Rows[1]["FileSize"]);
                dt = TestUtil.Read("LabelsDb\\db130Lbls", "SELECT * FROM t130_Labels");
                Assert.Single(dt.Rows);
                // Captions move into LabelsDb with their module number added.
                Assert.Equal(130, (int)dt.Rows[0]["ModuleNo"]);
                Assert.Equal("frm130aModule", dt.Rows[0]["FormName"].ToString());
                Assert.Equal(3, (int)dt.Rows[0]["SqNo"]);
                Assert.Equal("Actions", dt.Rows[0]["Txt"].ToString());
                dt = TestUtil.Read("LabelsDb\\db100Lbls", "SELECT * FROM t100_Labels");
                Assert.Equal("Sign in", dt.Rows[0]["Txt"].ToString());

                // the program starts normally next time
                GlobCnst.CmdLineArgsUsername = "admin";
                GlobCnst.CmdLineArgsPassword = "admin";
                Assert.Equal(1, main.StartUp());
                Assert.Equal("admin", frmMainApp.drUser["LoginName"].ToString());
                // A second StartUp adds no dialog, so the upgrade is not offered again.
                Assert.Equal(new[] { "1439" }, d.Ids.ToArray());
            }
        }

        [Fact]
        public void AFailedCheckOrStepLeavesNoLockAndCloseEnabled()
        {
            using (frmMainApp main = NewMain3x())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                // a database that another program holds open
                using (VistaDBConnection hold = new VistaDBConnection("Data Source=" + GlobCnst.DirDataBas + "db150.vdb3;Open Mode=ExclusiveReadWrite"))
                {
                    hold.Open();
                    frmUpgrdDb_30_40 frm = RunUpgrade(main);
                    Assert.Equal(new[] { "1441" }, d.Ids.ToArray());
                    Assert.True(frm.Visible);
                    Assert.True(Field<Button>(frm, "btnClose").Enabled);
                    Assert.True(TestUtil.SameImage(Properties.Resources.TestFail, Field<PictureBox>(frm, "picTst100").Image));
                    frm.Close();
                }
                // A failed check leaves no lock file and keeps the upgrade pending.
                Assert.False(File.Exists(Db("BlockDb.txt")));
                Assert.False(File.Exists(Lbl("BlockDb.txt")));
                Assert.True(GlobCnst.isDbNeedUpgrade);

                // a missing database
                File.Move(Db("db170.vdb3"), Db("db170.bak"));
                d.Ids.Clear();
                frmUpgrdDb_30_40 frm2 = RunUpgrade(main);
                Assert.Equal(new[] { "1438" }, d.Ids.ToArray());
                Assert.True(Field<Button>(frm2, "btnClose").Enabled);
                Assert.False(File.Exists(Db("BlockDb.txt")));
                Assert.False(File.Exists(Lbl("BlockDb.txt")));
                frm2.Close();
                File.Move(Db("db170.bak"), Db("db170.vdb3"));

                // a step that fails (db140 lacks its 3.x attachment table): the Database folder is restored
                Exec("Database\\db140", "DROP TABLE t140_Attach");
                d.Ids.Clear();
                frmUpgrdDb_30_40 frm3 = RunUpgrade(main);
                Assert.Equal(new[] { "1013" }, d.Ids.ToArray());
                Assert.True(TestUtil.SameImage(Properties.Resources.TestOk, Field<PictureBox>(frm3, "picTst130").Image));
                Assert.True(TestUtil.SameImage(Properties.Resources.TestFail, Field<PictureBox>(frm3, "picTst140").Image));
                Assert.True(Field<Button>(frm3, "btnClose").Enabled);
                Assert.False(File.Exists(Db("BlockDb.txt")));
                Assert.False(File.Exists(Lbl("BlockDb.txt")));
                Assert.True(GlobCnst.isDbNeedUpgrade);
                // Version 3.0 and no IsStatusActive column: the Database folder is back in its 3.x
                // state.
                Assert.Equal("3.0", TestUtil.Read("Database\\db100", "SELECT * FROM t100_DbVersion").Rows[0]["VersionNo"].ToString());
                Assert.False(TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users").Columns.Contains("IsStatusActive"));
                frm3.Close();
                // With no lock file left, ReadDbBlockFile returns 1.
                Assert.Equal(1, TestUtil.Call(main, "ReadDbBlockFile"));
            }
        }
    }
}
