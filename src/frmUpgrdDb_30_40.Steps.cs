using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using VistaDB.Provider;

namespace ixnolix
{
    /// <summary>
    /// The helpers and steps of the 3.x to 4.0 upgrade. What changes from 3.x to 4.0:
    /// - db100: t100_Users gets the 4.0 columns that frmLogin reads (3.x has UserKey, LoginName,
    ///   Pswd, FullName, Status with 1 = active, IsAdmin); the version row becomes "4.0".
    /// - every 3.x database dbNNN keeps its attachment rows in tNNN_Attach (AttachKey, ItemKey,
    ///   FileName, FileExt, FileSize) and its captions in tNNN_Labels (LabelKey, FormName, SqNo,
    ///   Txt): the steps gather them into dtAttachTemp and dtLabelsTemp with ModuleNo = NNN, and
    ///   leave the old tables as they are.
    /// - db110 is new: UpdDB110 makes it with t110_Attach and the gathered attachments (their
    ///   files in Attachments\ keep their names, as AttachKey stays).
    /// - CreateLablesDb puts the gathered captions into LabelsDb\dbNNNLbls, table tNNN_Labels.
    /// </summary>
    public partial class frmUpgrdDb_30_40
    {
        /// <summary>
        /// The backup folder of this run, "&lt;data root&gt;Bkp30_&lt;time&gt;\"; BackupDb("Database"), the
        /// first backup of a run, starts it.
        /// </summary>
        private string BkpFolder = "";

