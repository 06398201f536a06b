/*
 * UI tests that drive the program's dialogs directly: the e-signature password dialog, the
 * message-centre alert, the licence status and trial date forms, and the pair of SQL connection
 * string dialogs. Each test shows real forms, fills controls and invokes private handlers through
 * TestUtil reflection helpers, then checks controls, the demo databases and static state. Message
 * ids raised by the program are collected in order by TestUtil.Dialogs, so assertions compare
 * whole id sequences. GlobCnst, Lic and Permis statics are shared between tests, so the tests that
 * change security preferences, licence values or the stored connection string put them back in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ixnolix.Tests
{
    /// <summary>
    /// Every test needs a Windows Forms message loop on the test thread; after a form is shown,
    /// TestUtil.PumpFor lets queued window messages be handled before controls are read.
    /// </summary>
    public class DialogsTests
    {
        /// <summary>
        /// Closes the message-centre alert that StartUp shows and keeps the lines it listed.
        /// </summary>
        private sealed class AlertCatcher : IDisposable
        {
            /// <summary>
            /// Holds one entry per alert caught, each with that alert's visible lines as "Top:Text"
            /// strings in lb1 to lb4 order. Tests count the entries to tell whether an alert
            /// appeared at all.
            /// </summary>
            public List<List<string>> Shown = new List<List<string>>();
            /// <summary>
            /// This is a Windows Forms timer, so its ticks run on the thread that created it and
            /// only while that thread pumps messages, which is when an alert opened during StartUp
            /// can be on screen.
            /// </summary>
            private Timer timer = new Timer();

            public AlertCatcher()
            {
                // Polling every 50 ms means an alert is closed soon after it appears, so it does
                // not hold the test up.
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // Application.OpenForms changes when a form closes, so the loop walks a copy;
                    // enumerating the live collection while closing a form would throw.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        // Only alerts that are shown are recorded; any other open form, or an
                        // alert that is not visible, is left alone.
                        if (!(f is frmMsgCenterAlert) || !f.Visible)
                            continue;
                        // The lines are read before Close, while the form and its text boxes are
                        // still live.
                        Shown.Add(VisibleLines(f));
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopping the timer before it is released means no further alert is caught or
                // closed once the catcher's scope ends.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Returns each visible line box of an alert as "Top:Text", so callers can check both the
        /// wording and where the line sits. Hidden boxes are left out, which is how collapsed lines
        /// appear as absent entries.
        /// </summary>
        private static List<string> VisibleLines(Form alert)
        {
            List<string> lines = new List<string>();
            foreach (string name in new[] { "lb1", "lb2", "lb3", "lb4" })
            {
                TextBox lb = TestUtil.Field<TextBox>(alert, name);
                // Top is kept with the text because the alert moves the remaining lines upward;
                // for example, a lone corrective-action line is expected at lb1's Top.
                if (lb.Visible)
                    lines.Add(lb.Top + ":" + lb.Text);
            }
            return lines;
        }

        /// <summary>Starts the program on fresh demo data with the command-line login.</summary>
        private static frmMainApp StartAs(string user, string pwd)
        {
            frmMainApp main = TestUtil.NewMain(user, pwd);
            // The tests treat a return of 1 as a completed start-up; any other value stops the
            // test here before any dialog is opened.
            Assert.Equal(1, main.StartUp());
            return main;
        }

        /// <summary>
        /// Sets the three password preferences back to complexity off, no minimum length and no
        /// history, which is the state the other tests assume. It is called from finally blocks so
        /// that a failed assertion cannot leave stricter rules in place for later tests.
        /// </summary>
        private static void ResetSecurityPrefs()
        {
            GlobCnst.isComplexPassWdRequired = false;
            GlobCnst.MinPassWdLength = 0;
            GlobCnst.PassWdHistoryPassesSaved = 0;
        }

        /// <summary>
        /// Shows the dialog modelessly with the main window as owner, so the test thread keeps
        /// control, then pumps for 100 ms before the fields are filled.
        /// </summary>
        private static frmNewSignatPswd OpenSignat(Form owner)
        {
            frmNewSignatPswd frm = new frmNewSignatPswd();
            frm.Show(owner);
            TestUtil.PumpFor(100);
            return frm;
        }

        /// <summary>
        /// Fills the five inputs by field name: the login name and its password, then the signature
        /// name, the signature password and its repeat. It never clicks a button, so each caller
        /// decides whether to use btnOk_Click, btnApply_Click or ValidatePass.
        /// </summary>
        private static void Type(frmNewSignatPswd frm, string login, string loginPwd, string name, string pwd, string repeat)
        {
            TestUtil.Field<TextBox>(frm, "txtLoginName").Text = login;
            TestUtil.Field<TextBox>(frm, "txtLoginPassword").Text = loginPwd;
            TestUtil.Field<TextBox>(frm, "txtEsignName").Text = name;
            TestUtil.Field<TextBox>(frm, "txtEsignPassword").Text = pwd;
            TestUtil.Field<TextBox>(frm, "txtRepeatPswd").Text = repeat;
        }

        /// <summary>
        /// Tightens the rules to complexity on, a minimum length of 8 and three remembered
        /// passwords. It then walks through one refusal, one save and one refused repeat.
        /// </summary>
        [Fact]
        public void ESignatureIsSavedAndAWeakOrRepeatedPasswordIsRefused()
        {
            using (AlertCatcher alerts = new AlertCatcher())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (frmMainApp main = StartAs("admin", "admin"))
            {
                try
                {
                    GlobCnst.isComplexPassWdRequired = true;
                    GlobCnst.MinPassWdLength = 8;
                    GlobCnst.PassWdHistoryPassesSaved = 3;

                    frmNewSignatPswd frm = OpenSignat(main);
                    // Seven characters is one below the minimum of 8, so Ok is refused with id
                    // 1367 and the dialog stays open.
                    Type(frm, "admin", "admin", "Admin Signature", "short#1", "short#1");
                    TestUtil.Call(frm, "btnOk_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1367" }, d.Ids.ToArray());
                    Assert.True(frm.Visible);

                    // Eleven characters containing letters, digits and '#' meets every rule, so Ok
                    // saves and hides the dialog.
                    Type(frm, "admin", "admin", "Admin Signature", "Signat#2024", "Signat#2024");
                    TestUtil.Call(frm, "btnOk_Click", null, EventArgs.Empty);
                    TestUtil.PumpFor(100);
                    Assert.False(frm.Visible);
                    // The hidden dialog is disposed by the test; the repeat attempt below opens a
                    // new one.
                    frm.Dispose();

                    // Row UserKey 1 holds the admin's signature. The name, hash and change date
                    // are checked on disk, and the same hash in frmMainApp.drUser shows that the
                    // in-memory user row was updated too.
                    DataRow user = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Users").Select("UserKey = 1")[0];
                    Assert.Equal("Admin Signature", user["SignatLogin"].ToString());
                    Assert.Equal(TestUtil.Hash("Signat#2024"), user["SignatPswd"].ToString());
                    Assert.Equal(DateTime.Today, ((DateTime)user["SignatPswdChangeDate"]).Date);
                    Assert.Equal(TestUtil.Hash("Signat#2024"), frmMainApp.drUser["SignatPswd"].ToString());
                    Assert.True(Permis.isSignatPswdOk);
                    // The new password's hash is also written to the history table, and that is
                    // what makes the next attempt fail.
                    DataTable old = TestUtil.Read("Database\\db100", "SELECT * FROM t100_OldPasswords");
                    Assert.Equal(TestUtil.Hash("Signat#2024"), old.Select("UserKey = 1")[0]["Pswd"].ToString());

                    // the same password again is in the history
                    frm = OpenSignat(main);
                    Type(frm, "admin", "admin", "Admin Signature", "Signat#2024", "Signat#2024");
                    // Ids accumulate across this test, so 1373 is the only new entry. The history
                    // check refuses the repeated password even though it passes every complexity
                    // rule.
                    TestUtil.Call(frm, "btnOk_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1367", "1373" }, d.Ids.ToArray());
                    Assert.True(frm.Visible);
                    frm.Close();
                    frm.Dispose();
                }
                finally
                {
                    ResetSecurityPrefs();
                }
            }
        }

        /// <summary>
        /// Calls ValidatePass directly, so nothing is saved, and maps each set of inputs to the ids
        /// it raised.
        /// </summary>
        [Fact]
        public void PasswordComplexityAndLoginChecks()
        {
            using (AlertCatcher alerts = new AlertCatcher())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (frmMainApp main = StartAs("admin", "admin"))
            {
                try
                {
                    frmNewSignatPswd frm = OpenSignat(main);
                    // The helper clears the recorded ids before each call, so every expected
                    // string lists only that call's ids. A return value of 1 becomes "ok".
                    Func<string, string, string, string, string, object> check = (login, loginPwd, name, pwd, repeat) =>
                    {
                        Type(frm, login, loginPwd, name, pwd, repeat);
                        d.Ids.Clear();
                        int ret = (int)TestUtil.Call(frm, "ValidatePass");
                        return ret == 1 ? "ok" : string.Join(",", d.Ids);
                    };

                    // without the complexity preference any password of 2 or more characters will do
                    Assert.Equal("ok", check("admin", "admin", "Sig", "ab", "ab"));
                    // Each case below breaks one input of the valid baseline above, and each
                    // raises exactly one id. In order they use a one-character signature name, a
                    // one-character password, a repeat that differs, an empty login, an empty
                    // login password, a wrong login password, and a login name other than the
                    // signed-in user.
                    Assert.Equal("1433", check("admin", "admin", "S", "ab", "ab"));
                    Assert.Equal("1434", check("admin", "admin", "Sig", "a", "a"));
                    Assert.Equal("1435", check("admin", "admin", "Sig", "ab", "ac"));
                    Assert.Equal("1429", check("", "admin", "Sig", "ab", "ab"));
                    Assert.Equal("1430", check("admin", "", "Sig", "ab", "ab"));
                    Assert.Equal("1431", check("admin", "wrong", "Sig", "ab", "ab"));
                    Assert.Equal("1432", check("someone", "admin", "Sig", "ab", "ab"));

                    // With complexity on and a minimum of 8, a 4-character password fails on
                    // length. Passwords of 8 or more characters that lack letters, digits or a
                    // special character each raise a different id, and only the one with all three
                    // passes.
                    GlobCnst.isComplexPassWdRequired = true;
                    GlobCnst.MinPassWdLength = 8;
                    Assert.Equal("1367", check("admin", "admin", "Sig", "ab#1", "ab#1"));
                    Assert.Equal("1368", check("admin", "admin", "Sig", "1234#5678", "1234#5678"));
                    Assert.Equal("1369", check("admin", "admin", "Sig", "abcd#efgh", "abcd#efgh"));
                    Assert.Equal("1370", check("admin", "admin", "Sig", "abcd1234", "abcd1234"));
                    Assert.Equal("ok", check("admin", "admin", "Sig", "abcd#1234", "abcd#1234"));
                    frm.Close();
                    frm.Dispose();
                }
                finally
                {
                    ResetSecurityPrefs();
                }
            }
        }

        /// <summary>
        /// Checks how many old passwords are kept when PassWdHistoryPassesSaved is 2, and which of
        /// them block reuse.
        /// </summary>
        [Fact]
        public void PasswordHistoryKeepsTheLatestPasswords()
        {
            using (AlertCatcher alerts = new AlertCatcher())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (frmMainApp main = StartAs("admin", "admin"))
            {
                try
                {
                    GlobCnst.PassWdHistoryPassesSaved = 2;
                    foreach (string pwd in new[] { "first", "second", "third", "fourth" })
                    {
                        frmNewSignatPswd frm = OpenSignat(main);
                        Type(frm, "admin", "admin", "Sig", pwd, pwd);
                        // Each save goes through Apply rather than Ok, so the test closes and
                        // disposes the dialog itself on every round.
                        TestUtil.Call(frm, "btnApply_Click", null, EventArgs.Empty);
                        frm.Close();
                        frm.Dispose();
                        // history keys are seconds, so each new one is larger
                        System.Threading.Thread.Sleep(1100);
                    }
                    // An empty id list shows that none of the four saves was refused, since
                    // complexity is off after the reset.
                    Assert.Empty(d.Ids);
                    // Trace: the first and second saves add their rows. The third save reads first
                    // and second, keeps both and adds third. The fourth reads three rows, keeps
                    // the latest two (second and third) and adds fourth, so first is dropped.
                    DataTable old = TestUtil.Read("Database\\db100", "SELECT * FROM t100_OldPasswords");
                    // each save keeps the latest two it read and adds the new one; keys grow
                    Assert.Equal(new[] { TestUtil.Hash("second"), TestUtil.Hash("third"), TestUtil.Hash("fourth") },
                        old.Select("UserKey = 1", "OldPswdKey").Select(r => r["Pswd"].ToString()).ToArray());

                    // the two latest are refused, the one before them may be used again
                    frmNewSignatPswd f2 = OpenSignat(main);
                    // ValidatePass runs three times without clearing the ids. Only fourth and
                    // third add 1373, so second, which is no longer among the latest two, is
                    // accepted even though its row is still stored.
                    foreach (string pwd in new[] { "fourth", "third", "second" })
                    {
                        Type(f2, "admin", "admin", "Sig", pwd, pwd);
                        TestUtil.Call(f2, "ValidatePass");
                    }
                    Assert.Equal(new[] { "1373", "1373" }, d.Ids.ToArray());

                    // a second Apply in the same window keeps the first one's password in the history
                    foreach (string pwd in new[] { "fifth", "sixth" })
                    {
                        // f2 stays open across both Applies; the sleep puts the two new history
                        // keys in different seconds.
                        Type(f2, "admin", "admin", "Sig", pwd, pwd);
                        TestUtil.Call(f2, "btnApply_Click", null, EventArgs.Empty);
                        System.Threading.Thread.Sleep(1100);
                    }
                    // After fifth and sixth are saved, fifth is one of the latest two, so it adds
                    // a third 1373; the Applies themselves added no ids.
                    Type(f2, "admin", "admin", "Sig", "fifth", "fifth");
                    TestUtil.Call(f2, "ValidatePass");
                    Assert.Equal(new[] { "1373", "1373", "1373" }, d.Ids.ToArray());
                    f2.Close();
                    f2.Dispose();
                }
                finally
                {
                    ResetSecurityPrefs();
                }
            }
        }

        /// <summary>
        /// Builds three alerts from counts alone, without a login. It compares their line boxes,
        /// heights and button positions against the alert that has all four counts.
        /// </summary>
        [Fact]
        public void TheAlertListsOnlyTheNonZeroLinesAndCollapsesTheRest()
        {
            // Clearing the admin flag and the cached main labels gives every alert below the same
            // starting state before it is constructed.
            Permis.isAdmin = false;
            frmMainApp.dtMainLabels = null;
            // From the expected texts, the first constructor argument appears as new messages, the
            // second as open tasks, the third as overdue corrective actions and the fourth as
            // revision approvals, and approvals are listed first.
            using (frmMsgCenterAlert all = new frmMsgCenterAlert(3, 2, 4, 1))
            using (frmMsgCenterAlert some = new frmMsgCenterAlert(0, 2, 0, 1))
            using (frmMsgCenterAlert last = new frmMsgCenterAlert(0, 0, 5, 0))
            {
                all.Show();
                some.Show();
                last.Show();
                TestUtil.PumpFor(100);
                int t1 = TestUtil.Field<TextBox>(all, "lb1").Top, t2 = TestUtil.Field<TextBox>(all, "lb2").Top;
                int t3 = TestUtil.Field<TextBox>(all, "lb3").Top, t4 = TestUtil.Field<TextBox>(all, "lb4").Top;
                // pitch is the vertical step between two line boxes; each hidden line is expected
                // to shorten the alert by one pitch.
                int pitch = t2 - t1;
                Assert.Equal(new[] { t1 + ":Revision approvals waiting for you (1)", t2 + ":Open tasks (2)", t3 + ":New messages (3)",
                    t4 + ":Corrective actions past their due date (4)" }, VisibleLines(all).ToArray());

                Assert.Equal(new[] { t1 + ":Revision approvals waiting for you (1)", t2 + ":Open tasks (2)" }, VisibleLines(some).ToArray());
                // Two zero counts hide two lines, so the height drops by 2 pitches. lbBl2 staying
                // visible while lbBl3 is hidden shows that the lbBl labels follow the number of
                // lines shown.
                Assert.Equal(all.Height - 2 * pitch, some.Height);
                Assert.True(TestUtil.Field<Label>(some, "lbBl2").Visible);
                Assert.False(TestUtil.Field<Label>(some, "lbBl3").Visible);

                // the one line left moves up into the first slot
                Assert.Equal(new[] { t1 + ":Corrective actions past their due date (5)" }, VisibleLines(last).ToArray());
                // Three zero counts leave one line, in lb1's slot, so the height drops by 3
                // pitches and only lbBl1 stays visible.
                Assert.Equal(all.Height - 3 * pitch, last.Height);
                Assert.True(TestUtil.Field<Label>(last, "lbBl1").Visible);
                Assert.False(TestUtil.Field<Label>(last, "lbBl2").Visible);
                // the question and the buttons move up with the bottom edge
                Assert.Equal(all.ClientSize.Height - TestUtil.Field<Button>(all, "btnYes").Top,
                    last.ClientSize.Height - TestUtil.Field<Button>(last, "btnYes").Top);

                // The handlers are called directly: btnYes sets isYesClicked, and after btnNo it
                // is false.
                TestUtil.Call(some, "btnYes_Click", null, EventArgs.Empty);
                Assert.True(some.isYesClicked);
                TestUtil.Call(last, "btnNo_Click", null, EventArgs.Empty);
                Assert.False(last.isYesClicked);
            }
        }

        /// <summary>
        /// Seeds tasks, plus corrective actions and approvals when their databases exist, then logs
        /// in through StartUp with command-line credentials. It checks the alert's lines and which
        /// menus an admin and a plain user get.
        /// </summary>
        [Fact]
        public void AfterLoginTheAlertShowsTheUsersCounts()
        {
            using (AlertCatcher alerts = new AlertCatcher())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                frmMainApp main = new frmMainApp();
                // FreshData returns the data root; backslashes become slashes so the database file
                // paths below can be joined with '/'.
                string root = TestUtil.FreshData().Replace('\\', '/');
                DataTable tasks = TestUtil.Read("Database\\db100", "SELECT * FROM t100_Tasks");
                // Four tasks are added: two with status 1 for user 1, one with status 2 for user 1
                // and one for user 2. The admin's open tasks line is expected to read 2.
                int[,] rows = { { 1, 1 }, { 1, 1 }, { 1, 2 }, { 2, 1 } };   // user, status
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    DataRow r = tasks.NewRow();
                    r["TaskKey"] = 900 + i;
                    r["Title"] = "Task " + i;
                    r["DueDate"] = DateTime.Today;
                    r["UserKey"] = rows[i, 0];
                    r["Status"] = rows[i, 1];
                    tasks.Rows.Add(r);
                }
                // TestUtil.Write must report success before StartUp reads the data.
                Assert.True(TestUtil.Write());
                string dueLine = "";
                // The corrective-action and approval databases may be absent from the demo data;
                // when a file is absent, its line is not expected at all.
                if (File.Exists(root + "Database/db130.vdb3"))
                {
                    // one open action past its due date, one open and not due yet, the rest closed
                    DataTable acts = TestUtil.Read("Database\\db130", "SELECT * FROM t130_CorrActions");
                    // Every action is closed first, so the count depends only on rows 0 and 1. Row
                    // 0 is open and was due yesterday, so it counts; row 1 is open but due
                    // tomorrow, so it does not. That gives 1.
                    foreach (DataRow r in acts.Rows)
                        r["ClOutStatus"] = 2;
                    acts.Rows[0]["ClOutStatus"] = 1;
                    acts.Rows[0]["DueDate"] = DateTime.Today.AddDays(-1);
                    acts.Rows[1]["ClOutStatus"] = 1;
                    acts.Rows[1]["DueDate"] = DateTime.Today.AddDays(1);
                    Assert.True(TestUtil.Write());
                    dueLine = "Corrective actions past their due date (1)";
                }

                string approvLine = "";
                if (File.Exists(root + "Database/db120.vdb3"))
                {
                    // one request waits for admin, one for another user, the rest are signed
                    DataTable appr = TestUtil.Read("Database\\db120", "SELECT * FROM t120_Approvals");
                    // Every approval is marked signed, then two are unsigned, one for user 1 and
                    // one for user 2. Only the admin's row counts, giving 1.
                    foreach (DataRow r in appr.Rows)
                        r["IsSigned"] = 1;
                    appr.Rows[0]["UserKey"] = 1;
                    appr.Rows[0]["IsSigned"] = 0;
                    appr.Rows[1]["UserKey"] = 2;
                    appr.Rows[1]["IsSigned"] = 0;
                    Assert.True(TestUtil.Write());
                    approvLine = "Revision approvals waiting for you (1)";
                }

                GlobCnst.CmdLineArgsUsername = "admin";
                GlobCnst.CmdLineArgsPassword = "admin";
                // The flag is cleared so that this StartUp begins unauthenticated and logs in with
                // the command-line name and password set above.
                Permis.isAuthenticated = false;
                Assert.Equal(1, main.StartUp());
                // Exactly one alert must have been caught. Its "Top:" prefixes are cut off so that
                // only the texts and their order are compared.
                Assert.Single(alerts.Shown);
                List<string> lines = alerts.Shown[0].Select(l => l.Substring(l.IndexOf(':') + 1)).ToList();
                List<string> expected = new List<string>();
                // The expected order follows the alert: approvals, open tasks, then overdue
                // actions, with each optional line included only when its database was seeded.
                if (approvLine.Length > 0)
                    expected.Add(approvLine);
                expected.Add("Open tasks (2)");
                if (dueLine.Length > 0)
                    expected.Add(dueLine);
                Assert.Equal(expected, lines);
                Assert.Empty(d.Ids);

                // the administrator gets the SQL Server connection, nobody the trial dates
                Assert.True(TestUtil.Field<ToolStripMenuItem>(main, "mnuSqlConnect").Available);
                // Available is read rather than Visible, because Visible reports false for an item
                // whose menu is not dropped down.
                Assert.True(TestUtil.Field<ToolStripMenuItem>(main, "mnuSignatPswd").Available);
                Assert.False(TestUtil.Field<ToolStripMenuItem>(main, "mnuTrialDates").Available);
                // The first main window is disposed by hand, because the variable is reused for a
                // second start-up as a plain user.
                main.Dispose();

                // nothing waiting (and no db120: counts 0): no alert
                Permis.isAuthenticated = false;
                GlobCnst.CmdLineArgsUsername = "user";
                GlobCnst.CmdLineArgsPassword = "user";
                main = new frmMainApp();
                root = TestUtil.FreshData().Replace('\\', '/');
                // Deleting db120 removes the approval counts, and closing every corrective action
                // makes that count zero.
                File.Delete(root + "Database/db120.vdb3");
                if (dueLine.Length > 0)
                {
                    DataTable acts = TestUtil.Read("Database\\db130", "SELECT * FROM t130_CorrActions");
                    foreach (DataRow r in acts.Rows)
                        r["ClOutStatus"] = 2;
                    Assert.True(TestUtil.Write());
                }
                Assert.Equal(1, main.StartUp());
                // There is still only one entry, so no alert was caught for this start-up.
                Assert.Single(alerts.Shown);
                // A non-admin user does not get the SQL connection menu.
                Assert.False(TestUtil.Field<ToolStripMenuItem>(main, "mnuSqlConnect").Available);
                main.Dispose();
            }
        }

        /// <summary>
        /// Opens the licence status form four times with different Lic and GlobCnst values and
        /// checks the texts it shows, using a newly opened form for each change.
        /// </summary>
        [Fact]
        public void TheLicenceStatusTextFollowsLic()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                // Shows the form modelessly over a plain owner and pumps for 100 ms so its
                // controls can be read at once.
                Func<frmTempLicStatus> open = () =>
                {
                    frmTempLicStatus f = new frmTempLicStatus();
                    f.Show(owner);
                    TestUtil.PumpFor(100);
                    return f;
                };
                try
                {
                    using (frmTempLicStatus f = open())
                    {
                        // With default values the status reports zero days, the licence box shows
                        // only a suffix because the number is empty, and lblInfo3 is shown. The
                        // doubled space belongs to the text the form builds.
                        Assert.Equal("Currently you have 0 days  remaining to register this software.", TestUtil.Field<Label>(f, "lblStstus").Text);
                        Assert.Equal("-v2.2", TestUtil.Field<TextBox>(f, "lblLicNo2").Text);
                        Assert.True(TestUtil.Field<Label>(f, "lblInfo3").Visible);
                    }

                    // Once a licence number is set, the box shows that number followed by suffixes
                    // derived from LicEdition, LicIsServer and LicSystem. The link's only non-null
                    // LinkData carries the same composed number.
                    GlobCnst.DaysLeft = 12;
                    Lic.LicenseNo = "A123";
                    Lic.LicEdition = 3;
                    Lic.LicIsServer = 1;
                    Lic.LicSystem = 2;
                    using (frmTempLicStatus f = open())
                    {
                        Assert.Equal("Currently you have 12 days  remaining to register this software.", TestUtil.Field<Label>(f, "lblStstus").Text);
                        Assert.Equal("A123-PRO-SRV-ISO9001", TestUtil.Field<TextBox>(f, "lblLicNo2").Text);
                        LinkLabel link = TestUtil.Field<LinkLabel>(f, "linkIsoExpressCom");
                        Assert.Equal("www.registration.example/40CustomerSupp/RegLicense.aspx?LicNo=A123-PRO-SRV-ISO9001",
                            link.Links.Cast<LinkLabel.Link>().Select(l => l.LinkData as string).Single(s => s != null));
                    }

                    // Setting NrRuns to 101 switches the status to the grace-period text even
                    // though DaysLeft is still 12.
                    GlobCnst.NrRuns = 101;
                    using (frmTempLicStatus f = open())
                        Assert.Equal("The 30 days grace period ended. You must register your software now.", TestUtil.Field<Label>(f, "lblStstus").Text);

                    // A negative LicDaysLeft wins over the NrRuns and DaysLeft values still set:
                    // the status and lblInfo1 change to the registration wording and lblInfo3 is
                    // hidden.
                    Lic.LicDaysLeft = -1;
                    using (frmTempLicStatus f = open())
                    {
                        Assert.Equal("To register click on the link below: ", TestUtil.Field<Label>(f, "lblStstus").Text);
                        Assert.Equal("This software must be registered before use.", TestUtil.Field<Label>(f, "lblInfo1").Text);
                        Assert.False(TestUtil.Field<Label>(f, "lblInfo3").Visible);
                    }
                }
                finally
                {
                    // Every licence value goes back to the default that the first form opened in
                    // this test relies on.
                    GlobCnst.DaysLeft = 0;
                    GlobCnst.NrRuns = 0;
                    Lic.LicDaysLeft = 0;
                    Lic.LicenseNo = "";
                    Lic.LicEdition = 0;
                    Lic.LicIsServer = 0;
                    Lic.LicSystem = 0;
                }
            }
        }

        /// <summary>
        /// Adds one trial date row through the grid, saves it, and reopens the form to check that
        /// the stored values come back.
        /// </summary>
        [Fact]
        public void TrialDatesAreSavedAndShownAgain()
        {
            TestUtil.FreshData();
            // Outside developer mode btnAddNew is hidden, and the test still calls its handler
            // directly to add a row.
            GlobCnst.isDeveloperMode = false;
            using (Form owner = new Form())
            using (frmTrialDateShift frm = new frmTrialDateShift())
            {
                owner.Show();
                frm.Show(owner);
                TestUtil.PumpFor(100);
                DataGridView grid = TestUtil.Field<DataGridView>(frm, "Grid1");
                Assert.Equal(0, grid.Rows.Count);
                Assert.False(TestUtil.Field<Button>(frm, "btnAddNew").Visible);

                TestUtil.Call(frm, "btnAddNew_Click", null, EventArgs.Empty);
                DataGridViewRow row = grid.Rows[0];
                // There are eight cells, seven numbers and one text. Empty and non-numeric entries
                // are stored as -1000 and negative numbers are kept, so "" and "x" become -1000
                // while "-3" stays -3.
                string[] values = { "7", "15", "", "-3", "20", "x", "40", "Shift one" };
                for (int i = 0; i < values.Length; i++)
                    row.Cells[i].Value = values[i];
                // SaveToDb must return 1 before the table is read back.
                Assert.Equal(1, frm.SaveToDb());

                DataRow saved = TestUtil.Read("Database\\dbTrlDates", "SELECT * FROM tb_TrialDates").Rows[0];
                Assert.Equal(new object[] { 7, 15, -1000, -3, 20, -1000, 40, "Shift one" }, saved.ItemArray);
            }
            using (Form owner = new Form())
            using (frmTrialDateShift frm = new frmTrialDateShift())
            {
                owner.Show();
                frm.Show(owner);
                TestUtil.PumpFor(100);
                // On reload -1000 is shown as an empty cell, so the row matches what was typed,
                // except that "x" comes back empty.
                DataGridViewRow row = TestUtil.Field<DataGridView>(frm, "Grid1").Rows[0];
                Assert.Equal(new[] { "7", "15", "", "-3", "20", "", "40", "Shift one" },
                    row.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray());
            }
        }

        [Fact]
        public void AnEncryptedStringMadeInFrmEncryptSqlArrivesInFrmSqlConnectAndIsSaved()
        {
            // The stored connection setting is remembered here and written back in finally,
            // because this test persists a new value through the settings.
            string before = Properties.Settings.Default.SqlConnectString;
            TestUtil.FreshData();
            // Admin rights are set for the SQL dialogs and cleared again in finally.
            Permis.isAdmin = true;
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (frmMainApp main = new frmMainApp())
            using (Form owner = new Form())
            {
                try
                {
                    // the main window stands behind as a plain owner (shown, it would start up)
                    owner.Show();
                    // frmSqlConnect is owned by the plain form, and frmEncryptSql is owned by
                    // frmSqlConnect with MyParentForm pointing to it; that link is how the
                    // encrypted string reaches the connect dialog.
                    frmSqlConnect sql = new frmSqlConnect();
                    sql.MyModuleForm = main;
                    sql.Show(owner);
                    frmEncryptSql enc = new frmEncryptSql();
                    enc.MyModuleForm = main;
                    enc.MyParentForm = sql;
                    enc.Show(sql);
                    TestUtil.PumpFor(100);

                    // Creating the string with every box empty raises 1003. With only the data
                    // source filled it raises 1002, so the data source is checked before the other
                    // fields.
                    TestUtil.Call(enc, "btnCreateString_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1003" }, d.Ids.ToArray());
                    TestUtil.Field<TextBox>(enc, "txtDataSource").Text = "srv1";
                    TestUtil.Call(enc, "btnCreateString_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "1003", "1002" }, d.Ids.ToArray());
                    TestUtil.Field<TextBox>(enc, "txtDBName").Text = "qms";
                    TestUtil.Field<TextBox>(enc, "txtUserID").Text = "sa";
                    TestUtil.Field<TextBox>(enc, "txtPwd").Text = "secret";
                    TestUtil.Call(enc, "btnCreateString_Click", null, EventArgs.Empty);
                    // With all four fields filled, the string is built from "key = value" pairs
                    // joined by " ; ", spaces included.
                    string conn = "Data Source = srv1 ; Initial Catalog = qms ; User ID = sa ; Password = secret";
                    Assert.Equal(conn, TestUtil.Field<TextBox>(enc, "txtSqlConString").Text);

                    // Encrypt, Copy and Ok run in this order. Ok hides frmEncryptSql, and the
                    // wrapped value then appears in the connect dialog.
                    TestUtil.Call(enc, "btnEncrypt_Click", null, EventArgs.Empty);
                    TestUtil.Call(enc, "btnCopy_Click", null, EventArgs.Empty);
                    TestUtil.Call(enc, "btnOk_Click", null, EventArgs.Empty);
                    TestUtil.PumpFor(100);
                    Assert.False(enc.Visible);

                    string shown = TestUtil.Field<TextBox>(sql, "txtEncrypted").Text;
                    Assert.StartsWith("<start>", shown);
                    Assert.EndsWith("<end>", shown);
                    // The shown text is wrapped in "<start>" and "<end>". Substring(7, Length -
                    // 12) drops those 7 and 5 characters, and the rest must decrypt back to the
                    // plain string.
                    Assert.Equal(conn, Cript.Decrypt(shown.Substring(7, shown.Length - 12), "xxx"));

                    // Ok on the connect dialog hides it and stores the value. Reload rereads the
                    // persisted settings, so equality shows the value was saved and not just held
                    // in memory.
                    TestUtil.Call(sql, "btnOk_Click", null, EventArgs.Empty);
                    TestUtil.PumpFor(100);
                    Assert.False(sql.Visible);
                    Properties.Settings.Default.Reload();
                    Assert.Equal(shown, Properties.Settings.Default.SqlConnectString);

                    // opened again it shows the stored string
                    using (frmSqlConnect again = new frmSqlConnect())
                    {
                        again.Show(owner);
                        TestUtil.PumpFor(100);
                        Assert.Equal(shown, TestUtil.Field<TextBox>(again, "txtEncrypted").Text);
                    }
                    // No ids follow the two refusals, so encrypting, saving and reopening raised
                    // no dialog.
                    Assert.Equal(new[] { "1003", "1002" }, d.Ids.ToArray());
                }
                finally
                {
                    // Restoring and saving the earlier value stops this test from changing the
                    // stored setting for later runs.
                    Properties.Settings.Default.SqlConnectString = before;
                    Properties.Settings.Default.Save();
                    Permis.isAdmin = false;
                }
            }
        }
    }
}
