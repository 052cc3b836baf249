/*
 * Nests static classes of shared mutable fields, so any code can read or set IDs, version strings
 * and update flags without passing them along. Strings start empty, flags false and Split_Size
 * zero. UpManager_Date starts at DateTime.MinValue, so any other date compares later.
 */
using System;

namespace SolvoRio
{
    public static class RA_Global
    {
        /// <summary>
        /// Project_ID, OnlineID and Split_Size repeat names from GlobalParameter but are separate
        /// fields, so setting one copy leaves the other unchanged.
        /// </summary>
        public static class ParaValue
        {
            public static string Project_ID = "";
            public static string OnlineID = "";
            public static int Split_Size;
            /// <summary>Last run of the update manager for this company's ROC number.</summary>
            public static DateTime UpManager_Date = DateTime.MinValue;
        }

        public static class Company_Info
        {
            public static string Company_Name = "";
            public static string uCustomsID = "";
        }

        public static class Appl_Info
        {
            public static string Appl_Version = "";
        }

        public static class XML_Info
        {
            public static string XML_Version = "";
            public static string uC_Dataset = "";
        }

        /// <summary>
        /// UP_IsNew and UP_MustUpdate are independent flags, and nothing here makes one imply the
        /// other.
        /// </summary>
        public static class UpdateManager
        {
            public static bool UP_IsNew;
            public static bool UP_MustUpdate;
            public static string UP_Verion = "";
            public static string UP_Message = "";
            public static string UP_Readme = "";
        }

        public static class Link_System
        {
            public static bool RA_uC_Gateway;
        }
    }

    public static class RA_LinkSystem
    {
        public static bool SMK_EMS;
    }

    public static class RA_UserAccount
    {
        public static class Local_User
        {
            public static string Login_ID = "";
            public static string User_Name = "";
        }
    }
}
