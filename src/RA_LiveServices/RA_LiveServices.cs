/*
 * Wraps the live service, a web endpoint that answers with DataSet XML. Live_Data fetches a named
 * list as a DataTable and can copy its rows into a local table of the same columns. Live_Code,
 * Notification and Version_Release build on it for code tables, news and release details.
 * Version_Checking fills RA_Global.UpdateManager from the first release row. The download and
 * upload paths first check the service through Check_Internet and stop without a connection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.eTable;

namespace SolvoRio.RA_LiveServices
{
    /// <summary>The live service (App.config LiveService_URL): its lists come as DataSet XML.</summary>
    public static class Live_Data
    {
        /// <summary>The list s_Name, filtered by the query ("Column=Value&amp;..."); an empty table when it has no rows.</summary>
        public static DataTable Get(string s_Name, string s_Query = "")
        {
            DataSet _Data = new DataSet();
            // The request is a GET, since no body is passed; a query of "Code=MY" turns "Country"
            // into "<LiveService_URL>Country?Code=MY".
            _Data.ReadXml(new StringReader(RA_Tools.Network.Send(RA_Tools.Network.URL("LiveService_URL") + s_Name + (s_Query == "" ? "" : "?" + s_Query))));
            // An answer with no rows can produce no table at all, so an empty table named after
            // the list is returned instead.
            return _Data.Tables.Count == 0 ? new DataTable(s_Name) : _Data.Tables[0];
        }

        /// <summary>Stores the list's rows in the local table (the columns both have), replacing rows of the same key.</summary>
        public static int Download(string s_Name, string s_Table, string s_Query = "")
        {
            DataTable _List = Get(s_Name, s_Query);
            DBLayer_Value DB = new DBLayer_Value();
            // Only columns present both locally and in the answer are written, so extra columns on
            // either side are ignored.
            string[] Columns = DB.Columns(s_Table).Where(_List.Columns.Contains).ToArray();
            foreach (DataRow Row in _List.Rows)
            {
                DB.Insert("INSERT OR REPLACE", s_Table, Columns, Columns.Select(c => Row[c]).ToArray());
            }
            // The count is of rows received, which is also the number of statements run.
            return _List.Rows.Count;
        }

        /// <summary>The live download screen: fetches the list into its table and shows the table.</summary>
        public static void Show(Form form, string s_Name, string s_Table, string s_Caption)
        {
            if (!RA_Tools.General.Check_Internet(form))
            {
                return;
            }
            // The row count is dropped here; the table screen shows the result.
            Download(s_Name, s_Table);
            Table_Screen.List(form, s_Table, s_Caption);
        }
    }

    /// <summary>
    /// Fetches the fixed customs code lists, or sends assembly versions back to the service.
    /// </summary>
    public static class Live_Code
    {
        /// <summary>The customs code lists the live service keeps, each stored in the code table of its name.</summary>
        static readonly string[] Code_Lists = { "Country", "Currency", "Port_Code", "Package_Type", "UOM_Unit", "CT_SizeType", "CT_Type" };

        public static void Download(Form form)
        {
            if (RA_Tools.General.Check_Internet(form))
            {
                // Each list name serves as both the service list and the local table; the summary
                // shows one line per list, such as "Port Code : 12".
                XtraMessageBox.Show(string.Join("\n", Code_Lists.Select(c => c.Replace('_', ' ') + " : " + Live_Data.Download(c, c))), "uCustoms Code Download");
            }
        }

        /// <summary>Sends the versions of the program's own assemblies to the live service.</summary>
        public static void DllVersion_Upload(Form form)
        {
            if (!RA_Tools.General.Check_Internet(form))
            {
                return;
            }
            DataTable _Version = new DataTable("DllVersion");
            foreach (string s_Column in new[] { "OnlineID", "ROC_No", "File_Name", "Version", "Upload_Date" })
            {
                _Version.Columns.Add(s_Column);
            }
            // The name tests are case-sensitive, so only files beginning exactly "uCustoms" or
            // "SolvoRio" and ending ".exe" or ".dll" are reported.
            foreach (string s_File in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Select(Path.GetFileName)
                .Where(f => (f.StartsWith("uCustoms") || f.StartsWith("SolvoRio")) && (f.EndsWith(".exe") || f.EndsWith(".dll"))))
            {
                _Version.Rows.Add(Library_Resources.GlobalParameter.OnlineID, Library_Resources.GlobalParameter.ROC_No, s_File,
                    RA_Tools.General.Get_DLL_Version(s_File), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            DataSet _Upload = new DataSet();
            _Upload.Tables.Add(_Version);
            StringWriter Writer = new StringWriter();
            // The schema goes with the data so the service can read the table's columns.
            _Upload.WriteXml(Writer, XmlWriteMode.WriteSchema);
            // Passing a body makes Send POST the XML instead of fetching.
            RA_Tools.Network.Send(RA_Tools.Network.URL("LiveService_URL") + "DllVersion", Writer.ToString());
            XtraMessageBox.Show(_Version.Rows.Count + " version(s) uploaded.", "DLL Version Upload");
        }
    }

    /// <summary>
    /// Checks the live release against this program's version.
    /// </summary>
    public static class Version_Checking
    {
        /// <summary>Fills RA_Global.UpdateManager from the live service's current release.</summary>
        public static void uCustoms_EMS()
        {
            // The live "Release" list needs at least one row; only the first one is read.
            DataRow Release = Live_Data.Get("Release").Rows[0];
            RA_Global.UpdateManager.UP_Verion = Release["Version"].ToString();
            // Version compares each part as a number: "3.26" is newer than "3.25", but "3.3" has
            // minor 3 and is not.
            RA_Global.UpdateManager.UP_IsNew = new Version(RA_Global.UpdateManager.UP_Verion) > new Version(RA_ApplClass.uCustoms_EMS.Appl_Info.System_Version);
            // Only an exact "Y" marks the update as compulsory.
            RA_Global.UpdateManager.UP_MustUpdate = Release["Must_Update"].ToString() == "Y";
            RA_Global.UpdateManager.UP_Message = Release["Message"].ToString();
            RA_Global.UpdateManager.UP_Readme = Release["Readme"].ToString();
        }
    }

    public static class Notification
    {
        public static class WCF_Binding
        {
            /// <summary>Adds the news to _Content; no news adds no table.</summary>
            public static void Download(ref DataSet _Content)
            {
                DataTable _News = Live_Data.Get("News");
                if (_News.Rows.Count > 0)
                {
                    // A table can belong to only one DataSet, so a copy is added to the caller's
                    // set.
                    _Content.Tables.Add(_News.Copy());
                }
            }
        }
    }

    public static class Version_Release
    {
        public class Release
        {
            public string Priority = "";
            public string Version = "";
            public string Release_Notes = "";
        }

        public static class uCustomsSA
        {
            public static Release Download()
            {
                // As with Version_Checking, the first row of the "Release" list is the one read.
                DataRow Row = Live_Data.Get("Release").Rows[0];
                return new Release { Priority = Row["Priority"].ToString(), Version = Row["Version"].ToString(), Release_Notes = Row["Release_Notes"].ToString() };
            }
        }
    }
}
