/*
 * Tests the start-up path of frmMainApp: a full StartUp with command-line credentials, frmLogin's
 * hash check, the database version check, the database read/write helpers and the block file that
 * can stop a start. SetDbVersion edits the single version row in db100 so CheckDbVersion can be
 * driven through an older, newer, much newer and missing version. The Dialogs helper collects the
 * ids of the messages shown, and the tests assert those ids. GlobCnst and Permis hold static state
 * that the tests read and sometimes set.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// Deletes the first row of t100_DbVersion when version is null and otherwise writes the
        /// version into it. Returns 1 when TestUtil.Write succeeds and -1 otherwise.
        /// </summary>
        private static int SetDbVersion(string version)
        {
            DataTable dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_DbVersion");
            if (version == null)
                dt.Rows[0].Delete();
            else
                dt.Rows[0]["VersionNo"] = version;
            return TestUtil.Write() ? 1 : -1;
        }

        [Fact]
        public void StartUpOnTheDemoDataLogsTheCommandLineUserIn()
        {
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
            using (frmMainApp main = NewMain("admin", "admin"))
            {
                // StartUp returns 1, logs in the user named in NewMain's credentials, and reads
                // version 4.0 without asking for an upgrade.
                Assert.Equal(1, main.StartUp());
                Assert.Equal("admin", frmMainApp.drUser["LoginName"].ToString());
                Assert.True(Permis.isAdmin);
                Assert.Equal("4.0", GlobCnst.ActualDbVersion);
                Assert.False(GlobCnst.isDbNeedUpgrade);
            }
            using (frmMainApp main = NewMain("user", "user"))
            {
                Assert.Equal(1, main.StartUp());
                // Permis.isAdmin is static and is set again on each start, so the second user
                // clears it.
                Assert.False(Permis.isAdmin);
            }
            }
        }

        [Fact]
        public void LoginAcceptsTheRightHashOnlyForAnActiveUser()
        {
            // Empty credentials keep the form from logging anyone in, so Login can be called
            // directly.
            using (frmMainApp main = NewMain("", ""))
            using (frmLogin login = new frmLogin { myMainAppForm = main })
            {
                // Login looks users up in the static frmMainApp.dtUsers, which has to be filled
                // first.
                frmMainApp.dtUsers = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users");
                Assert.Equal(1, login.Login("admin", Hash("admin"), false));
                // Only the exact hash of the stored password passes; the hash of "Admin" differs
                // from that of "admin".
                Assert.Equal(0, login.Login("admin", Hash("Admin"), false));
                Assert.Equal(0, login.Login("nobody", Hash("admin"), false));

                DataRow user = frmMainApp.dtUsers.Select("LoginName = 'user'")[0];
                user["IsStatusActive"] = 0;
                // A correct hash is refused while the user is inactive or deleted; it passes only
                // when IsStatusActive is 1 and IsDeleted is 0.
                Assert.Equal(0, login.Login("user", Hash("user"), false));
                user["IsStatusActive"] = 1;
                user["IsDeleted"] = 1;
                Assert.Equal(0, login.Login("user", Hash("user"), false));
                user["IsDeleted"] = 0;
                Assert.Equal(1, login.Login("user", Hash("user"), false));
            }
        }

        [Fact]
        public void CheckDbVersionAsksForUpgradeOrStops()
        {
            using (frmMainApp main = NewMain("admin", "admin"))
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                Assert.Equal(1, SetDbVersion("3.1"));
                // Version 3.1 is accepted (return 1) but sets isDbNeedUpgrade.
                Assert.Equal(1, main.CheckDbVersion());
                Assert.True(GlobCnst.isDbNeedUpgrade);

                // The flag is cleared by hand so the next assert reflects only the 4.1 check.
                GlobCnst.isDbNeedUpgrade = false;
                Assert.Equal(1, SetDbVersion("4.1"));
                Assert.Equal(1, main.CheckDbVersion());
                Assert.False(GlobCnst.isDbNeedUpgrade);
                // Neither of these two versions showed a message.
                Assert.Empty(d.Ids);

                Assert.Equal(1, SetDbVersion("5.0"));
                // Version 5.0 and a missing version row both return -1, each with one message, in
                // that order.
                Assert.Equal(-1, main.CheckDbVersion());
                Assert.Equal(1, SetDbVersion(null));
                Assert.Equal(-1, main.CheckDbVersion());
                // When the version row is gone, ActualDbVersion reports "2.1".
                Assert.Equal("2.1", GlobCnst.ActualDbVersion);
                Assert.Equal(new[] { "1490", "1637" }, d.Ids.ToArray());
            }
        }

        [Fact]
        public void DatabaseJobsReadWriteBackAndReportAMissingFile()
        {
            using (frmMainApp main = NewMain("admin", "admin"))
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                DataTable dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Test");
                int before = dt.Rows.Count;
                DataRow dr = dt.NewRow();
                dr["TestKey"] = 4711;
                dr["Test"] = "round trip";
                dt.Rows.Add(dr);
                Assert.True(TestUtil.Write());
                // Write accepts the changes, so the new row is Unchanged afterwards.
                Assert.Equal(DataRowState.Unchanged, dr.RowState);
                dt = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Test");
                Assert.Equal(before + 1, dt.Rows.Count);
                Assert.Equal("round trip", dt.Select("TestKey = 4711")[0]["Test"].ToString());

                // Reading a table that does not exist returns null and leaves the message id in
                // Dx.mid.
                Assert.Null(TestUtil.Read("Database\\db100", "SELECT * FROM t100_NoSuchTable"));
                Assert.Equal("1013", Dx.mid);
                Assert.Equal(1, main.testDatabase());

                File.Delete(L(GlobCnst.DirDataBas) + "db100.vdb3");
                // Once the file is deleted, testDatabase returns -1, stores the VistaDB exception
                // text in LastError and does not create the file again.
                Assert.Equal(-1, main.testDatabase());
                Assert.Contains("VistaDB.Diagnostic.VistaDBException: Could not find file", GlobCnst.LastError);
                Assert.False(File.Exists(L(GlobCnst.DirDataBas) + "db100.vdb3"));
                Assert.Equal(new[] { "1666" }, d.Ids.ToArray());
            }
        }

        [Fact]
        public void AFreshBlockFileStopsTheStartAndAnOldOneIsDeleted()
        {
            using (frmMainApp main = NewMain("admin", "admin"))
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                string block = L(GlobCnst.DirDataBas) + "BlockDb.txt";
                // Without a block file the start is allowed.
                Assert.Equal(1, TestUtil.Call(main, "ReadDbBlockFile"));

                File.WriteAllText(block, DateTime.Now.AddMinutes(-5).ToString());
                // A block file written five minutes ago stops the start with one message and is
                // left in place.
                Assert.Equal(-1, TestUtil.Call(main, "ReadDbBlockFile"));
                Assert.True(File.Exists(block));
                Assert.Equal(new[] { "1489" }, d.Ids.ToArray());

                // a day and some minutes old: the minutes part alone is under 30
                File.WriteAllText(block, DateTime.Now.AddDays(-1).AddMinutes(-5).ToString());
                // The older file lets the start go on and is deleted.
                Assert.Equal(1, TestUtil.Call(main, "ReadDbBlockFile"));
                Assert.False(File.Exists(block));
            }
        }
    }
}
