using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ixnolix
{
    /// <summary>
    /// Inputs and results of the database jobs in DBWk. The caller runs ResetDx, sets SelStr and
    /// DbNo (path below GlobCnst.DataRootPath, without ".vdb3"), starts GetDaDtWk, waits for
    /// isCompleted while pumping Application.DoEvents, then reads Err/mid/hlp and dt; after
    /// changing dt it starts UpdateDbWk and waits the same way. Only one job at a time.
    /// </summary>
    public static class Dx
    {
        public static string SelStr = "";
        public static string DbNo = "";
        public static bool isCompleted = false;
        public static bool Err = false;
        public static string mid = "";
        public static string hlp = "";
        public static string OrigMethod = "";
        public static DataTable dt = new DataTable();
        public static DataRow dr;

        /// <summary>
        /// Clears inputs and results and records the calling method in OrigMethod. dt becomes a
        /// new table, so a table a caller kept from an earlier read is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetDx()
        {
            SelStr = "";
            DbNo = "";
            isCompleted = false;
            Err = false;
            mid = "";
            hlp = "";
            OrigMethod = new StackTrace().GetFrame(1).GetMethod().Name;
            dt = new DataTable();
            dr = null;
        }
    }
}
