using System;

namespace ixnolix
{
    /// <summary>
    /// Holder of the licence facts that frmTempLicStatus and frmUserPermis read. Nothing in this
    /// program sets them, so they keep their unlicensed defaults: no licence number, no edition,
    /// no system and no module licences.
    /// </summary>
    public static class Lic
    {
        public static int LicDaysLeft = 0;
        public static int LicEdition = 0;
        public static int LicIsServer = 0;
        public static int LicSystem = 0;
        public static string LicenseNo = "";

        public static bool LicMdl120 = false;
        public static bool LicMdl130 = false;
        public static bool LicMdl140 = false;
        public static bool LicMdl150 = false;
        public static bool LicMdl160 = false;
        public static bool LicMdl170 = false;
        public static bool LicMdl180 = false;
        public static bool LicMdl190 = false;
        public static bool LicMdl200 = false;
        public static bool LicMdl210 = false;
        public static bool LicMdl220 = false;
        public static bool LicMdl230 = false;
        public static bool LicMdl240 = false;
        public static bool LicMdl250 = false;
        public static bool LicMdl260 = false;
    }
}
