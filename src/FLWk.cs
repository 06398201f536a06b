/*
 * Runs file-system and SQL Server file operations on a BackgroundWorker and passes all inputs and
 * results through shared members instead of parameters. Most public methods are launchers: each
 * creates a new worker, wires its matching _Do method through a _Wk handler, clears
 * Fx.isCompleted, turns on the wait cursor, sets GlobCnst.isGettingData and starts the worker. The
 * _Do method reads inputs such as Fx.strInput1, Fx.strInput2 and Fx.bolInput1, and writes its
 * outcome to Fx.intReturn, Fx.strReturn or Fx.arayReturn, with Fx.Err, Fx.mid and
 * GlobCnst.LastError describing any failure. The shared completion handler restores the cursor and
 * busy flag, records any exception that escaped the worker and finally sets Fx.isCompleted. Inputs
 * must therefore be in place before a launcher is called, and results are only final once
 * Fx.isCompleted is true again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;

namespace ixnolix
{
    /// <summary>
    /// Every method and the field here are static, so the class is used through its type name and
    /// the public constructor has nothing to set up.
    /// </summary>
    public class FLWk
    {
        /// <summary>
        /// Holds the worker from the most recent launch; every launcher overwrites it with a new
        /// instance, and the completion handler disposes whatever instance the field holds at the
        /// moment it runs.
        /// </summary>
        static System.ComponentModel.BackgroundWorker backgroundWorker1;

        public FLWk()
        {
        }
        /// <summary>
        /// Shared RunWorkerCompleted handler registered by every launcher; BackgroundWorker raises
        /// it through the synchronization context captured by RunWorkerAsync, so when launched from
        /// the UI thread it runs back on that thread.
        /// </summary>
        static void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Undoes the wait cursor and busy flag set by the launcher, whether the work
            // succeeded, failed inside its own catch, or threw.
            System.Windows.Forms.Application.UseWaitCursor = false;
            GlobCnst.isGettingData = false;
            // e.Error is set only when an exception escaped the _Do method; most _Do methods catch
            // their own failures, so this branch handles unguarded steps such as the File.Delete
            // loops or the Int32 conversion in GetUpgradeInfo_Do.
            if (e.Error != null)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                // Exception text first, then HTML line breaks and the caller name from
                // Fx.OrigMethod, followed by a label; every failure branch in this class builds
                // GlobCnst.LastError in this layout.
                GlobCnst.LastError = e.Error.ToString() + "<br><br>" + Fx.OrigMethod + " - FLWk";
            }
            // Set last, after the error fields, so anything watching Fx.isCompleted sees the final
            // results and error state already in place.
            Fx.isCompleted = true;
            // Disposes the instance the static field holds now; if another launch replaced the
            // field while this worker ran, that newer instance is the one disposed.
            backgroundWorker1.Dispose();
        }
        /// <summary>
        /// Starts a background existence check of the path in Fx.strInput1; Fx.intReturn ends as 1
        /// when the file exists, 0 when it does not and -1 on an exception. Every launcher below
        /// repeats this exact sequence with its own _Wk handler.
        /// </summary>
        public static void SrvFileExists()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(SrvFileExists_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // Cleared before RunWorkerAsync so the flag cannot still read true from an earlier run
            // while this worker is going; only the completion handler sets it back.
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            // Returns at once; the _Do method runs on a thread-pool thread, and the Fx results
            // appear only later.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// DoWork adapter: the event needs the sender and DoWorkEventArgs signature, so it simply
        /// forwards to the argument-free _Do method; every operation below has the same pair.
        /// </summary>
        private static void SrvFileExists_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SrvFileExists_Do();
        }
        private static void SrvFileExists_Do()
        {

            // GlobCnst.SleepTest is a delay in milliseconds added before the real work; 0 or any
            // negative value skips it. Every _Do method starts with this same check.
            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string FlNam = Fx.strInput1;

            // Fx.Err is reset at the start of every operation so a failure from an earlier call
            // does not carry over into this result.
            Fx.Err = false;

            // The default outcome is set first, so a false answer from File.Exists needs no branch
            // of its own.
            Fx.intReturn = 0;            // File Does not exist

            try
            {
                // File.Exists answers false rather than throwing for invalid or inaccessible
                // paths, so 0 also covers those cases and -1 is rare.
                if (System.IO.File.Exists(FlNam))
                {
                    Fx.intReturn = 1;       // File Exists
                }
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - SrvFileExists";
                Fx.intReturn = -1;
                return;
            }
        }
        /// <summary>
        /// Lists the files in folder Fx.strInput1 that match the wildcard pattern in Fx.strInput2
        /// into Fx.arayReturn as full paths; every failure path leaves an empty array instead.
        /// </summary>
        public static void GetFilesFromSrv()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetFilesFromSrv_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetFilesFromSrv_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetFilesFromSrv_Do();
        }
        private static void GetFilesFromSrv_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strFolder = Fx.strInput1;
            string strFilter = Fx.strInput2;

            Fx.Err = false;

            string[] ays;

            try
            {
                // This overload searches only the given folder, not its subfolders, and returns
                // full paths.
                ays = Directory.GetFiles(strFolder, strFilter);
            }
            catch (Exception ex)
            {
                // An exception whose text contains this phrase after its first character, where it
                // lands behind the exception type name, is treated as an empty listing rather than
                // an error; the same test appears in every lookup below.
                if (ex.ToString().IndexOf("There are no more files") > 0)
                {
                    // On both failure paths callers receive an empty array, not null, so they can
                    // read Length without a check.
                    Fx.arayReturn = new string[0];
                    return;
                }
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetFilesFromSrv";
                Fx.arayReturn = new string[0];
                return;
            }

            Fx.arayReturn = ays;
        }
        /// <summary>
        /// Finds the first file in GlobCnst.DirPdfDoc whose name starts with Fx.strInput1 followed
        /// by ']' and returns the part of its name after that bracket in Fx.strReturn, or an empty
        /// string when nothing matches or the listing fails.
        /// </summary>
        public static void GetShrtNamPdf()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetShrtNamPdf_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetShrtNamPdf_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetShrtNamPdf_Do();
        }
        private static void GetShrtNamPdf_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;
            Fx.Err = false;

            string[] ays;

            try
            {
                // The pattern binds the prefix to a closing bracket: with strRev 12, a file named
                // 12]Spec.pdf matches while 123]Spec.pdf does not.
                ays = Directory.GetFiles(GlobCnst.DirPdfDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.strReturn = "";
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetShrtNamPdf";
                Fx.strReturn = "";
                return;
            }

            // An empty match list is a normal outcome, not an error: Fx.Err stays false and
            // Fx.strReturn is empty.
            if (ays.Length < 1)
            {
                Fx.strReturn = "";
                return;
            }

            // The directory part is dropped first so IndexOf finds the bracket in the file name
            // and not in a folder name. Example: D:\Pdf\12]Spec.pdf becomes 12]Spec.pdf, and the
            // Substring after the first ']' yields Spec.pdf. When several files share the prefix,
            // ays[0] is simply whichever GetFiles listed first.
            ays[0] = System.IO.Path.GetFileName(ays[0]);
            Fx.strReturn = ays[0].Substring(ays[0].IndexOf("]") + 1);
        }
        /// <summary>
        /// Same lookup as GetShrtNamPdf but in GlobCnst.DirUserDownld; Fx.strReturn receives the
        /// text after the first ']' of the first match, or an empty string.
        /// </summary>
        public static void GetShrtNamUserDownld()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetShrtNamUserDownld_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetShrtNamUserDownld_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetShrtNamUserDownld_Do();
        }
        private static void GetShrtNamUserDownld_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;
            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirUserDownld, strRev + "]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.strReturn = "";
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetShrtNamUserDownld";
                Fx.strReturn = "";
                return;
            }

            if (ays.Length < 1)
            {
                Fx.strReturn = "";
                return;
            }

            // As with the PDF folder, only the first entry returned is used when several files
            // carry the same prefix.
            ays[0] = System.IO.Path.GetFileName(ays[0]);
            Fx.strReturn = ays[0].Substring(ays[0].IndexOf("]") + 1);
        }
        /// <summary>
        /// Returns in Fx.arayReturn the full paths of all files in GlobCnst.DirMastDoc whose names
        /// start with Fx.strInput1 and ']'; listing errors and the no-more-files case give an empty
        /// array.
        /// </summary>
        public static void GetAuxMastFiles()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetAuxMastFiles_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetAuxMastFiles_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetAuxMastFiles_Do();
        }
        private static void GetAuxMastFiles_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;
            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirMastDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.arayReturn = new string[0]; ;
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetAuxMastFiles";
                Fx.arayReturn = new string[0]; ;
                return;
            }

            // Unlike the short-name lookups, all matches are passed on with their directory and
            // prefix intact.
            Fx.arayReturn = ays;
        }
        /// <summary>
        /// Deletes every file in GlobCnst.DirPdfDoc whose name starts with Fx.strInput1 and ']';
        /// Fx.intReturn becomes 1 when files were deleted, 0 when none matched and -1 when the
        /// listing failed.
        /// </summary>
        public static void DeleteSrvPdf()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(DeleteSrvPdf_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void DeleteSrvPdf_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeleteSrvPdf_Do();
        }
        private static void DeleteSrvPdf_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;
            
            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirPdfDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.intReturn = 0;   // Not files deleted
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvPdf";
                Fx.intReturn = -1;
                return;
            }

            if (ays.Length < 1)
            {
                Fx.intReturn = 0;   // Not files deleted
                return;
            }

            // These deletes run outside any try block: a locked or read-only file stops the loop
            // with earlier files already gone, Fx.intReturn is not written by this run, and the
            // exception reaches the completion handler through e.Error.
            foreach (string flNam in ays)
            {
                File.Delete(flNam);
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Deletes prefixed files in GlobCnst.DirMastDoc: all of them when Fx.bolInput1 is true,
        /// otherwise only those whose full path contains Fx.strInput2. Results use the same 1, 0
        /// and -1 codes as DeleteSrvPdf.
        /// </summary>
        public static void DeleteSrvMast()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(DeleteSrvMast_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void DeleteSrvMast_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeleteSrvMast_Do();
        }
        private static void DeleteSrvMast_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            // Fx.strInput2 holds the text searched for in each path, and Fx.bolInput1 chooses
            // between deleting every match and deleting only the keyed ones.
            string strRev = Fx.strInput1;
            string strAttachKey = Fx.strInput2;
            bool isDelTemplatePrnt = Fx.bolInput1;

            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirMastDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                if (ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.intReturn = 0;   // Not files deleted
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvAux";
                Fx.intReturn = -1;
                return;
            }

            if (ays.Length < 1)
            {
                Fx.intReturn = 0;   // Not files deleted
                return;
            }

            // Example: with prefix 12, key 7 and Fx.bolInput1 false, D:\Mast\12]7_form.doc is
            // deleted and D:\Mast\12]Main.doc is kept. The containment test runs on the full path,
            // so a folder name containing the key matches as well.
            foreach (string s in ays)
            {
                // The two tests depend on opposite values of isDelTemplatePrnt, so each file is
                // deleted at most once; like the other delete loops, a failing File.Delete here
                // escapes to the completion handler.
                if (isDelTemplatePrnt)
                {
                    System.IO.File.Delete(s);
                }

                // Will also need to get any control templates files
                if (!isDelTemplatePrnt && s.IndexOf(strAttachKey) > -1)
                {
                    System.IO.File.Delete(s);
                }
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Same prefix delete as DeleteSrvPdf, applied to GlobCnst.DirUserDownld, with the same 1,
        /// 0 and -1 results.
        /// </summary>
        public static void DeleteSrvUserDownld()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(DeleteSrvUserDownld_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void DeleteSrvUserDownld_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeleteSrvUserDownld_Do();
        }
        private static void DeleteSrvUserDownld_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;

            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirUserDownld, strRev + "]*");
            }
            catch (Exception ex)
            {
                if (ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.intReturn = 0;   // Not files deleted
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvUserDownld";
                Fx.intReturn = -1;
                return;
            }

            if (ays.Length < 1)
            {
                Fx.intReturn = 0;   // Not files deleted
                return;
            }

            foreach (string flNam in ays)
            {
                File.Delete(flNam);
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Deletes every file in GlobCnst.DirAttach whose name starts with Fx.strInput1 followed by
        /// ']', with the same 1, 0 and -1 results as the other prefix deletes.
        /// </summary>
        public static void DeleteSrvAttach()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(DeleteSrvAttach_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void DeleteSrvAttach_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeleteSrvAttach_Do();
        }
        private static void DeleteSrvAttach_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            // Here Fx.strInput1 holds the attach key, used as the file-name prefix in place of a
            // revision.
            string strAttachKey = Fx.strInput1;
            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirAttach, strAttachKey + "]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.intReturn = 0;   // Not files deleted
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvAttach";
                Fx.intReturn = -1;
                return;
            }

            if (ays.Length < 1)
            {
                Fx.intReturn = 0;   // Not files deleted
                return;
            }

            foreach (string flNam in ays)
            {
                File.Delete(flNam);
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Deletes the single full path in Fx.strInput1; Fx.intReturn is 1 on success and -1 on any
        /// exception.
        /// </summary>
        public static void DeleteSrvFile()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(DeleteSrvFile_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void DeleteSrvFile_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeleteSrvFile_Do();
        }
        private static void DeleteSrvFile_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strFlNam = Fx.strInput1;

            Fx.Err = false;

            try
            {
                // File.Delete raises no error for a missing file in an existing folder, so that
                // case also ends with Fx.intReturn 1.
                File.Delete(strFlNam);
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvFile";
                Fx.intReturn = -1;
                return;
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Copies the first file in GlobCnst.DirPdfDoc carrying the Fx.strInput1 prefix into
        /// GlobCnst.DirTemp under its name without the prefix, and returns the new full path in
        /// Fx.strReturn; an empty string means no file or a failure.
        /// </summary>
        public static void CopySrvPdfToTemp()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopySrvPdfToTemp_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopySrvPdfToTemp_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopySrvPdfToTemp_Do();
        }
        private static void CopySrvPdfToTemp_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }

            string strRev = Fx.strInput1;

            Fx.Err = false;

            // Keeps the most recent failure so the final report shows the exception from the last
            // attempt.
            Exception ex = null;

            bool bol = false;
            byte[] ary;
            int intLoops = 0;

            // Up to ten attempts, each failed one followed by a 500 ms pause, so a persistent
            // failure is reported after at least about five seconds of waiting.
            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;

                System.Windows.Forms.Application.DoEvents();
                
                try
                {
                    string[] ays;
                    ays = Directory.GetFiles(GlobCnst.DirPdfDoc, strRev + "]*");

                    // No match ends the run at once with an empty result and Fx.Err false; it is
                    // not retried.
                    if (ays.Length < 1)
                    {
                        Fx.strReturn = "";
                        return;
                    }

                    // File Exists
                    string strTemp = System.IO.Path.GetFileName(ays[0]);
                    // Example: D:\Pdf\12]Spec.pdf is written as GlobCnst.DirTemp + Spec.pdf. The
                    // path is built by plain concatenation, so GlobCnst.DirTemp must end with a
                    // directory separator.
                    strTemp = strTemp.Substring(strTemp.IndexOf("]") + 1);

                    // The whole file is read into one buffer sized from the stream length and then
                    // written in one call, so memory use equals the file size.
                    FileStream Sread = File.OpenRead(ays[0]);
                    ary = new byte[Sread.Length];
                    Sread.Read(ary, 0, ary.Length);
                    Sread.Close();
                    Sread.Dispose();

                    // FileMode.Create replaces any temp file of the same name, so repeated copies
                    // overwrite the previous one.
                    FileStream Swrite = File.Open(GlobCnst.DirTemp + strTemp, System.IO.FileMode.Create);
                    Swrite.Write(ary, 0, ary.Length);
                    Swrite.Close();
                    Swrite.Dispose();

                    // The success flag ends the loop, and Fx.strReturn gets the full temp path.
                    bol = true;
                    Fx.strReturn = GlobCnst.DirTemp + strTemp;
                }
                catch (System.Exception eX)
                {
                    
                    // A no-more-files message ends the run like an empty listing instead of using
                    // up a retry.
                    if (eX.ToString().IndexOf("There are no more files") > 0)
                    {
                        Fx.strReturn = "";
                        return;
                    }

                    ex = eX;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }

            }

            // Reached only after ten failed attempts; ex is non-null here because every other path
            // either sets bol true or returns early.
            if (bol == false)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopySrvPdfToTemp";
                Fx.strReturn = "";
                return;
            }

        }
        /// <summary>
        /// Same retrying copy as CopySrvPdfToTemp but from GlobCnst.DirMastDoc, and the temp copy
        /// keeps its full file name including prefix and bracket.
        /// </summary>
        public static void CopySrvMastToTemp()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopySrvMastToTemp_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopySrvMastToTemp_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopySrvMastToTemp_Do();
        }
        private static void CopySrvMastToTemp_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;

            Fx.Err = false;

            Exception ex = null;

            bool bol = false;
            byte[] ary;
            int intLoops = 0;

            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;

                System.Windows.Forms.Application.DoEvents();
                
                try
                {
                    string[] ays;
                    ays = Directory.GetFiles(GlobCnst.DirMastDoc, strRev + "]*");

                    if (ays.Length < 1)
                    {
                        Fx.strReturn = "";
                        return;
                    }

                    // File Exists
                    string strTemp = System.IO.Path.GetFileName(ays[0]);

                    FileStream Sread = File.OpenRead(ays[0]);
                    ary = new byte[Sread.Length];
                    Sread.Read(ary, 0, ary.Length);
                    Sread.Close();
                    Sread.Dispose();

                    // Example: D:\Mast\12]Main.doc becomes GlobCnst.DirTemp + 12]Main.doc, whereas
                    // the PDF copy drops the 12] part.
                    FileStream Swrite = File.Open(GlobCnst.DirTemp + strTemp, System.IO.FileMode.Create);
                    Swrite.Write(ary, 0, ary.Length);
                    Swrite.Close();
                    Swrite.Dispose();

                    bol = true;
                    Fx.strReturn = GlobCnst.DirTemp + strTemp;
                }
                catch (System.Exception eX)
                {
                    if (eX.ToString().IndexOf("There are no more files") > 0)
                    {
                        Fx.strReturn = "";
                        return;
                    }

                    ex = eX;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
            }

            if (bol == false)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopySrvMastToTemp";
                Fx.strReturn = "";
                return;
            }
        }
        /// <summary>
        /// Renames every file in GlobCnst.DirMastDoc that has AX right before a ']' by removing the
        /// AX; Fx.intReturn is 1 on success and -1 on failure, and Fx.arayReturn is emptied only on
        /// the listing paths.
        /// </summary>
        public static void RenameAX()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(RenameAX_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void RenameAX_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            RenameAX_Do();
        }
        private static void RenameAX_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }

            Fx.Err = false;

            string[] ays;

            try
            {
                // The leading wildcard lets AX] sit anywhere in the name, not only after the
                // revision prefix.
                ays = Directory.GetFiles(GlobCnst.DirMastDoc, "*AX]*");
            }
            catch (Exception ex)
            {
                
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    // An empty-folder message counts as success with nothing renamed.
                    Fx.arayReturn = new string[0];
                    Fx.intReturn = 1;
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - RenameAX";
                Fx.arayReturn = new string[0];
                Fx.intReturn = -1;
                return;
            }

                        
            try
            {
                string strNewFlNam = "";
                foreach (string strFlNam in ays)
                {
                    // Replace works on the full path and changes every occurrence:
                    // D:\Mast\12AX]Main.doc becomes D:\Mast\12]Main.doc.
                    strNewFlNam = strFlNam.Replace("AX]", "]");

                    // File.Move throws on an existing target, so a file whose plain-named
                    // counterpart already exists is skipped and keeps its AX name.
                    if (!File.Exists(strNewFlNam))
                    {
                        System.IO.File.Move(strFlNam, strNewFlNam);
                    }
                }

                // A failure part-way through leaves earlier renames in place; the catch reports -1
                // without undoing them.
                Fx.intReturn = 1;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - RenameAX";
                Fx.intReturn = -1;
                return;
            }

        }
        /// <summary>
        /// Inserts the text from Fx.strInput1 after the ']' of files carrying the prefix
        /// Fx.strInput2 that have no title yet, first in GlobCnst.DirPdfDoc and then in
        /// GlobCnst.DirMastDoc.
        /// </summary>
        public static void AddTitleToFlName()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(AddTitleToFlName_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void AddTitleToFlName_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AddTitleToFlName_Do();
        }
        private static void AddTitleToFlName_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }


            // isError lets each listing catch turn a no-more-files message into an empty list
            // while any other exception ends the run.
            bool isError = false;

            string strText;
            string strRev;

            string[] ays1 = new string[0];
            string[] ays2 = new string[0];

            // Fx.strInput1 holds the text and Fx.strInput2 the prefix here, the reverse of the
            // other prefix operations, where Fx.strInput1 is the prefix.
            strText = Fx.strInput1;
            strRev = Fx.strInput2;

            Fx.Err = false;

            try
            {
                ays1 = Directory.GetFiles(GlobCnst.DirPdfDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                isError = true;

                if (ex.ToString().IndexOf("There are no more files") > 0)
                {
                    ays1 = new string[0];
                    isError = false;
                }

                if (isError == true)
                {
                    Fx.Err = true;
                    Fx.mid = "1019";
                    GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - AddTitleToFlName-1";
                    Fx.arayReturn = new string[0];
                    Fx.intReturn = -1;
                    return;
                }
            }
            

            try
            {
                ays2 = Directory.GetFiles(GlobCnst.DirMastDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                isError = true;

                if (ex.ToString().IndexOf("There are no more files") > 0)
                {
                    ays2 = new string[0];
                    isError = false;
                }

                if (isError == true)
                {
                    Fx.Err = true;
                    Fx.mid = "1019";
                    GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - AddTitleToFlName-2";
                    Fx.arayReturn = new string[0];
                    Fx.intReturn = -1;
                    return;
                }

            }

            // Renaming starts only after both listings succeeded, so a listing failure leaves
            // every file untouched. On success Fx.intReturn is not written; only the failure paths
            // set it to -1.
            try
            {
                foreach (string strFlNm in ays1)
                {
                    // Only names with fewer than six characters from the last ']' to the end, at
                    // most an extension such as .pdf, are renamed. D:\Pdf\12].pdf gives 5 and
                    // becomes D:\Pdf\12]Spec.pdf with text Spec; D:\Pdf\12]Old.pdf gives 8 and is
                    // skipped. The text goes after every ']' in the full path, and existing
                    // targets are skipped.
                    if ((strFlNm.Length - strFlNm.LastIndexOf("]")) < 6 && !File.Exists(strFlNm.Replace("]", "]" + strText)))
                    {
                        System.IO.File.Move(strFlNm, strFlNm.Replace("]", "]" + strText));
                    }
                }
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - AddTitleToFlName-3";
                Fx.intReturn = -1;
                return;
            }

            try
            {
                // Same rule for the master-document folder; a failure here leaves the PDF renames
                // above already done.
                foreach (string strFlNm in ays2)
                {
                    if ((strFlNm.Length - strFlNm.LastIndexOf("]")) < 6 && !File.Exists(strFlNm.Replace("]", "]" + strText)))
                    {
                        System.IO.File.Move(strFlNm, strFlNm.Replace("]", "]" + strText));
                    }
                }
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - AddTitleToFlName-4";
                Fx.intReturn = -1;
                return;
            }

        }
        /// <summary>
        /// Copies Fx.strInput1 to Fx.strInput2 with a single File.Copy, overwriting only when
        /// Fx.bolInput1 is true; Fx.intReturn is 1 or -1.
        /// </summary>
        public static void CopySrvToSrv()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopySrvToSrv_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopySrvToSrv_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopySrvToSrv_Do();
        }
        private static void CopySrvToSrv_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string sourceFl = Fx.strInput1;
            string destFl = Fx.strInput2;
            bool isOverrite = Fx.bolInput1;

            Fx.Err = false;

            try
            {
                // With isOverrite false an existing destination makes File.Copy throw, which is
                // reported as -1 with Fx.Err set.
                System.IO.File.Copy(sourceFl, destFl, isOverrite);
                Fx.intReturn = 1;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopySrvToSrv";
                Fx.intReturn = -1;
                return;
            }

        }
        /// <summary>
        /// Copies Fx.strInput1 to Fx.strInput2 by reading the whole file and writing it out again,
        /// retrying up to ten times with 500 ms pauses; Fx.intReturn is 1 on success, -1 otherwise.
        /// </summary>
        public static void CopySrvToLoc()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopySrvToLoc_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopySrvToLoc_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopySrvToLoc_Do();
        }
        private static void CopySrvToLoc_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string sourceFl = Fx.strInput1;
            string destFl = Fx.strInput2;

            Fx.Err = false;

            Exception ex = null;

            bool bol = false;
            byte[] ary;
            int intLoops = 0;

            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;

                System.Windows.Forms.Application.DoEvents();
                
                try
                {
                    // A missing source ends the run with -1 but leaves Fx.Err false, so Fx.Err is
                    // the only way to tell an absent file from a failed copy.
                    if (!File.Exists(sourceFl))
                    {
                        Fx.intReturn = -1;   // File not on server
                        return;
                    }

                    // File Exists
                    FileStream Sread = File.OpenRead(sourceFl);
                    ary = new byte[Sread.Length];
                    Sread.Read(ary, 0, ary.Length);
                    Sread.Close();
                    Sread.Dispose();

                    // FileMode.Create creates or truncates the destination, so an existing file
                    // there is replaced.
                    FileStream Swrite = File.Open(destFl, System.IO.FileMode.Create);
                    Swrite.Write(ary, 0, ary.Length);
                    Swrite.Close();
                    Swrite.Dispose();

                    bol = true;
                    Fx.intReturn = 1;
                }
                catch (System.Exception eX)
                {
                    
                    ex = eX;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
                
            }

            // Only reached after ten caught failures, so ex holds the last one.
            if (bol == false)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopySrvToLoc";
                Fx.intReturn = -1;
                return;
            }
        }
        /// <summary>
        /// Copies Fx.strInput1 to Fx.strInput2 once, with no retries; Fx.intReturn is 1 or -1.
        /// </summary>
        public static void CopyLocToSrv()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopyLocToSrv_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopyLocToSrv_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopyLocToSrv_Do();
        }
        private static void CopyLocToSrv_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }

            string sourceFl = Fx.strInput1;
            string destFl = Fx.strInput2;

            Fx.Err = false;
            
            byte[] ary;

            // The source is fully read and closed before the destination is opened; because
            // FileMode.Create truncates, a read failure returns here before any existing
            // destination is touched.
            try
            {
                FileStream Sread = File.OpenRead(sourceFl);
                ary = new byte[Sread.Length];
                Sread.Read(ary, 0, ary.Length);
                Sread.Close();
                Sread.Dispose();
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopyLocToSrv";
                Fx.intReturn = -1;
                return;
            }

            try
            {
                // Any exception while creating or writing the destination is reported as -1, and
                // the destination may then be left partly written.
                FileStream Swrite = File.Open(destFl, System.IO.FileMode.Create);
                Swrite.Write(ary, 0, ary.Length);
                Swrite.Close();
                Swrite.Dispose();

                Fx.intReturn = 1;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopyLocToSrv";
                Fx.intReturn = -1;
                return;
            }

        }
        /// <summary>
        /// Recursively copies folder Fx.strInput1, with all its files and subfolders, into
        /// Fx.strInput2.
        /// </summary>
        public static void CopyFolder()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CopyFolder_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CopyFolder_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CopyFolder_Do();
        }
        private static void CopyFolder_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }

            string sourceFolder = Fx.strInput1;
            string destFolder = Fx.strInput2;

            Fx.Err = false;

            // The overload with parameters does the work; this method only unpacks the inputs.
            CopyFolder(sourceFolder, destFolder);
        }
        /// <summary>
        /// Creates the destination if needed, copies this level's files, then recurses into each
        /// subfolder under the same name. Example: A\x.txt and A\B\y.txt copied into C become
        /// C\x.txt and C\B\y.txt.
        /// </summary>
        private static void CopyFolder(string sourceFolder, string destFolder)
        {
            try
            {
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }

                string[] files = Directory.GetFiles(sourceFolder);
                string sFlNam;
                string dFlNam;

                foreach (string file in files)
                {
                    sFlNam = Path.GetFileName(file);
                    dFlNam = Path.Combine(destFolder, sFlNam);
                    // File.Copy without an overwrite flag throws when a file of the same name
                    // already exists in the destination.
                    System.IO.File.Copy(file, dFlNam);
                }

                string sSrcFolder, dSrcFolder;

                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string sDir in folders)
                {
                    sSrcFolder = Path.GetFileName(sDir);
                    dSrcFolder = Path.Combine(destFolder, sSrcFolder);
                    // Each recursive call has its own catch, so a failure inside a subfolder is
                    // recorded and the parent still goes on with its next subfolder; Fx.Err stays
                    // true once set.
                    CopyFolder(sDir, dSrcFolder);
                }

            }
            catch (Exception ex)
            {
                // A failure at this level skips the remaining files and subfolders of this folder
                // only. Success never writes Fx.intReturn, so it keeps its previous value.
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopyLocToSrv";
                Fx.intReturn = -1;
                return;
            }
        }
        /// <summary>
        /// Synchronous copy on the calling thread with no worker, wait cursor or busy flag; returns
        /// 1 or -1 directly while still reporting failures through Fx.Err and GlobCnst.LastError.
        /// </summary>
        public static int CopyLocToLoc(string sourceFl, string destFl, bool isOverrite)
        {
            Fx.Err = false;

            try
            {
                System.IO.File.Copy(sourceFl, destFl, isOverrite);
                return 1;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - CopyLocToLoc";
                return -1;
            }
        }
        /// <summary>
        /// Creates the folder path in Fx.strInput1, including any missing parent folders;
        /// Fx.intReturn is 1 or -1.
        /// </summary>
        public static void CreateSrvDirectory()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(CreateSrvDirectory_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void CreateSrvDirectory_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CreateSrvDirectory_Do();
        }
        private static void CreateSrvDirectory_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strNewFolder = Fx.strInput1;

            Fx.Err = false;

            try
            {
                // Directory.CreateDirectory succeeds without change when the folder already
                // exists, so that case also yields 1.
                System.IO.Directory.CreateDirectory(strNewFolder);
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - DeleteSrvFile";
                Fx.intReturn = -1;
                return;
            }

            Fx.intReturn = 1;       // Success
        }
        /// <summary>
        /// Writes the file data from the first row returned by Fx.SqlCmndStr to the local path
        /// Fx.LocFilePath; Fx.intReturn is 1 when rows came back and -1 when none did.
        /// </summary>
        public static void GetFileFromSqlDb()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetFileFromSqlDb_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetFileFromSqlDb_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetFileFromSqlDb_Do();
        }
        private static void GetFileFromSqlDb_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            Fx.Err = false;

            string strFilePath = Fx.LocFilePath;

            // Setup connection and command text, add variables
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {
                // Assigning a malformed connection string throws here, before any connection is
                // opened; this path sets mid to a text message instead of a number code.
                con.ConnectionString = GlobCnst.SqlConStr;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetFileFromSqlDb";
                Fx.mid = "Databse Error 1";
                con.Close();
                return;
            }

            
            // The SQL text comes from Fx.SqlCmndStr and all three parameters below are bound;
            // which of them the statement uses depends on that text.
            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand(Fx.SqlCmndStr, con);
            cmnd.Parameters.Add("@FileName", System.Data.SqlDbType.NVarChar).Value = Fx.FileName;
            cmnd.Parameters.Add("@DocRevKey", System.Data.SqlDbType.Int).Value = Fx.DocRevKey;
            cmnd.Parameters.Add("@AttachKey", System.Data.SqlDbType.Int).Value = Fx.AttachKey;
            
           
            Exception dbEx = null;
            bool bol = false;
            int intLoops = 0;
            // chunkSize is used as the column ordinal passed to GetBytes, so the bytes come from
            // the third column of the row (ordinal 2).
            const int chunkSize = 2;

            // Each attempt opens the connection again because a failed attempt closes it; up to
            // ten attempts with 500 ms pauses between failures.
            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;

                // OpenConnSql makes its own ten tries and sets Fx.Err, mid 1012 and
                // GlobCnst.LastError when it gives up, so this method only has to return.
                if (OpenConnSql(con) < 0)       // Open data connection (connection considered executebale upon return)
                {
                    return;
                }
                
                System.Windows.Forms.Application.DoEvents();

                try
                {

                    // Execute the command and save the results in a byte array.
                    System.Data.SqlClient.SqlDataReader rdr = cmnd.ExecuteReader();
                    

                    // Fx.intReturn tells only whether any row came back; nothing is written to
                    // disk when there is none.
                    if (rdr.HasRows)
                    {
                        Fx.intReturn = 1;
                    }
                    else
                    {
                        Fx.intReturn = -1;
                    }

                    if (rdr.Read())
                    {
                        // GetBytes with a null buffer returns the field length in bytes, which
                        // sizes the array; the second call then copies the whole value. Only the
                        // first row is read.
                        byte[] b = new byte[rdr.GetBytes(chunkSize, 0, null, 0, Int32.MaxValue)];
                        rdr.GetBytes(chunkSize, 0, b, 0, b.Length); // b contains the data

                        // FileMode.Create replaces any existing file at Fx.LocFilePath.
                        using (FileStream fs = new FileStream(strFilePath, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(b, 0, b.Length);
                            fs.Close();
                            fs.Dispose();
                        }
                    }

                    rdr.Close();
                    con.Close();

                    bol = true;
                }
                catch (Exception ex)
                {
                    // Closing here matters: SqlConnection.Open throws on a connection that is
                    // already open, so the next attempt's OpenConnSql needs it closed.
                    con.Close();
                    dbEx = ex;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
            }

            // After ten failed attempts the last exception and its stack trace go into
            // GlobCnst.LastError with mid 1013.
            if (bol == false)
            {
                Fx.Err = true;
                GlobCnst.LastError = dbEx.ToString() + "<br><br>" + Fx.OrigMethod + " -GetFileFromSqlDb-1<br><br> Stack Trace:<br>" + dbEx.StackTrace;
                Fx.mid = "1013";
                con.Close();
                return;
            }

            con.Close();
        }
        /// <summary>
        /// Loads the first row of Fx.SqlCmndStr for Fx.DocRevKey into GlobCnst.DirTemp, naming the
        /// file from column 1 and taking its bytes from column 2, then returns the temp path in
        /// Fx.strReturn.
        /// </summary>
        public static void GetPdfFileFromSqlDb()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetPdfFileFromSqlDb_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetPdfFileFromSqlDb_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetPdfFileFromSqlDb_Do();
        }
        private static void GetPdfFileFromSqlDb_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            Fx.Err = false;

            // Setup connection and command text, add variables
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {
                con.ConnectionString = GlobCnst.SqlConStr;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetFileFromSqlDb";
                Fx.mid = "Databse Error 1";
                con.Close();
                return;
            }

            
            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand(Fx.SqlCmndStr, con);
            cmnd.Parameters.Add("@DocRevKey", System.Data.SqlDbType.Int).Value = Fx.DocRevKey;
            
           
            Exception dbEx = null;
            bool bol = false;
            int intLoops = 0;
            const int chunkSize = 2;
            string strFileName = "";
            string strFilePath = "";

            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;
                if (OpenConnSql(con) < 0)       // Open data connection (connection considered executebale upon return)
                {
                    return;
                }
                
                System.Windows.Forms.Application.DoEvents();

                try
                {

                    // Execute the command and save the results in a byte array.
                    System.Data.SqlClient.SqlDataReader rdr = cmnd.ExecuteReader();
                    

                    if (rdr.HasRows)
                    {
                        Fx.intReturn = 1;
                    }
                    else
                    {
                        Fx.intReturn = -1;
                    }

                    if (rdr.Read())
                    {
                        // Column 1 must hold a string; a database null there makes GetString
                        // throw, which counts as a failed attempt and is retried.
                        strFileName = rdr.GetString(1);
                        strFilePath = GlobCnst.DirTemp + strFileName;
                        byte[] b = new byte[rdr.GetBytes(chunkSize, 0, null, 0, Int32.MaxValue)];
                        rdr.GetBytes(chunkSize, 0, b, 0, b.Length); // b contains the data

                        using (FileStream fs = new FileStream(strFilePath, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(b, 0, b.Length);
                            fs.Close();
                            fs.Dispose();
                        }

                    }

                    rdr.Close();
                    con.Close();

                    // Set even when no row came back: strFileName is then empty, so Fx.strReturn
                    // is just GlobCnst.DirTemp, with Fx.intReturn -1 marking that case.
                    Fx.strReturn = GlobCnst.DirTemp + strFileName;
                    bol = true;
                }
                catch (Exception ex)
                {
                    con.Close();
                    dbEx = ex;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
            }

            if (bol == false)
            {
                Fx.Err = true;
                GlobCnst.LastError = dbEx.ToString() + "<br><br>" + Fx.OrigMethod + " -GetFileFromSqlDb-2<br><br> Stack Trace:<br>" + dbEx.StackTrace;
                Fx.mid = "1013";
                con.Close();
                Fx.strReturn = "";
                return;
            }

            con.Close();
        }
        /// <summary>
        /// Runs the non-query statement in Fx.SqlCmndStr with six parameters taken from Fx,
        /// retrying on failure; only Fx.Err reports the outcome.
        /// </summary>
        public static void SqlDbFileInsModDel()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(SqlDbFileInsModDel_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void SqlDbFileInsModDel_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SqlDbFileInsModDel_Do();
        }
        private static void SqlDbFileInsModDel_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            Fx.Err = false;

            // setup connection and command text, add variables
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();

            try
            {
                con.ConnectionString = GlobCnst.SqlConStr;
            }
            catch (Exception ex)
            {
                Fx.Err = true;
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - SaveFileToSqlDb-1";
                Fx.mid = "Databse Error 1";
                con.Close();
                return;
            }

            System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand(Fx.SqlCmndStr, con);
            // All six parameters are always bound; the statement text decides which are used, and
            // SqlDbType.Image carries the bytes from Fx.FileData.
            cmnd.Parameters.Add("@FileData", System.Data.SqlDbType.Image).Value = Fx.FileData;
            cmnd.Parameters.Add("@FileName", System.Data.SqlDbType.NVarChar).Value = Fx.FileName;
            cmnd.Parameters.Add("@FileNameReplace", System.Data.SqlDbType.NVarChar).Value = Fx.FileNameReplace;
            cmnd.Parameters.Add("@AttachKey", System.Data.SqlDbType.Int).Value = Fx.AttachKey;
            cmnd.Parameters.Add("@DocRevKey", System.Data.SqlDbType.Int).Value = Fx.DocRevKey;
            cmnd.Parameters.Add("@FileKey", System.Data.SqlDbType.Int).Value = Fx.FileKey;

            Exception dbEx = null;
            bool bol = false;
            int intLoops = 0;

            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;

                if (OpenConnSql(con) < 0)       // Open data connection (connection considered executebale upon return)
                {
                    return;
                }

                System.Windows.Forms.Application.DoEvents();

                try
                {
                    // No Fx.intReturn is written here; success shows only as Fx.Err staying false.
                    cmnd.ExecuteNonQuery();
                    bol = true;
                }
                catch (Exception ex)
                {
                    // Closed so the next OpenConnSql can open the connection again.
                    con.Close();
                    dbEx = ex;
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
            }

            if (bol == false)
            {
                con.Close();
                Fx.Err = true;
                GlobCnst.LastError = dbEx.ToString() + "<br><br>" + Fx.OrigMethod + " - SaveFileToSqlDb-2<br><br> Stack Trace:<br>" + dbEx.StackTrace;
                Fx.mid = "1013";
                return;
            }

            // On success the connection opened by the last attempt is closed here.
            con.Close();

        }
        /// <summary>
        /// Opens conSql with up to ten tries 500 ms apart; returns 1 once the state is Open, or -1
        /// after setting Fx.Err, mid 1012 and GlobCnst.LastError. Callers return at once on -1 and
        /// rely on those fields.
        /// </summary>
        private static int OpenConnSql(System.Data.SqlClient.SqlConnection conSql)
        {
            Exception exGbl = null;
            bool bol = false;
            int intLoops = 0;

            while (bol == false && intLoops < 10)      // Try up to ten times
            {
                intLoops++;
                System.Windows.Forms.Application.DoEvents();

                try
                {
                    conSql.Open();

                    // An Open that returns without reaching the Open state leaves bol false and
                    // counts as another try.
                    if (conSql.State == System.Data.ConnectionState.Open)
                    {
                        bol = true;
                    }
                }
                catch (Exception ex)
                {
                    exGbl = ex;
                    // Closing after a failed Open resets the connection so the next Open can be
                    // attempted.
                    conSql.Close();
                    bol = false;

                    System.Threading.Thread.Sleep(500);
                }
            }

            if (bol == false)
            {
                Fx.Err = true;
                GlobCnst.LastError = exGbl.ToString() + "<br><br>" + Fx.OrigMethod + " - GetDaDt2<br><br> Stack Trace:<br>" + exGbl.StackTrace;
                Fx.mid = "1012";
                conSql.Close();
                return -1;
            }

            return 1;
        }
        /// <summary>
        /// Reports the byte size of the first file in GlobCnst.DirPdfDoc with the Fx.strInput1
        /// prefix in Fx.intReturn, and the value of Cript.FileChecksum for it in Fx.strReturn.
        /// </summary>
        public static void GetUpgradeInfo()
        {
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(GetUpgradeInfo_Wk);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Fx.isCompleted = false;
            System.Windows.Forms.Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }
        private static void GetUpgradeInfo_Wk(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetUpgradeInfo_Do();
        }
        private static void GetUpgradeInfo_Do()
        {

            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                System.Threading.Thread.Sleep(GlobCnst.SleepTest);
            }
            
            string strRev = Fx.strInput1;
            Fx.Err = false;

            string[] ays;

            try
            {
                ays = Directory.GetFiles(GlobCnst.DirPdfDoc, strRev + "]*");
            }
            catch (Exception ex)
            {
                
                // Listing errors and the no-more-files case empty Fx.strReturn but do not write
                // Fx.intReturn.
                if(ex.ToString().IndexOf("There are no more files") > 0)
                {
                    Fx.strReturn = "";
                    return;
                }

                Fx.Err = true;
                Fx.mid = "1019";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Fx.OrigMethod + " - GetShrtNamPdf";
                Fx.strReturn = "";
                return;
            }

            // No match gives size 0 and leaves Fx.strReturn as it was before the call.
            if (ays.Length < 1)
            {
                Fx.intReturn = 0;
                return;
            }

            FileInfo fInfo = new FileInfo(ays[0]);

            // Convert.ToInt32 throws OverflowException for files larger than Int32.MaxValue bytes
            // (2,147,483,647); that happens outside any try, so it reaches the completion handler
            // as e.Error.
            Fx.intReturn = Convert.ToInt32(fInfo.Length);
            // The checksum is computed on the full path of the same first match whose size was
            // taken above.
            Fx.strReturn = Cript.FileChecksum(ays[0]);
        }

    }
}
