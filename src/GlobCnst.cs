/*
 * Holds the program's global settings as static fields and builds the folder layout the rest of
 * the program uses. The edition and system flags get their values here, and the static constructor
 * derives isEdLIGHT from isEdFREE. DataPaths must run before any Dir or Path field is read. It
 * picks the data folder name, sets DataRootPath from the saved settings, the demo folder or the
 * local application data folder, and then builds the other folders from that root.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;


namespace ixnolix
{
    public class GlobCnst
    {
        /// <summary>
        /// Edition flags; isEdLIGHT also selects the per-system root under local application data
        /// in DataPaths.
        /// </summary>
        public static bool isEdFREE = false;
        public static bool isEdLIGHT = false;
        public static bool isEdSTD = false;
        public static bool isEdPRO = true;
        public static bool isEdSRV = false;


        /// <summary>
        /// System flags are not exclusive; DataPaths checks them in turn and the last true one
        /// decides the folder number.
        /// </summary>
        public static bool isSystemDoc = false;
        public static bool isSystem90 = true;
        public static bool isSystem13 = false;
        public static bool isSystem91 = false;
        public static bool isSystem14 = false;
        public static bool isSystem16 = false;
        public static bool isSystem17 = false;
        public static bool isSystemXX = false;
        public static bool isSystem9014 = false;

        public static bool isDemo = true;

        public static bool isVistaDb = true;
        public static bool isSqlDb = false;
        public static string SqlConStr = "";

        public static string RequiredDbVersion = "4.0.2";


        public static bool isLoading = false;
        public static bool isLodngBar = false;
        public static bool isGettingData = false;





        public static bool isOnlineData = false;

        public static bool isLicenseOK = false;
        public static int NrRuns = 0;
        public static int DaysLeft = 0;

        public static int LogInUserKey = -1;
        public static string LogInFullName = "";

        public static List<BtnCap> MenButns = new List<BtnCap>();

        public static string LastError = "";


        public static string DataRootPath = "";
        public static string DirLogs = "";
        public static string DirImages = "";
        public static string DirMastDoc = "";
        public static string DirUserDownld = "";
        public static string DirAttach = "";
        public static string DirPdfDoc = "";
        public static string DirDataBas = "";

        public static string DirTemp = "";
        public static string DirTempImages = "";
        public static string DirUserData = "";
        public static string PathUserDictionary = "";


        public static int SleepTest = 0;
        public static int LoadingBarDelay = 1500; // 1500  

        public static bool isBypassDbBlock = false;
        public static bool isPdfViewerOK = true;
        public static bool isShowEmptyFolders = false;
        public static bool isOkReopen = false;


        public static int SplashBcgColorArgb = -1;


        public static string ActualDbVersion = "0";
        public static bool isDbNeedUpgrade = false;

        public static string DataFldName = "";



        /// <summary>
        /// Both start at 96, the standard Windows DPI, until changed.
        /// </summary>
        public static float DpiH = 96;   public static float DpiV = 96;
        public static bool isDpiScaling = false;

        // Security 
        public static String CmdLineArgsUsername = "";
        public static String CmdLineArgsPassword = "";
        public static Boolean isComplexPassWdRequired = false;
        public static int MinPassWdLength = 0;
        public static int MaxPassWdAge = 0;
        public static int PassWdHistoryPassesSaved = 0;
        public static Boolean isUserChangePassWdOnFirstLogin = false;

        public static string[] SignatForLabels = new string[] { "", "Approved", "Closed Out", "Certified", "Released", "Dispositioned", "Reopened", "Authorized" };

        public static string SmtpHost = "";
        public static string SmtpUser = "";
        public static string SmtpPassword = "";
        public static int SmtpPort = -100;
        public static string SmtpFromEmail = "";
        public static string SmtpReplyEmail = "";
        public static bool SmtpEnableSsl = true;
        public static bool SmtpIgnoreCerts = false;
        public static bool SmtpUseDefCreds = false;

        public static bool isDeveloperMode = false;

        public static string PdfFontNormalFl = "";
        public static string PdfFontBoldFl = "";

        public static bool isDisallowAutoLogin = false;
        public static int InactiveTimeout = 0;
  




        /// <summary>
        /// Field initializers run before this body, so it sees the initial isEdFREE; turning
        /// isEdFREE on later at run time does not turn on isEdLIGHT.
        /// </summary>
        static GlobCnst()
        {


            if (isEdFREE) 
            { 
                isEdLIGHT = true;  
            }
        }

        public GlobCnst()
        {
        }




        public static void DataPaths()
        {
            // Set first because both the demo root and the LIGHT root embed this folder name.
            DataFldName = "IxnoLixData";
            if (isSystem14)
            {
                DataFldName = "IxnoLix14Data";
            }

            // This saved value is kept only when neither the demo branch nor the LIGHT branch
            // below applies.
            DataRootPath = ixnolix.Properties.Settings.Default.LocalDataPath;

            if (isDemo)
            {
                // With isDemo the data sits beside the executable, e.g. <base
                // directory>IxnoLixData\, and saving the setting makes the stored path match.
                DataRootPath = (System.AppDomain.CurrentDomain.BaseDirectory) + GlobCnst.DataFldName + "\\";
                ixnolix.Properties.Settings.Default.LocalDataPath = DataRootPath;
                ixnolix.Properties.Settings.Default.Save();
            }


            // If several system flags are set, the last matching one wins. With isSystem14, for
            // example, the path ends in IxnoLix14SysData\IxnoLix14Data\.
            if (isEdLIGHT && !isDemo)
            {
                // Because of the !isDemo test, the demo folder wins when both isDemo and isEdLIGHT
                // are set.
                String SysNr = "";
                if (isSystem90) { SysNr = "90"; }
                if (isSystem13) { SysNr = "13"; }
                if (isSystem14) { SysNr = "14"; }
                if (isSystem9014) { SysNr = "9014"; }
                // If no system flag matches, SysNr stays empty and the folder is named
                // IxnoLixSysData.
                DataRootPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "IxnoLix" + SysNr + "SysData\\" + DataFldName + "\\";
                ixnolix.Properties.Settings.Default.LocalDataPath = DataRootPath;
                ixnolix.Properties.Settings.Default.Save();
            }


            // Each folder is DataRootPath plus a name and a trailing backslash, so callers can
            // append a file name directly; DataRootPath must itself end in a separator for these
            // joins to give valid paths.
            DirLogs = DataRootPath + "Logs\\";
            DirImages = DataRootPath + "Images\\";
            DirMastDoc = DataRootPath + "MasterDocs\\";
            DirUserDownld = DataRootPath + "UserDownloads\\";
            DirAttach = DataRootPath + "Attachments\\";
            DirPdfDoc = DataRootPath + "PdfDocs\\";
            DirDataBas = DataRootPath + "Database\\";


            if (isSystem14) 
                { 
                    // Temporary folders live under the system temp path and get a separate name
                    // for isSystem14, so its files are kept apart from those of the other systems.
                    DirTemp = (System.IO.Path.GetTempPath()) + "IxnoLix14\\"; 
                }
            else 
                { 
                    DirTemp = (System.IO.Path.GetTempPath()) + "IxnoLix\\"; 
                }

            if (isSystem14) 
                { 
                    DirTempImages = (System.IO.Path.GetTempPath()) + "IxnoLix14Images\\"; 
                } 
            else 
                { 
                    DirTempImages = (System.IO.Path.GetTempPath()) + "IxnoLixImages\\"; 
                }

            // The user data folder ignores both DataRootPath and the system flags, so every
            // edition and system shares the same dictionary file.
            DirUserData = (System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)) + "\\IxnoLixUserData\\";

            PathUserDictionary = DirUserData + "UserDictionary.txt";

        }




    }  // end class

}  // end namespace
