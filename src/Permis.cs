using System;

namespace ixnolix
{
    /// <summary>
    /// Rights of the logged-in user. frmLogin sets isAdmin, isNoChangeLogin, isSignat,
    /// isSignatPswdOk, isDocReadOnly and loginUserKey from the user's row, then calls
    /// ReSetPermissions and SetPermissions for the per-module rights.
    /// </summary>
    public static class Permis
    {
        public static bool isAdmin = false;
        public static bool isMd120_admin = false;
        public static bool isMd130_admin = false;
        public static bool isAuthenticated = false;
        public static bool isDocReadOnly = false;
        public static bool isNoChangeLogin = false;
        public static bool isSignat = false;
        public static bool isSignatPswdOk = false;
        public static int loginUserKey = -1;

        /// <summary>
        /// Clears only what SetPermissions sets (the per-module rights); frmLogin calls it after
        /// it has set the user's own flags, so those stay.
        /// </summary>
        public static void ReSetPermissions()
        {
            isMd120_admin = false;
            isMd130_admin = false;
        }

        /// <summary>
        /// Loads the per-module rights of the user from t100_Permissions (db100), the table that
        /// frmUserPermis edits. A user with no row, or a failed read, keeps them cleared.
        /// </summary>
        public static void SetPermissions(int userKey)
        {
            Dx.ResetDx();
            Dx.SelStr = "SELECT * FROM t100_Permissions";
            Dx.DbNo = "Database\\" + "db100";
            DBWk.GetDaDtWk();
            for (int k = 0; k < 1200; k++)
            {
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();  // This makes run db Task to Completion
                if (Dx.isCompleted) break;
            }
            if (!Dx.isCompleted)
            {
                System.Windows.Forms.MessageBox.Show("Db timed out");
                return;
            }
            if (Dx.Err)
            {
                frmErrMsg frmE = new frmErrMsg(Dx.mid, "", "", Dx.hlp, GlobCnst.LastError);
                frmE.ShowDialog();
                frmE.Dispose();
                return;
            }
            foreach (System.Data.DataRow r in Dx.dt.Rows)
            {
                if ((int)r["UserKey"] == userKey)
                {
                    isMd120_admin = ((int)r["Md120_admin"] == 1);
                    isMd130_admin = ((int)r["Md130_admin"] == 1);
                    break;
                }
            }
        }
    }
}
