/*
 * Declares static fields that any code can read and overwrite, unchecked. Apart from
 * Profile_DBServer, each starts as false, zero or an empty string until assigned.
 */
using System;
using System.Configuration;
using System.IO;

namespace SolvoRio.Library_Resources
{
    public static class GlobalParameter
    {
        public static bool System_Live;
        public static bool With_LicNo;
        public static bool With_API;
        public static int Split_Size;
        public static string OnlineID = "";
        public static string Demo_OnlineID = "";
        public static string License_Type = "";
        public static string License_No = "";
        public static string Project_ID = "";
        public static string Appl_CtrlID = "";
        public static string Appl_Version = "";
        public static string Company_Name = "";
        public static string ROC_No = "";
        public static string DLL_Name = "";
    }

    /// <summary>
    /// Profile_DBServer is computed once, no later than the first read of a field here. A missing
    /// App.config key falls back to uCustoms_EMS.db. If the setting is an absolute path,
    /// Path.Combine drops the program folder.
    /// </summary>
    public static class RA_LicensInfo
    {
        public static string License_Profile = "";
        public static string Company_Profile = "";

        /// <summary>
        /// The database file: App.config's Profile_DBServer, relative to the program's folder.
        /// </summary>
        public static string Profile_DBServer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["Profile_DBServer"] ?? "uCustoms_EMS.db");
    }

    public static class RA_AccountInfo
    {
        public static string Name = "";
    }
}
