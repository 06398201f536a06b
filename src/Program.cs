/*
 * Starts the application: reads an optional username and password from the command line, allows
 * only one instance in remote-desktop sessions unless the server edition is set, registers the PDF
 * library licence and migrates user settings on first run. It then hooks the exit handler and runs
 * the main form, kept in a static field.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace ixnolix
{
    static class Program
    {
        public static Mutex _mutex;
        public static frmMainApp FrmMainApp;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Parse command-line...
            string[] cmds = Environment.GetCommandLineArgs();
            // cmds[0] is the program path, so fewer than two arguments throws; with only one
            // argument, both values are reset to empty.
            try{
                GlobCnst.CmdLineArgsUsername = cmds[1];
                GlobCnst.CmdLineArgsPassword = cmds[2];
            }
            catch{
                GlobCnst.CmdLineArgsUsername="";
                GlobCnst.CmdLineArgsPassword="";
            }

            bool instanceCountOne = false;
            if (!GlobCnst.isEdSRV)    // not the Server Edition
            {
                if (SystemInformation.TerminalServerSession)
                {
                    // The Global\ prefix makes the mutex visible across all sessions on the
                    // machine; instanceCountOne is true only when this call created it.
                    _mutex = new Mutex(true,
                                 @"Global\IxnoLixMutex", out instanceCountOne);
                    if (!instanceCountOne)
                    {
                        string msg = "IxnoLix application is already running." + Environment.NewLine + Environment.NewLine +
                            "To run multiple instances on Remote Desktop (Terminal Services) " + Environment.NewLine +
                            "you need to upgrade IxnoLix to Server edition.";
                        MessageBox.Show(msg);
                        Environment.Exit(0);
                    }
                    else
                    {
                        GC.KeepAlive(_mutex);
                    }                
                }
            }

            ceTe.DynamicPDF.Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");

            ApplicationEventHandlerClass appHandler = new ApplicationEventHandlerClass();
            Application.ApplicationExit += new EventHandler(appHandler.OnApplicationExit);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Properties.Settings.Default.isFirstInstallRun)
            {
                try
                {
                    Properties.Settings.Default.Upgrade();
                }
                catch { }
            }

            // Re-checked because Upgrade may have replaced the flag with a previously saved value.
            if (Properties.Settings.Default.isFirstInstallRun)
            {
                // Clearing and saving the flag limits the settings upgrade to the first run.
                Properties.Settings.Default.isFirstInstallRun = false;
                Properties.Settings.Default.Save();
            }
            FrmMainApp = new frmMainApp();
            Application.Run((Form)FrmMainApp);
        }
    }

    public class ApplicationEventHandlerClass
    {
        [DllImport("ole32.dll")]
        private static extern void CoFreeUnusedLibraries();

        /// <summary>
        /// Asks COM to unload DLLs no longer in use; any exception is ignored so exit proceeds.
        /// </summary>
        public void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                CoFreeUnusedLibraries();
            }
            catch (Exception)
            {
                //Do Nothing
            }
        }
    }
}
