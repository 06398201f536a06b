using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ixnolix
{
    /// <summary>
    /// Inputs and results of the file jobs in FLWk. The caller runs ResetFx, sets the inputs,
    /// starts one FLWk job, waits for isCompleted while pumping Application.DoEvents, then reads
    /// Err/mid/hlp and the results. Only one job at a time.
    /// </summary>
    public static class Fx
    {
        public static bool isCompleted = false;
        public static bool Err = false;
        public static string mid = "";
        public static string hlp = "";
        public static string OrigMethod = "";

        public static string strInput1 = "";
        public static string strInput2 = "";
        public static bool bolInput1 = false;

        public static int intReturn = 0;
        public static string strReturn = "";
        public static string[] arayReturn = new string[0];

        public static string SqlCmndStr = "";
        public static string FileName = "";
        public static string FileNameReplace = "";
        public static string LocFilePath = "";
        public static int AttachKey = 0;
        public static int DocRevKey = 0;
        public static int FileKey = 0;
        public static byte[] FileData = new byte[0];

        /// <summary>
        /// Clears inputs and results and records the calling method in OrigMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetFx()
        {
            isCompleted = false;
            Err = false;
            mid = "";
            hlp = "";
            OrigMethod = new StackTrace().GetFrame(1).GetMethod().Name;
            strInput1 = "";
            strInput2 = "";
            bolInput1 = false;
            intReturn = 0;
            strReturn = "";
            arayReturn = new string[0];
            SqlCmndStr = "";
            FileName = "";
            FileNameReplace = "";
            LocFilePath = "";
            AttachKey = 0;
            DocRevKey = 0;
            FileKey = 0;
            FileData = new byte[0];
        }
    }
}
