/*
 * Runs a one-time upgrade of a set of database files inside a WinForms dialog. The constructor
 * picks the database and label file lists from GlobCnst flags, and the load handler builds the
 * column layout of two in-memory tables. The upgrade button locks the database and LabelsDb
 * folders, checks through a polled request that each listed file exists, tests an exclusive
 * connection to each file, and backs up four folders. It then hands off to a timer whose ticks
 * each run one upgrade step, keyed by DbFlName, and end with creation of the label database. A
 * failed step calls RestoreDbFolder and halts the chain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ixnolix
{
    public partial class frmUpgrdDb_30_40 : Form
    {
        /// <summary>
        /// Database file names that are checked and then opened exclusively in GlobCnst.DirDataBas.
        /// The constructor sets them, and each of its branches gives this array and
        /// DbLblNamesCollect the same count.
        /// </summary>
        private string[] DbFlNamesCollect;
        /// <summary>
        /// Label file names that are checked in the LabelsDb subfolder under GlobCnst.DataRootPath.
        /// </summary>
        private string[] DbLblNamesCollect;
        /// <summary>
        /// Key of the next upgrade step for timer1_Tick. It is set to "db100.vdb3" once checks and
        /// backups pass, moved on by each successful step, and left unchanged when a step fails.
        /// </summary>
        private string DbFlName;
        /// <summary>
        /// Column layout is added in frmUpgrdDb_30_40_Load: AttachKey, ItemKey and ModuleNo as
        /// Int32, FileName and FileExt as strings, and FileSize as Int32.
        /// </summary>
        private System.Data.DataTable dtAttachTemp = new System.Data.DataTable();
        /// <summary>
        /// Column layout is added in the load handler: LabelKey, ModuleNo and SqNo as Int32, plus
        /// FormName and Txt as strings.
        /// </summary>
        private System.Data.DataTable dtLabelsTemp = new System.Data.DataTable();
        private System.Data.DataTable dtUsersTemp = new System.Data.DataTable();
        private Random RN = new Random();
        public frmMainApp MyModuleForm;
        /// <summary>
        /// Checked on every pass of the polling loops in btnUpgrade_Click; once it is true, the
        /// click handler returns at once.
        /// </summary>
        bool isFormClosed = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTest0;
        private System.Windows.Forms.Label lblTest3;
        private System.Windows.Forms.Label lblTest2;
        private System.Windows.Forms.Label lblTest1;
        /// <summary>
        /// Each picTstNNN box shows the status icon of the upgrade step with the matching number.
        /// picTst100 also shows the status of the whole check-and-backup phase, and picTst270 shows
        /// the label database step.
        /// </summary>
        private System.Windows.Forms.PictureBox picTst100;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox picTst130;
        private System.Windows.Forms.PictureBox picTst120;
        private System.Windows.Forms.PictureBox picTst110;
        /// <summary>
        /// Drives the step chain. Each tick stops the timer, and only a successful step starts it
        /// again.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lblInf1;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblTest10;
        private System.Windows.Forms.Label lblTest12;
        private System.Windows.Forms.Label lblTest11;
        private System.Windows.Forms.PictureBox picTst190;
        private System.Windows.Forms.PictureBox picTst200;
        private System.Windows.Forms.PictureBox picTst210;
        private System.Windows.Forms.PictureBox picTst220;
        private System.Windows.Forms.Label lblTest9;
        private System.Windows.Forms.Label lblTest13;
        private System.Windows.Forms.PictureBox picTst230;
        private System.Windows.Forms.Label lblTest4;
        private System.Windows.Forms.PictureBox picTst140;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox picTst150;
        private System.Windows.Forms.PictureBox picTst160;
        private System.Windows.Forms.PictureBox picTst170;
        private System.Windows.Forms.Label lblTest16;
        private System.Windows.Forms.PictureBox picTst240;
        private System.Windows.Forms.PictureBox picTst250;
        private System.Windows.Forms.PictureBox picTst260;
        private System.Windows.Forms.Label lblTest14;
        private System.Windows.Forms.Label lblTest15;
        private System.Windows.Forms.Label lblTest7;
        private System.Windows.Forms.Label lblTest5;
        private System.Windows.Forms.Label lblTest6;
        private System.Windows.Forms.PictureBox picTst180;
        private System.Windows.Forms.Label lblTest8;
        private System.Windows.Forms.PictureBox picTst270;
        private System.Windows.Forms.Label lblTest17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Chooses the file lists from the GlobCnst system flags. The if blocks are independent, so
        /// when several flags are true the last matching block wins: isSystem14 overrides
        /// isSystem90/isSystem13, which in turn override isSystem9014. If no flag is true, both
        /// arrays stay null, so a flag must be set before the upgrade button is used.
        /// </summary>
        public frmUpgrdDb_30_40()
        {
            InitializeComponent();
            // *****************
            // versions 3.3.009-00 & 3.4.010-00
            if (GlobCnst.isSystem9014)
            {
                // Sixteen files: db100, then db120 to db260 in steps of 10; db110 is not listed.
                DbFlNamesCollect = new string[] { "db100.vdb3", "db120.vdb3", "db130.vdb3", "db140.vdb3",
                                                            "db150.vdb3", "db160.vdb3", "db170.vdb3", "db180.vdb3",
                                                            "db190.vdb3", "db200.vdb3", "db210.vdb3", "db220.vdb3",
                                                            "db230.vdb3", "db240.vdb3", "db250.vdb3", "db260.vdb3" };
                DbLblNamesCollect = new string[] { "db100Lbls.vdb3", "db120Lbls.vdb3", "db130Lbls.vdb3", "db140Lbls.vdb3",
                                                            "db150Lbls.vdb3", "db160Lbls.vdb3", "db170Lbls.vdb3", "db180Lbls.vdb3",
                                                            "db190Lbls.vdb3", "db200Lbls.vdb3","db210Lbls.vdb3", "db220Lbls.vdb3",
                                                            "db230Lbls.vdb3", "db240Lbls.vdb3", "db250Lbls.vdb3", "db260Lbls.vdb3" };
            }
            // versions 3.2.008-00 & 3.3.009-00
            if (GlobCnst.isSystem90 || GlobCnst.isSystem13)
            {
                // Ten files: db100, then db120 to db200 in steps of 10.
                DbFlNamesCollect = new string[] { "db100.vdb3", "db120.vdb3", "db130.vdb3", "db140.vdb3",
                                                            "db150.vdb3", "db160.vdb3", "db170.vdb3", "db180.vdb3",
                                                            "db190.vdb3", "db200.vdb3" };
                DbLblNamesCollect = new string[] { "db100Lbls.vdb3", "db120Lbls.vdb3", "db130Lbls.vdb3", "db140Lbls.vdb3",
                                                            "db150Lbls.vdb3", "db160Lbls.vdb3", "db170Lbls.vdb3", "db180Lbls.vdb3",
                                                            "db190Lbls.vdb3", "db200Lbls.vdb3" };
            }
            // versions 3.4.010-00
            if (GlobCnst.isSystem14)
            {
                // Eleven files; db130, db140, db150, db170 and db190 are not listed.
                DbFlNamesCollect = new string[] { "db100.vdb3", "db120.vdb3", "db160.vdb3", "db180.vdb3",
                                                            "db200.vdb3", "db210.vdb3", "db220.vdb3", "db230.vdb3",
                                                            "db240.vdb3", "db250.vdb3", "db260.vdb3" };
                DbLblNamesCollect = new string[] { "db100Lbls.vdb3", "db120Lbls.vdb3", "db160Lbls.vdb3", "db180Lbls.vdb3",
                                                            "db200Lbls.vdb3", "db210Lbls.vdb3", "db220Lbls.vdb3", "db230Lbls.vdb3",
                                                            "db240Lbls.vdb3","db250Lbls.vdb3", "db260Lbls.vdb3" };
        }
        }

        /// <summary>
        /// Places the dialog 250 px right of and 100 px below the owner's top-left corner, so the
        /// form must be shown with an owner, or reading Owner.Location throws. It then builds the
        /// two temp table layouts. Columns added without a type default to string, and
        /// System.Type.GetType("System.Int32") gives the same type as typeof(int).
        /// </summary>
        private void frmUpgrdDb_30_40_Load(object sender, EventArgs e)
        {
            this.Left = Owner.Location.X + 250;
            this.Top = Owner.Location.Y + 100;
            btnUpgrade.Focus();btnUpgrade.Select();
            dtAttachTemp.Columns.Add("AttachKey", System.Type.GetType("System.Int32"));
            dtAttachTemp.Columns.Add("ItemKey", System.Type.GetType("System.Int32"));
            dtAttachTemp.Columns.Add("ModuleNo", System.Type.GetType("System.Int32"));
            dtAttachTemp.Columns.Add("FileName");
            dtAttachTemp.Columns.Add("FileExt");
            dtAttachTemp.Columns.Add("FileSize", System.Type.GetType("System.Int32"));
            dtAttachTemp.AcceptChanges();
            dtLabelsTemp.Columns.Add("LabelKey", System.Type.GetType("System.Int32"));
            dtLabelsTemp.Columns.Add("ModuleNo", System.Type.GetType("System.Int32"));
            dtLabelsTemp.Columns.Add("FormName");
            dtLabelsTemp.Columns.Add("SqNo", System.Type.GetType("System.Int32"));
            dtLabelsTemp.Columns.Add("Txt");
            dtLabelsTemp.AcceptChanges();


        }

        /// <summary>
        /// Runs the pre-upgrade phase in a fixed order: lock both folders, confirm that every
        /// database file and then every label file exists, test an exclusive connection to each,
        /// back up four folders, then start the timer chain. Every failure exit after the first
        /// lock calls UnblockDbFolders. The success path keeps both locks until the final step
        /// removes them. The whole phase runs on the UI thread, which Application.DoEvents in the
        /// polling loops keeps responsive.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Returns without changing anything while GlobCnst.isLodngBar is set.
            if(GlobCnst.isLodngBar) return;
            btnClose.Enabled = false;
            // picTst100 shows progress for the whole check-and-backup phase and later becomes the
            // status of the db100 step.
            picTst100.Image = ixnolix.Properties.Resources.TestProgress;
            // Block Database Folder
            if (MakeDbBlockFile(GlobCnst.DirDataBas)<0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; btnClose.Enabled = true; return; }
            // Block LablesDb Folder
            if (MakeDbBlockFile(GlobCnst.DataRootPath + @"LabelsDb\") < 0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; UnblockDbFolders(); return; }
            // Check File on Server
            foreach (string strItem in DbFlNamesCollect)
            {
                // Each file gets a fresh request: Fx is reset and given the full path before
                // FLWk.SrvFileExists is called. The outcome is then read back from Fx.isCompleted,
                // Fx.Err and Fx.intReturn.
                Fx.ResetFx();
                Fx.strInput1 = GlobCnst.DirDataBas + strItem;
                FLWk.SrvFileExists();
                
                // Waits at most 1200 passes of 100 ms, about 120 seconds per file. DoEvents pumps
                // messages on each pass so the window repaints and isFormClosed can change. The
                // loop leaves early once Fx.isCompleted is true.
                for (int j = 0; j < 1200; j++)
                {
                    if (isFormClosed) return;
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                    if (Fx.isCompleted) break;
                }
                // A request still incomplete after the full wait counts as a timeout: both locks
                // are released and the checks stop at this file.
                if (!Fx.isCompleted)
                {
                    MessageBox.Show("Fl download timed out"); UnblockDbFolders(); return;
                }
                // error on server
                if (Fx.Err)
                {
                    // Fx.Err is checked before Fx.intReturn, so a server error shows the error
                    // dialog built from Fx.mid, Fx.hlp and GlobCnst.LastError instead of the
                    // missing-file message.
                    btnClose.Enabled = true;
                    frmErrMsg MssgDlg = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    MssgDlg.ShowDialog(this); MssgDlg.Dispose(); UnblockDbFolders();
                    return;
                }
                // An intReturn below 1 is treated as a missing file. Both locks are
                // released and message "1438" names the file.
                if (Fx.intReturn < 1)
                {
                    // The locks are released before the dialog opens, so they are already gone
                    // while the user reads the message.
                    UnblockDbFolders();
                    frmRegMessage frm1 = new frmRegMessage("1438", strItem, GlobCnst.DataFldName, "", "");
                    frm1.ShowDialog(this); frm1.Dispose();
                    picTst100.Image = ixnolix.Properties.Resources.TestFail;
                    btnClose.Enabled = true; return;
                }
            }
            // Check LablesDb on Server
            foreach (string strItem in DbLblNamesCollect)
            {
                // Uses the same reset, request and poll cycle as the database loop, with the path
                // built from GlobCnst.DataRootPath and the LabelsDb subfolder.
                Fx.ResetFx();
                Fx.strInput1 = GlobCnst.DataRootPath + @"LabelsDb\" + strItem;
                FLWk.SrvFileExists();
                
                for (int j = 0; j < 1200; j++)
                {
                    if (isFormClosed) return;
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                    if (Fx.isCompleted) break;
                }
                if (!Fx.isCompleted)
                {
                    MessageBox.Show("Fl download timed out"); UnblockDbFolders(); return;
                }
                // error on server
                if (Fx.Err)
                {
                    btnClose.Enabled = true;
                    frmErrMsg MssgDlg = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                    MssgDlg.ShowDialog(this); MssgDlg.Dispose(); UnblockDbFolders();
                    return;
                }
                // An intReturn below 1 is treated as a missing label file. Both locks are
                // released and message "1444" names the file.
                if (Fx.intReturn < 1)
                {
                    UnblockDbFolders();
                    frmRegMessage frm1 = new frmRegMessage("1444", strItem, GlobCnst.DataFldName, "", "");
                    frm1.ShowDialog(this); frm1.Dispose();
                    picTst100.Image = ixnolix.Properties.Resources.TestFail;
                    btnClose.Enabled = true; return;
                }
            }
            // Test Databases exclusive connection
            foreach (string strItem in DbFlNamesCollect)
            {
                // Reached only after every file in both lists was found. A negative result from
                // TestDbExclusiveConnection fails the run; zero or above passes.
                if (TestDbExclusiveConnection(strItem, GlobCnst.DirDataBas) < 0) 
                { 
                    picTst100.Image = ixnolix.Properties.Resources.TestFail; 
                    UnblockDbFolders(); 
                    return; 
                }                
            }
            // Test Databases exclusive connection           
            foreach (string strItem in DbLblNamesCollect)
            { 
                // Label files are tested against the LabelsDb folder, and only after every
                // database file has passed.
                if (TestDbExclusiveConnection(strItem, GlobCnst.DataRootPath + @"LabelsDb\") < 0) 
                { 
                    picTst100.Image = ixnolix.Properties.Resources.TestFail; 
                    UnblockDbFolders(); 
                    return; 
                }                
            }
            // Backup Database files ***********
            if (BackupDb("Database") < 0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; UnblockDbFolders(); return; }
            // Backups run in the order Database, LabelsDb, MasterDocs, PdfDocs. A negative result
            // stops the run, so the folders after the failing one are not backed up.
            if (BackupDb("LabelsDb") < 0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; UnblockDbFolders(); return; }
            if (BackupDb("MasterDocs") < 0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; UnblockDbFolders(); return; }
            if (BackupDb("PdfDocs") < 0) { picTst100.Image = ixnolix.Properties.Resources.TestFail; UnblockDbFolders(); return; }
            // *********************
            picTst110.Image = null;
            // Clears the status icons of the later steps before the chain starts.
            picTst120.Image = null; picTst130.Image = null; picTst140.Image = null;
            picTst150.Image = null; picTst160.Image = null; picTst170.Image = null;
            picTst190.Image = null; picTst200.Image = null; picTst210.Image = null;
            picTst220.Image = null; picTst230.Image = null; picTst240.Image = null;
            picTst250.Image = null; picTst260.Image = null;
            // The chain always starts at db100 and walks the same sequence, whichever file list
            // the constructor chose.
            DbFlName = "db100.vdb3";
            // The 500 ms delay lets the click handler return and the form repaint before the first
            // step runs on a tick.
            timer1.Interval = 500; timer1.Start();
        }

        /// <summary>
        /// Runs one upgrade step per tick as a state machine on DbFlName. The order is db100, db120
        /// to db260 in steps of 10, db110, then db980, which creates the label database. On
        /// success, the step's icon is marked OK, DbFlName moves on, the next icon shows progress
        /// and the timer restarts. On failure, the icon is marked failed, RestoreDbFolder is called
        /// and the timer stays stopped, which ends the chain. A DbFlName that matches no branch
        /// makes the tick do nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps another tick from re-entering a slow step; only a success
            // branch starts the timer again.
            timer1.Stop();
            if (DbFlName == "db100.vdb3")
            {
                // Only a result above zero counts as success; zero or a negative value goes to the
                // failure branch.
                if (UpdDB100() > 0)
                {
                    picTst100.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db120.vdb3"; picTst120.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst100.Image = ixnolix.Properties.Resources.TestFail;
                    // Every database-step failure calls RestoreDbFolder for "Database" only; the
                    // folder locks are not removed on this path.
                    RestoreDbFolder("Database");
                }
                // Each branch returns, so one tick never runs two steps even though DbFlName has
                // already moved on.
                return;
            }

            // **********************************
            if (DbFlName == "db120.vdb3")
            {
                if (UpdDB120() > 0)
                {
                    picTst120.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db130.vdb3"; picTst130.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst120.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            // The db130 to db250 branches repeat the db120 pattern. Each names the next step in
            // sequence and moves the progress icon to that step's picture box.
            if (DbFlName == "db130.vdb3")
            {
                if (UpdDB130() > 0)
                {
                    picTst130.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db140.vdb3"; picTst140.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst130.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db140.vdb3")
            {
                if (UpdDB140() > 0)
                {
                    picTst140.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db150.vdb3"; picTst150.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst140.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db150.vdb3")
            {
                if (UpdDB150() > 0)
                {
                    picTst150.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db160.vdb3"; picTst160.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst150.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db160.vdb3")
            {
                if (UpdDB160() > 0)
                {
                    picTst160.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db170.vdb3"; picTst170.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst160.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db170.vdb3")
            {
                if (UpdDB170() > 0)
                {
                    picTst170.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db180.vdb3"; picTst180.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst170.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db180.vdb3")
            {
                if (UpdDB180() > 0)
                {
                    picTst180.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db190.vdb3"; picTst190.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst180.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db190.vdb3")
            {
                if (UpdDB190() > 0)
                {
                    picTst190.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db200.vdb3"; picTst200.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst190.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db200.vdb3")
            {
                if (UpdDB200() > 0)
                {
                    picTst200.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db210.vdb3"; picTst210.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst200.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db210.vdb3")
            {
                if (UpdDB210() > 0)
                {
                    picTst210.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db220.vdb3"; picTst220.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst210.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db220.vdb3")
            {
                if (UpdDB220() > 0)
                {
                    picTst220.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db230.vdb3"; picTst230.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst220.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db230.vdb3")
            {
                if (UpdDB230() > 0)
                {
                    picTst230.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db240.vdb3"; picTst240.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst230.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db240.vdb3")
            {
                if (UpdDB240() > 0)
                {
                    picTst240.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db250.vdb3"; picTst250.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst240.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db250.vdb3")
            {
                if (UpdDB250() > 0)
                {
                    picTst250.Image = ixnolix.Properties.Resources.TestOk;
                    DbFlName = "db260.vdb3"; picTst260.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst250.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db260.vdb3")
            {
                if (UpdDB260() > 0)
                {
                    picTst260.Image = ixnolix.Properties.Resources.TestOk;
                    // After db260 the chain goes back to db110 rather than ending, so db110 is
                    // upgraded after all the other database steps.
                    DbFlName = "db110.vdb3"; picTst110.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst260.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            if (DbFlName == "db110.vdb3")
            {
                if (UpdDB110() > 0)
                {
                    picTst110.Image = ixnolix.Properties.Resources.TestOk;
                    // The "db980.vdb3" key names no file in either list; it only selects the
                    // label-database branch, whose status shows in picTst270.
                    DbFlName = "db980.vdb3"; picTst270.Image = ixnolix.Properties.Resources.TestProgress;
                    timer1.Start();
                }
                else
                {
                    picTst110.Image = ixnolix.Properties.Resources.TestFail;
                    RestoreDbFolder("Database");
                }
                return;
            }

            // ********************************
            if (DbFlName == "db980.vdb3")
            {
                // CreateLablesDb is the last step; as with the others, only a result above zero
                // counts as success.
                if (CreateLablesDb() > 0)
                {
                   picTst270.Image = ixnolix.Properties.Resources.TestOk;
                   // Both locks are removed before isDbNeedUpgrade is cleared. If removal
                   // fails, the flag stays set and the form stays open.
                   if (DeleteBlockingFile(GlobCnst.DirDataBas) < 0 || DeleteBlockingFile(GlobCnst.DataRootPath + @"LabelsDb\") < 0) 
                       { 
                           // Close is re-enabled so the dialog can still be dismissed by hand.
                           picTst270.Image = ixnolix.Properties.Resources.TestFail; btnClose.Enabled = true; return; 
                       }
                   GlobCnst.isDbNeedUpgrade = false;
                   // Message "1439" is shown modally before the form closes. DoEvents then handles
                   // pending messages before Close runs.
                   frmRegMessage frm1 = new frmRegMessage("1439", "", "", "", "");
                   frm1.ShowDialog(this); frm1.Dispose();
                   Application.DoEvents();
                   Close(); return;                   
                }
                else
                {
                    picTst270.Image = ixnolix.Properties.Resources.TestFail;
                    // A failure here calls RestoreDbFolder for "LabelsDb" only; the Database
                    // folder, already upgraded by the earlier steps, is not restored on this path.
                    RestoreDbFolder("LabelsDb");
                }
                return;
            }


        }
    }
}
