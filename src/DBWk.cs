using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using VistaDB.Provider;

namespace ixnolix
{
    /// <summary>
    /// Database jobs on a BackgroundWorker, with inputs and results in Dx. Each call clears
    /// Dx.isCompleted at once; the completion runs on the thread that made the call (the UI
    /// thread), so the caller must pump Application.DoEvents until Dx.isCompleted is true.
    /// </summary>
    public static class DBWk
    {
        static BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The adapter of the last read (with its command builder); UpdateDbWk writes through it.
        /// </summary>
        static VistaDBDataAdapter da;

        static void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Application.UseWaitCursor = false;
            GlobCnst.isGettingData = false;
            Dx.isCompleted = true;
            backgroundWorker1.Dispose();
        }

        static void StartWorker(DoWorkEventHandler work)
        {
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += work;
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Dx.isCompleted = false;
            Application.UseWaitCursor = true;
            GlobCnst.isGettingData = true;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Fills a new Dx.dt with Dx.SelStr from the database file Dx.DbNo.
        /// </summary>
        public static void GetDaDtWk()
        {
            StartWorker(new DoWorkEventHandler(GetDaDtWk_Wk));
        }
        private static void GetDaDtWk_Wk(object sender, DoWorkEventArgs e)
        {
            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                Thread.Sleep(GlobCnst.SleepTest);
            }
            Dx.Err = false;
            try
            {
                VistaDBConnection con = new VistaDBConnection("Data Source=" + GlobCnst.DataRootPath + Dx.DbNo + ".vdb3");
                da = new VistaDBDataAdapter(new VistaDBCommand(Dx.SelStr, con));
                new VistaDBCommandBuilder(da);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Dx.dt = dt;
            }
            catch (Exception ex)
            {
                Dx.Err = true;
                Dx.mid = "1013";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Dx.OrigMethod + " - GetDaDtWk";
            }
        }

        /// <summary>
        /// Writes the changes of Dx.dt back through the adapter of the last GetDaDtWk; the rows
        /// are accepted afterwards.
        /// </summary>
        public static void UpdateDbWk()
        {
            StartWorker(new DoWorkEventHandler(UpdateDbWk_Wk));
        }
        private static void UpdateDbWk_Wk(object sender, DoWorkEventArgs e)
        {
            if (GlobCnst.SleepTest > 0)     // If 0 then bypass
            {
                Thread.Sleep(GlobCnst.SleepTest);
            }
            Dx.Err = false;
            try
            {
                da.Update(Dx.dt);
            }
            catch (Exception ex)
            {
                Dx.Err = true;
                Dx.mid = "1013";
                GlobCnst.LastError = ex.ToString() + "<br><br>" + Dx.OrigMethod + " - UpdateDbWk";
            }
        }
    }
}
