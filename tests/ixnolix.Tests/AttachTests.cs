/*
 * Exercises the attachment panel that record windows embed, driving it only through its controls
 * as a user would. FileDialogs answers each file dialog from a queue of paths on a timer tick,
 * TestUtil.Dialogs collects the ids of the messages the program shows, and Pump, whose result is
 * asserted, waits until the grid or GlobCnst.isLodngBar shows the work is done. Each test starts
 * from TestUtil.FreshData and writes its source files into a folder beside that data. It then
 * checks the grid, the table t110_Attach and the stored copies in GlobCnst.DirAttach, each named
 * by attachment key, ']' and file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ixnolix.Tests.TestUtil;

namespace ixnolix.Tests
{
    public class AttachTests
    {
        /// <summary>
        /// Answers the program's file dialogs as a user who types a full path and presses the
        /// dialog's own Open/Save button (Mono's file dialog is a managed form).
        /// </summary>
        private sealed class FileDialogs : IDisposable
        {
            /// <summary>
            /// One path is taken per visible dialog per tick; while the queue is empty a shown
            /// dialog is left open, so a test must enqueue the path before the click that opens the
            /// dialog.
            /// </summary>
            public Queue<string> Paths = new Queue<string>();
            /// <summary>
            /// Counts the dialogs answered, so a test can tell how many dialogs took a queued path.
            /// </summary>
            public int Answered;
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread through its message loop, so it fires
            /// inside the modal loop of a shown dialog and during Pump, not while test code runs
            /// straight on.
            /// </summary>
            private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

            public FileDialogs()
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // The list is a copy because pressing Open/Save closes the dialog form, which
                    // would change Application.OpenForms while it is being enumerated.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        // The dialog's form is a nested type of Mono's CommonDialog, matched by
                        // its full name; hidden forms are skipped, and so is every dialog while no
                        // path is queued.
                        if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm" || !f.Visible || Paths.Count == 0)
                            continue;
                        // The form's private field owner leads back to the FileDialog, whose
                        // private file name box then takes the path as if typed.
                        FileDialog fd = Field<FileDialog>(f, "owner");
                        Field<ComboBox>(fd, "fileNameComboBox").Text = Paths.Dequeue();
                        Answered++;
                        // Invoking the button's handler lets the dialog check and accept the name
                        // itself, as a press of its Open/Save button would.
                        TestUtil.Call(fd, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    }
                };
                // Started here so dialogs are answered for the whole using block; Dispose stops it
                // before the next test.
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        private static DataGridView Grid(Attach a)
        {
            return Field<DataGridView>(a, "grdAttach");
        }

        // A click on one of the panel's buttons, as the user makes it: only an enabled button.
        private static void Click(Attach a, string button)
        {
            // btn is the caption label of the BtnGray80 that receives the clicks; OnClick is
            // raised on it through reflection.
            BtnGray80Label btn = Field<BtnGray80>(a, button).btn;
            Assert.True(btn.Enabled, button + " is enabled");
            TestUtil.Call(btn, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Column 0 holds the file name. Current cell, row selection and a cell click are all set,
        /// as a mouse click would; if names repeat, each matching row is selected and the last one
        /// becomes current.
        /// </summary>
        private static void SelectRow(Attach a, string fileName)
        {
            DataGridView g = Grid(a);
            foreach (DataGridViewRow r in g.Rows)
            {
                if (r.Cells[0].Value.ToString() == fileName)
                {
                    g.CurrentCell = r.Cells[0];
                    r.Selected = true;
                    TestUtil.Call(g, "OnCellClick", new DataGridViewCellEventArgs(0, r.Index));
                }
            }
        }

        /// <summary>
        /// Column 1 holds the attachment key, compared below with AttachKey of t110_Attach; the
        /// first row of that name wins, and null means the name is not listed.
        /// </summary>
        private static string KeyOf(Attach a, string fileName)
        {
            foreach (DataGridViewRow r in Grid(a).Rows)
                if (r.Cells[0].Value.ToString() == fileName)
                    return r.Cells[1].Value.ToString();
            return null;
        }

        private static DataTable Read(Form owner, string db, string sel)
        {
            // db is a path such as "Database\\db110", handed to frmModule.ReadTable with the owner
            // form and the query.
            return frmModule.ReadTable(owner, db, sel);
        }

        // Shows a record window and waits until its attachment panel is loaded.
        private static T ShowRecord<T>(T f) where T : frmRecord
        {
            f.Show();
            // dtAttach becomes non-null once the panel has read its attachments; PumpFor then
            // keeps messages flowing a little longer before the test acts.
            Assert.True(Pump(() => f.Attach1.dtAttach != null));
            PumpFor(200);
            return f;
        }

        private static frmTaskAddNew OpenTask()
        {
            return ShowRecord(new frmTaskAddNew());
        }

        private static string[] Files(Attach a)
        {
            // File names in grid order, for comparison with an expected array.
            return Grid(a).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        // Fresh data, the test files and a main window for a test that adds files; closed after it.
        private static void WithFiles(Action<Form, string, TestUtil.Dialogs, FileDialogs> test)
        {
            // FreshData returns the data folder, and the source files go into a sibling folder
            // src. main owns the module windows; the using blocks close it and stop both dialog
            // helpers after the test, even when it fails.
            string root = TestUtil.FreshData();
            string src = MakeFiles(Path.Combine(root, "..", "src"));
            using (Form main = new Form())
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (FileDialogs fd = new FileDialogs())
                test(main, src, d, fd);
        }

        // Adds a file through the panel's Add New and waits until it is listed.
        private static void AddFile(Attach a, FileDialogs fd, string file)
        {
            // The wait expects one more row, so AddFile suits only a name not yet listed; a file
            // that replaces one of the same name leaves the count unchanged and the wait would
            // fail.
            int n = Grid(a).Rows.Count;
            fd.Paths.Enqueue(file);
            Click(a, "btnAddNew");
            Assert.True(Pump(() => Grid(a).Rows.Count == n + 1 && !GlobCnst.isLodngBar));
        }

        private static string MakeFiles(string dir)
        {
            // The 40 by 30 red picture and the text "notes of the task" are what the tests later
            // compare with the stored copy, the viewer's image size and a saved file.
            Directory.CreateDirectory(dir);
            using (Bitmap b = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(Color.Red);
                b.Save(Path.Combine(dir, "plan.png"), ImageFormat.Png);
            }
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "notes of the task");
            return dir;
        }

        [Fact]
        public void NewTaskIsSavedWithItsAttachmentsWhichOpenAndDelete()
        {
            string root = TestUtil.FreshData();
            // User 1 is the one the new task is stored under, checked as UserKey below.
            GlobCnst.LogInUserKey = 1;
            string src = MakeFiles(Path.Combine(root, "..", "src"));
            string saveAs = Path.Combine(root, "..", "saved-notes.txt");
            // Null until the window opens, so finally closes only a window that was shown.
            frmTaskAddNew f = null;
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (FileDialogs fd = new FileDialogs())
            {
                try
                {
                    f = OpenTask();
                    Attach a = f.Attach1;
                    // The title is what finds the saved row in t100_Tasks, since its key is not
                    // known beforehand.
                    Field<TextBox>(f, "txTitle").Text = "Review the supplier list";
                    Field<DateTimePicker>(f, "dtpDueDate").Value = new DateTime(2030, 5, 17);

                    // add-new mode: Add New asks to save the task first, then uploads
                    fd.Paths.Enqueue(Path.Combine(src, "plan.png"));
                    Click(a, "btnAddNew");
                    // One Add New on an unsaved task shows exactly one message, 1583, and still
                    // uploads the file, so afterwards the task is stored and the panel holds its
                    // key.
                    Assert.True(Pump(() => Grid(a).Rows.Count == 1 && !GlobCnst.isLodngBar));
                    Assert.Equal(new[] { "1583" }, d.Ids.ToArray());
                    DataTable tasks = Read(f, "Database\\db100", "SELECT * FROM t100_Tasks");
                    DataRow task = tasks.Rows.Cast<DataRow>().Single(r => r["Title"].ToString() == "Review the supplier list");
                    // The key read from the database must equal the window's RecKey, so the window
                    // holds the key of the row it saved.
                    int taskKey = Convert.ToInt32(task["TaskKey"]);
                    Assert.Equal(taskKey, f.RecKey);
                    Assert.Equal(new DateTime(2030, 5, 17), (DateTime)task["DueDate"]);
                    Assert.Equal(1, Convert.ToInt32(task["UserKey"]));
                    Assert.Equal(1, Convert.ToInt32(task["Status"]));

                    // then a second file, without asking again
                    fd.Paths.Enqueue(Path.Combine(src, "notes.txt"));
                    Click(a, "btnAddNew");
                    Assert.True(Pump(() => Grid(a).Rows.Count == 2 && !GlobCnst.isLodngBar));
                    // The task is saved now, so the second upload adds no message; two dialogs
                    // answered means each click took one path.
                    Assert.Single(d.Ids);
                    Assert.Equal(2, fd.Answered);

                    DataTable att = Read(f, "Database\\db110", "SELECT * FROM t110_Attach");
                    Assert.Equal(2, att.Rows.Count);
                    foreach (DataRow r in att.Rows)
                    {
                        Assert.Equal(taskKey, Convert.ToInt32(r["ItemKey"]));
                        Assert.Equal(100, Convert.ToInt32(r["ModuleNo"]));
                        string name = r["FileName"].ToString();
                        Assert.Equal(KeyOf(a, name), r["AttachKey"].ToString());
                        // Path.GetExtension keeps the dot, so FileExt is ".png" or ".txt"; the
                        // stored copy named key]name must match its source byte for byte.
                        Assert.Equal(Path.GetExtension(name), r["FileExt"].ToString());
                        Assert.Equal(File.ReadAllBytes(Path.Combine(src, name)),
                            File.ReadAllBytes(L(GlobCnst.DirAttach + r["AttachKey"] + "]" + name)));
                    }

                    // open the picture: a viewer, listed once with the attachment's key
                    string pngKey = KeyOf(a, "plan.png");
                    SelectRow(a, "plan.png");
                    Click(a, "btnOpen");
                    // Opening a picture adds one viewer to frmMainApp.OpenDocViewers, tagged with
                    // the attachment key and showing the 40 by 30 image.
                    Assert.True(Pump(() => frmMainApp.OpenDocViewers.Count == 1));
                    Form viewer = frmMainApp.OpenDocViewers[0];
                    Assert.IsType<frmAttachViewer>(viewer);
                    Assert.Equal(pngKey, viewer.Tag.ToString());
                    Assert.True(viewer.Visible);
                    PictureBox pic = viewer.Controls.OfType<PictureBox>().Single();
                    Assert.Equal(new Size(40, 30), pic.Image.Size);
                    // A second Open of the same attachment, given 600 ms, adds no viewer, so a
                    // picture already shown is not opened twice.
                    Click(a, "btnOpen");
                    PumpFor(600);
                    Assert.Single(frmMainApp.OpenDocViewers);
                    // Closing the viewer takes it off the list, which the cleanup loop in finally
                    // relies on.
                    viewer.Close();
                    Assert.Empty(frmMainApp.OpenDocViewers);

                    // a picture of the same name replaces it; opened again, the viewer shows the new one
                    string src2 = Directory.CreateDirectory(Path.Combine(src, "new")).FullName;
                    using (Bitmap b = new Bitmap(20, 10))
                        b.Save(Path.Combine(src2, "plan.png"), ImageFormat.Png);
                    fd.Paths.Enqueue(Path.Combine(src2, "plan.png"));
                    Click(a, "btnAddNew");
                    // The grid keeps two rows here, so the wait is on the second message (1584,
                    // seen in the full list after the delete) and on the loading bar instead.
                    Assert.True(Pump(() => d.Ids.Count == 2));
                    Assert.True(Pump(() => !GlobCnst.isLodngBar));
                    PumpFor(400);
                    SelectRow(a, "plan.png");
                    Click(a, "btnOpen");
                    Assert.True(Pump(() => frmMainApp.OpenDocViewers.Count == 1));
                    // 20 by 10 shows the replacement reached both the stored file and the viewer.
                    Assert.Equal(new Size(20, 10), frmMainApp.OpenDocViewers[0].Controls.OfType<PictureBox>().Single().Image.Size);
                    frmMainApp.OpenDocViewers[0].Close();

                    // open the text file: saved where the user says
                    fd.Paths.Enqueue(saveAs);
                    SelectRow(a, "notes.txt");
                    Click(a, "btnOpen");
                    Assert.True(Pump(() => File.Exists(saveAs) && !GlobCnst.isLodngBar));
                    Assert.Equal("notes of the task", File.ReadAllText(saveAs));

                    // delete the picture: file, row and grid line go
                    SelectRow(a, "plan.png");
                    // Delete adds message 1585, and the file, its t110_Attach row and its grid
                    // line are all gone.
                    Click(a, "btnDelete");
                    Assert.True(Pump(() => Grid(a).Rows.Count == 1 && !GlobCnst.isLodngBar));
                    Assert.Equal(new[] { "1583", "1584", "1585" }, d.Ids.ToArray());
                    Assert.False(File.Exists(L(GlobCnst.DirAttach + pngKey + "]plan.png")));
                    att = Read(f, "Database\\db110", "SELECT * FROM t110_Attach");
                    Assert.Equal("notes.txt", att.Rows.Cast<DataRow>().Single()["FileName"].ToString());

                    // the record read again lists what was left
                    a.dtAttach = frmModule.ReadAttach(f, 100);
                    a.ClearGrid();
                    a.LoadAttach(false, taskKey, 100);
                    Assert.Equal(new[] { "notes.txt" }, Files(a));
                    a.LoadAttach(false, taskKey + 1, 100);
                    Assert.Equal(0, Grid(a).Rows.Count);
                }
                finally
                {
                    if (f != null)
                        f.Close();
                    // Backwards, because closing a viewer removes it from OpenDocViewers.
                    for (int i = frmMainApp.OpenDocViewers.Count - 1; i >= 0; i--)
                        frmMainApp.OpenDocViewers[i].Close();
                }
            }
        }

        [Fact]
        public void AddNewKeepsTheLimitsAndReplacesAFileOfTheSameName()
        {
            string root = TestUtil.FreshData();
            GlobCnst.LogInUserKey = 1;
            string src = MakeFiles(Path.Combine(root, "..", "src"));
            string src2 = Path.Combine(root, "..", "src2");
            Directory.CreateDirectory(src2);
            File.WriteAllText(Path.Combine(src2, "notes.txt"), "second version");
            // SetLength makes the file one byte over Limit.AttachFlSize without writing any
            // content.
            string big = Path.Combine(root, "..", "big.pdf");
            using (FileStream fs = new FileStream(big, FileMode.Create))
                fs.SetLength(Limit.AttachFlSize + 1);
            frmTaskAddNew f = null;
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            using (FileDialogs fd = new FileDialogs())
            {
                try
                {
                    f = OpenTask();
                    Attach a = f.Attach1;
                    // After LoadAttach with this key, Add New shows no save prompt 1583 in the
                    // steps below, as the recorded ids show.
                    const int itemKey = 7;

                    // a record that holds the most attachments allowed: refused before the file dialog
                    DataTable full = a.dtAttach.Clone();
                    for (int i = 0; i < Limit.m100Attachments; i++)
                        full.Rows.Add(1000 + i, itemKey, 100, "f" + i + ".pdf", ".pdf", 0);
                    a.dtAttach = full;
                    a.LoadAttach(false, itemKey, 100);
                    // At the limit Add New shows 1579 before any file dialog, and no queued path
                    // is taken.
                    Click(a, "btnAddNew");
                    Assert.True(Pump(() => d.Ids.Count == 1));
                    PumpFor(400);
                    Assert.Equal("1579", d.Ids[0]);
                    Assert.Equal(0, fd.Answered);

                    // a file larger than the limit: refused, nothing stored
                    a.dtAttach = frmModule.ReadAttach(f, 100);
                    a.LoadAttach(false, itemKey, 100);
                    fd.Paths.Enqueue(big);
                    Click(a, "btnAddNew");
                    // The size check shows 1466 after the file is chosen and leaves the store, the
                    // table and the grid empty.
                    Assert.True(Pump(() => d.Ids.Count == 2));
                    Assert.Equal("1466", d.Ids[1]);
                    Assert.Empty(Directory.GetFiles(L(GlobCnst.DirAttach)));
                    Assert.Equal(0, Read(f, "Database\\db110", "SELECT * FROM t110_Attach").Rows.Count);
                    Assert.Equal(0, Grid(a).Rows.Count);

                    // a file of a name already attached replaces it under the same key
                    fd.Paths.Enqueue(Path.Combine(src, "notes.txt"));
                    Click(a, "btnAddNew");
                    Assert.True(Pump(() => Grid(a).Rows.Count == 1 && !GlobCnst.isLodngBar));
                    // The key of the first upload, which the replacement must keep.
                    string key = KeyOf(a, "notes.txt");
                    fd.Paths.Enqueue(Path.Combine(src2, "notes.txt"));
                    Click(a, "btnAddNew");
                    // The row count stays 1, so AddFile's wait can't be used; the test waits for
                    // 1584, for the queued path to be taken and for the loading bar to clear, then
                    // 400 more.
                    Assert.True(Pump(() => d.Ids.Count == 3));
                    Assert.Equal("1584", d.Ids[2]);
                    Assert.True(Pump(() => fd.Paths.Count == 0 && !GlobCnst.isLodngBar));
                    PumpFor(400);
                    Assert.Equal(1, Grid(a).Rows.Count);
                    Assert.Equal(key, KeyOf(a, "notes.txt"));
                    // Only one stored file remains, under the old key, holding the second
                    // version's text.
                    Assert.Equal(new[] { key + "]notes.txt" }, Directory.GetFiles(L(GlobCnst.DirAttach)).Select(Path.GetFileName).ToArray());
                    Assert.Equal("second version", File.ReadAllText(L(GlobCnst.DirAttach + key + "]notes.txt")));
                    DataTable att = Read(f, "Database\\db110", "SELECT * FROM t110_Attach");
                    // Both the database and the panel's dtAttach keep a single row with that key.
                    Assert.Equal(key, att.Rows.Cast<DataRow>().Single()["AttachKey"].ToString());
                    Assert.Equal(key, a.dtAttach.Rows.Cast<DataRow>().Single()["AttachKey"].ToString());
                }
                finally
                {
                    if (f != null)
                        f.Close();
                }
            }
        }

        [Fact]
        public void RecordsOfTwoKindsWithEqualKeysKeepTheirOwnFiles()
        {
            WithFiles(delegate (Form main, string src, TestUtil.Dialogs d, FileDialogs fd)
            {
                // supplier S-001, delivery ND-0001 and CAR SCAR-0001 all have key 1
                frm180aModule m = OpenModule<frm180aModule>(main);
                // Each window opens key 1 of its own kind; a file added to the supplier must not
                // appear for the delivery or the CAR, so the panel tells records apart by more
                // than their key.
                frm180bEdtSuppl sup = ShowRecord(new frm180bEdtSuppl(m, 1));
                AddFile(sup.Attach1, fd, Path.Combine(src, "plan.png"));
                sup.Close();
                frm180cNcPrd nc = ShowRecord(new frm180cNcPrd(m, 1));
                Assert.Empty(Files(nc.Attach1));
                nc.Close();
                frm180dCar car = ShowRecord(new frm180dCar(m, 1));
                Assert.Empty(Files(car.Attach1));
                AddFile(car.Attach1, fd, Path.Combine(src, "notes.txt"));
                car.Close();
                m.Close();

                // read again from the database, as after a restart
                m = OpenModule<frm180aModule>(main);
                sup = ShowRecord(new frm180bEdtSuppl(m, 1));
                Assert.Equal(new[] { "plan.png" }, Files(sup.Attach1));
                sup.Close();
                car = ShowRecord(new frm180dCar(m, 1));
                Assert.Equal(new[] { "notes.txt" }, Files(car.Attach1));
                car.Close();
                // No step showed any message, so neither Add New asked to save first.
                Assert.Empty(d.Ids);
            });
        }

        [Fact]
        public void ApprovalRequestIsSavedByAddNewAndGetsItsFiles()
        {
            WithFiles(delegate (Form main, string src, TestUtil.Dialogs d, FileDialogs fd)
            {
                // The module is ready once its revisions are read and its tree has nodes; the
                // request is made for revision key 4, stored below as DocRevKey.
                frm120aModule m = OpenModule<frm120aModule>(main, x => x.dtRevs != null && x.treeView1.Nodes.Count > 0);
                frmDocApprovalAddNew f = ShowRecord(new frmDocApprovalAddNew(m, 4));
                Attach a = f.Attach1;
                // the request's edit panel stands above the attachment panel, not over it
                Assert.False(Field<Panel>(f, "pnlEdit").Bounds.IntersectsWith(a.Bounds));
                ComboBox cmb = Field<ComboBox>(f, "cmbApprover");
                // Approvers load after the window shows, so the test waits for items before
                // choosing user 2, stored later as UserKey.
                Assert.True(Pump(() => cmb.Items.Count > 0));
                cmb.SelectedValue = 2;
                Field<DateTimePicker>(f, "datDueDate").Value = new DateTime(2030, 5, 6);

                // Add New asks to save the request first (1583), then uploads the file
                AddFile(a, fd, Path.Combine(src, "plan.png"));
                Assert.Equal(new[] { "1583" }, d.Ids.ToArray());
                // In the fresh data the new request gets key 8.
                Assert.Equal(8, f.RecKey);
                Assert.Equal(8, f.SaveFromAttachControl());   // saved once
                DataRow r = Read(f, "Database\\db120", "SELECT * FROM t120_Approvals").Select("ApprovKey = 8")[0];
                Assert.Equal(4, (int)r["DocRevKey"]);
                Assert.Equal(2, (int)r["UserKey"]);
                Assert.Equal(new DateTime(2030, 5, 6), (DateTime)r["DueDate"]);
                Assert.Equal(0, (int)r["IsSigned"]);
                DataRow att = Read(f, "Database\\db110", "SELECT * FROM t110_Attach").Rows.Cast<DataRow>().Single();
                Assert.Equal(8, Convert.ToInt32(att["ItemKey"]));
                // The file is stored under ModuleNo 1201 and the new request's key.
                Assert.Equal(1201, Convert.ToInt32(att["ModuleNo"]));
                f.Close();
            });
        }

        [Fact]
        public void NewTaskIsSavedWithoutAFileButNotWithoutATitle()
        {
            TestUtil.FreshData();
            GlobCnst.LogInUserKey = 1;
            using (TestUtil.Dialogs d = new TestUtil.Dialogs())
            {
                frmTaskAddNew f = OpenTask();
                try
                {
                    // Without a title Save shows 1586, keeps the window open and adds no task.
                    int tasks = Read(f, "Database\\db100", "SELECT * FROM t100_Tasks").Rows.Count;
                    BtnGray80Label save = Field<BtnGray80>(f, "btnSave").btn;
                    TestUtil.Call(save, "OnClick", EventArgs.Empty);
                    Assert.Equal(new[] { "1586" }, d.Ids.ToArray());
                    Assert.False(f.IsDisposed);
                    Assert.Equal(tasks, Read(f, "Database\\db100", "SELECT * FROM t100_Tasks").Rows.Count);

                    Field<TextBox>(f, "txTitle").Text = "Calibrate the gauges";
                    // With a title the same button saves: RecKey is the new row's key, no
                    // attachment is stored, Save turns disabled and no second message appears.
                    TestUtil.Call(save, "OnClick", EventArgs.Empty);
                    DataRow task = Read(f, "Database\\db100", "SELECT * FROM t100_Tasks").Rows.Cast<DataRow>().Single(r => r["Title"].ToString() == "Calibrate the gauges");
                    Assert.Equal(f.RecKey, Convert.ToInt32(task["TaskKey"]));
                    Assert.Equal(0, Read(f, "Database\\db110", "SELECT * FROM t110_Attach").Rows.Count);
                    Assert.False(save.Enabled);
                    Assert.Single(d.Ids);
                }
                finally
                {
                    f.Close();
                }
            }
        }
    }
}
