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
        /// Loads the per-module rights of the user.
        /// </summary>
        public static void SetPermissions(int userKey)
        {
            // Left empty here: the issue "User permissions" fills it from the permissions table
            // that frmUserPermis edits.
        }
    }
}