        private void frmUpgrdDb_30_40_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFormClosed = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the time into folder\BlockDb.txt: frmMainApp.ReadDbBlockFile stops every start
        /// of IxnoLix for 30 minutes while the file is younger.
        /// </summary>
        private int MakeDbBlockFile(string folder)
        {
            try
            {
                File.WriteAllText(folder + "BlockDb.txt", DateTime.Now.ToString());
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>" + "MakeDbBlockFile";
                frmErrMsg MssgDlg = new frmErrMsg("1019", "", "", "", GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                return -1;
            }
            return 1;
        }

        private int DeleteBlockingFile(string folder)
        {
            Fx.ResetFx();
            Fx.strInput1 = folder + "BlockDb.txt";
            FLWk.DeleteSrvFile();
            return WaitFx();
        }

        /// <summary>
        /// Ends a run that did not finish: removes both locks and enables Close.
        /// </summary>
        private void UnblockDbFolders()
        {
            DeleteBlockingFile(GlobCnst.DirDataBas);
            DeleteBlockingFile(GlobCnst.DataRootPath + @"LabelsDb\");
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Opens the file exclusively and closes it again; fails (message 1441) while anybody else
        /// has it open.
        /// </summary>
        private int TestDbExclusiveConnection(string file, string folder)
        {
            VistaDBConnection con = new VistaDBConnection("Data Source=" + folder + file + ";Open Mode=ExclusiveReadWrite");
            try
            {
                con.Open();
                con.Close();
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>" + "TestDbExclusiveConnection";
                frmErrMsg MssgDlg = new frmErrMsg("1441", file, "", "", GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                return -1;
            }
            finally
            {
                con.Dispose();
            }
            return 1;
        }

        /// <summary>
        /// Copies &lt;data root&gt;folderName into the backup folder of this run.
        /// </summary>
        private int BackupDb(string folderName)
        {
            if (folderName == "Database")
            {
                BkpFolder = GlobCnst.DataRootPath + "Bkp30_" + DateCode.Make(3) + "\\";
            }
            Fx.ResetFx();
            Fx.strInput1 = GlobCnst.DataRootPath + folderName;
            Fx.strInput2 = BkpFolder + folderName;
            FLWk.CopyFolder();
            return WaitFx();
        }

        /// <summary>
        /// Puts the backup of folderName back in place of the folder (a file that a step made goes
        /// too). A failed step calls it, so the run ends here: both locks go (the restored
        /// Database folder brought its lock back) and Close is enabled.
        /// </summary>
        private int RestoreDbFolder(string folderName)
        {
            int rslt = 1;
            try
            {
                Directory.Delete(GlobCnst.DataRootPath + folderName, true);
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>" + "RestoreDbFolder";
                frmErrMsg MssgDlg = new frmErrMsg("1019", "", "", "", GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                rslt = -1;
            }
            if (rslt == 1)
            {
                Fx.ResetFx();
                Fx.strInput1 = BkpFolder + folderName;
                Fx.strInput2 = GlobCnst.DataRootPath + folderName;
                FLWk.CopyFolder();
                rslt = WaitFx();
            }
            UnblockDbFolders();
            return rslt;
        }

        // ************************************* steps

        /// <summary>
        /// Users to 4.0, the version row to "4.0", then db100's attachments and captions.
        /// </summary>
        private int UpdDB100()
        {
            // A new run starts with nothing gathered.
            dtAttachTemp.Rows.Clear();
            dtLabelsTemp.Rows.Clear();
            string[] newCols = new string[] { "IsDeleted INT", "IsStatusActive INT", "IsPswdNoChange INT",
                "IsPswdNoExpire INT", "IsPswdUserCreated INT", "PswdChangeDate DATETIME", "IsSignat INT",
                "SignatLogin NVARCHAR(100)", "SignatPswd NVARCHAR(100)", "SignatPswdChangeDate DATETIME", "RoleKey INT" };
            foreach (string strCol in newCols)
            {
                if (ExecDbCmnd("Database\\db100", "ALTER TABLE t100_Users ADD " + strCol) < 0) return -1;
            }
            if (ReadDx("Database\\db100", "SELECT * FROM t100_Users") < 0) return -1;
            foreach (DataRow dr in Dx.dt.Rows)
            {
                dr["IsDeleted"] = 0;
                dr["IsStatusActive"] = (dr["Status"].ToString() == "1") ? 1 : 0;
                dr["IsPswdNoChange"] = 0;
                dr["IsPswdNoExpire"] = 0;
                // The 3.x password is kept: it counts as the user's own, so no change is forced.
                dr["IsPswdUserCreated"] = 1;
                dr["PswdChangeDate"] = DateTime.Now;
                dr["IsSignat"] = 0;
                dr["SignatLogin"] = "";
                dr["SignatPswd"] = "";
                dr["SignatPswdChangeDate"] = DateTime.Now;
                dr["RoleKey"] = 1;
            }
            if (WriteDx() < 0) return -1;

            if (ReadDx("Database\\db100", "SELECT * FROM t100_DbVersion WHERE VrsKey = 1") < 0) return -1;
            if (Dx.dt.Rows.Count < 1) return -1;
            Dx.dt.Rows[0]["VersionNo"] = "4.0";
            if (WriteDx() < 0) return -1;

            return GatherAttachLabels(100);
        }

        private int UpdDB120() { return UpdModuleDb(120); }
        private int UpdDB130() { return UpdModuleDb(130); }
        private int UpdDB140() { return UpdModuleDb(140); }
        private int UpdDB150() { return UpdModuleDb(150); }
        private int UpdDB160() { return UpdModuleDb(160); }
        private int UpdDB170() { return UpdModuleDb(170); }
        private int UpdDB180() { return UpdModuleDb(180); }
        private int UpdDB190() { return UpdModuleDb(190); }
        private int UpdDB200() { return UpdModuleDb(200); }
        private int UpdDB210() { return UpdModuleDb(210); }
        private int UpdDB220() { return UpdModuleDb(220); }
        private int UpdDB230() { return UpdModuleDb(230); }
        private int UpdDB240() { return UpdModuleDb(240); }
        private int UpdDB250() { return UpdModuleDb(250); }
        private int UpdDB260() { return UpdModuleDb(260); }

        /// <summary>
        /// A database that this system does not have (not in DbFlNamesCollect) has nothing to
        /// upgrade.
        /// </summary>
        private int UpdModuleDb(int dbNo)
        {
            if (Array.IndexOf(DbFlNamesCollect, "db" + dbNo.ToString() + ".vdb3") < 0) return 1;
            return GatherAttachLabels(dbNo);
        }

        /// <summary>
        /// Adds the rows of the 3.x tables tNNN_Attach and tNNN_Labels of dbNNN to dtAttachTemp
        /// and dtLabelsTemp, with ModuleNo NNN.
        /// </summary>
        private int GatherAttachLabels(int dbNo)
        {
            string strDb = "Database\\db" + dbNo.ToString();
            if (ReadDx(strDb, "SELECT * FROM t" + dbNo.ToString() + "_Attach") < 0) return -1;
            foreach (DataRow dr in Dx.dt.Rows)
            {
                DataRow drNew = CopyRow(dr, dtAttachTemp);
                drNew["ModuleNo"] = dbNo;
            }
            if (ReadDx(strDb, "SELECT * FROM t" + dbNo.ToString() + "_Labels") < 0) return -1;
            foreach (DataRow dr in Dx.dt.Rows)
            {
                DataRow drNew = CopyRow(dr, dtLabelsTemp);
                drNew["ModuleNo"] = dbNo;
            }
            return 1;
        }

        /// <summary>
        /// Makes the new db110 with t110_Attach and writes the gathered attachments into it.
        /// </summary>
        private int UpdDB110()
        {
            if (ExecDbCmnd("", "CREATE DATABASE '" + (GlobCnst.DirDataBas + "db110.vdb3").Replace("'", "''") + "'") < 0) return -1;
            if (ExecDbCmnd("Database\\db110", "CREATE TABLE t110_Attach (AttachKey INT PRIMARY KEY, ItemKey INT, ModuleNo INT, " +
                "FileName NVARCHAR(255), FileExt NVARCHAR(20), FileSize INT)") < 0) return -1;
            if (ReadDx("Database\\db110", "SELECT * FROM t110_Attach") < 0) return -1;
            foreach (DataRow dr in dtAttachTemp.Rows)
            {
                CopyRow(dr, Dx.dt);
            }
            return WriteDx();
        }

        /// <summary>
        /// Writes the gathered captions into the labels database of their module (161 and 162
        /// would go to db160Lbls; 3.x has no such modules).
        /// </summary>
        private int CreateLablesDb()
        {
            foreach (string strItem in DbLblNamesCollect)
            {
                // "db120Lbls.vdb3" → "120"
                string strNo = strItem.Substring(2, 3);
                if (ReadDx("LabelsDb\\db" + strNo + "Lbls", "SELECT * FROM t" + strNo + "_Labels") < 0) return -1;
                foreach (DataRow dr in dtLabelsTemp.Select("ModuleNo = " + strNo))
                {
                    CopyRow(dr, Dx.dt);
                }
                if (WriteDx() < 0) return -1;
            }
            return 1;
        }

        // ************************************* data helpers

        /// <summary>
        /// Adds to dt a new row holding the values of the columns that both have.
        /// </summary>
        private DataRow CopyRow(DataRow drFrom, DataTable dt)
        {
            DataRow drNew = dt.NewRow();
            foreach (DataColumn col in dt.Columns)
            {
                if (drFrom.Table.Columns.Contains(col.ColumnName))
                {
                    drNew[col.ColumnName] = drFrom[col.ColumnName];
                }
            }
            dt.Rows.Add(drNew);
            return drNew;
        }

        /// <summary>
        /// Runs one command on dbNo ("" = no database, for CREATE DATABASE); message 1013 on error.
        /// </summary>
        private int ExecDbCmnd(string dbNo, string strCmnd)
        {
            string strCon = (dbNo.Length > 0) ? "Data Source=" + GlobCnst.DataRootPath + dbNo + ".vdb3" : "";
            try
            {
                VistaDBCommand cmd = new VistaDBCommand(strCmnd, new VistaDBConnection(strCon));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GlobCnst.LastError = ex.ToString() + "<br><br>" + "ExecDbCmnd";
                frmErrMsg MssgDlg = new frmErrMsg("1013", "", "", "", GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                return -1;
            }
            return 1;
        }

        private int ReadDx(string dbNo, string selStr)
        {
            Dx.ResetDx();
            Dx.SelStr = selStr;
            Dx.DbNo = dbNo;
            DBWk.GetDaDtWk();
            return WaitDx();
        }

        private int WriteDx()
        {
            DBWk.UpdateDbWk();
            return WaitDx();
        }

        private int WaitDx()
        {
            for (int j = 0; j < 1200; j++)
            {
                if (isFormClosed) return -1;
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                MessageBox.Show("Db timed out"); return -1;
            }
            if (Dx.Err)
            {
                frmErrMsg MssgDlg = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                return -1;
            }
            return 1;
        }

        private int WaitFx()
        {
            for (int j = 0; j < 1200; j++)
            {
                if (isFormClosed) return -1;
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                if (Fx.isCompleted) break;
            }
            if (!Fx.isCompleted)
            {
                MessageBox.Show("Fl download timed out"); return -1;
            }
            if (Fx.Err)
            {
                frmErrMsg MssgDlg = new frmErrMsg(Fx.mid, "", "", Fx.hlp, GlobCnst.LastError);
                MssgDlg.ShowDialog(this); MssgDlg.Dispose();
                return -1;
            }
            return 1;
        }
    }
}
