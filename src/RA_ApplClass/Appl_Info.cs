namespace SolvoRio.RA_ApplClass.uCustoms_EMS
{
    public class Appl_Info
    {
        /// <summary>Compared with the live service's release as "major.minor" (GetValue_Version).</summary>
        public static string System_Version = "3.25";
        public static string Appl_Version = "3.25.0";
        /// <summary>The program's folder on the live update server, handed to the update manager.</summary>
        public static string LiveUpdate_Folder = "uCustoms_EMS";
    }

    public static class System_Table
    {
        public static string License_Table = "License_Info";
        public static string Profile_Table = "Company_Profile";
    }
}

namespace SolvoRio.RA_ApplClass
{
    /// <summary>The shipping agent's edition reads the same application values.</summary>
    public static class uCustomsSA
    {
        public class Appl_Info : uCustoms_EMS.Appl_Info { }
    }
}
