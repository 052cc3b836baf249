/*
 * Reads single-row control records and keys from the local database and copies some of them into
 * global state for the rest of the program. Company_Info and GetRecord_LicenseNo each take the
 * first row of whichever table the DBLayer_Value names in SQL_Table. Setting reads and writes the
 * System_Setting key/value table, which the table sync fills with the DBSync version. Company_Info
 * sets RA_Global.Company_Info.uCustomsID and the update-manager date, so it has to run before code
 * that reads them.
 */
using System;
using System.Data;
using SolvoRio.Library.DBLayer;
using SolvoRio.RA_TrxDBClass.Control_Form;

namespace SolvoRio.RA_Control
{
    public static class Get_ControlTable
    {
        /// <summary>
        /// Reads the company profile from profile.SQL_Table, and with it the company's customs ID
        /// and the last update-manager date stored for its ROC number.
        /// </summary>
        public static Company_Profile.EntityName Company_Info(ref DBLayer_Value profile)
        {
            Company_Profile.EntityName Info = new Company_Profile.EntityName();
            // LIMIT 1 takes whichever row the database returns first; with no row, every field of
            // Info keeps the value the EntityName constructor gave it.
            DataTable _Table = profile.Get_Table("SELECT * FROM " + profile.SQL_Table + " LIMIT 1");
            if (_Table.Rows.Count > 0)
            {
                DataRow Row = _Table.Rows[0];
                Info.ROC_No = Row["ROC_No"].ToString();
                Info.Name = Row["Name"].ToString();
                Info.OnlineID = Row["OnlineID"].ToString();
                Info.uCustomsID = Row["uCustomsID"].ToString();
                Info.Address = Row["Address"].ToString();
            }
            // Both globals are written even when the table is empty, so they then hold the
            // unfilled customs ID and the date looked up for an unfilled ROC number.
            RA_Global.Company_Info.uCustomsID = Info.uCustomsID;
            RA_Global.ParaValue.UpManager_Date = RA_UpdateClass.Update_Manager.Get_Datetime(profile, Info.ROC_No);
            return Info;
        }
    }

    public static class License_Class
    {
        public static License_Info.Entity_FieldName GetRecord_LicenseNo(ref DBLayer_Value profile)
        {
            License_Info.Entity_FieldName Info = new License_Info.Entity_FieldName();
            DataTable _Table = profile.Get_Table("SELECT * FROM " + profile.SQL_Table + " LIMIT 1");
            if (_Table.Rows.Count > 0)
            {
                Info.System_ID = _Table.Rows[0]["System_ID"].ToString();
                Info.Name = _Table.Rows[0]["Name"].ToString();
                Info.Serial_No = _Table.Rows[0]["Serial_No"].ToString();
            }
            return Info;
        }

        /// <summary>True when the control table exists and holds its record.</summary>
        public static bool CheckExit_ControlTable(string s_Table)
        {
            DBLayer_Value DB = new DBLayer_Value();
            // An empty column list ends the check here, before the SELECT, which needs the table
            // to exist.
            if (DB.Columns(s_Table).Count == 0)
            {
                return false;
            }
            return DB.Get_Table("SELECT 1 FROM " + s_Table + " LIMIT 1").Rows.Count > 0;
        }

        /// <summary>The DBSync DLL version that the last table sync stored.</summary>
        public static string Get_DLLVersion()
        {
            return Setting.Get_Value("DBSync_Version");
        }
    }

    public static class Set_AccountInfo
    {
        public static void Assign_Value(License_Info.Entity_FieldName LicNo_Info)
        {
            Library_Resources.RA_AccountInfo.Name = LicNo_Info.Name;
        }
    }

    /// <summary>The System_Setting table: one value per Setting_ID.</summary>
    public static class Setting
    {
        public static string Get_Value(string s_ID)
        {
            DataTable _Table = new DBLayer_Value().Get_Table("SELECT Setting_Value FROM System_Setting WHERE Setting_ID = @p0", s_ID);
            // No matching row yields an empty string, so Get_DLLVersion returns "" until SQL_Table
            // has stored a version.
            return _Table.Rows.Count == 0 ? "" : _Table.Rows[0][0].ToString();
        }

        public static void Set_Value(string s_ID, string s_Value)
        {
            // INSERT OR REPLACE overwrites a row whose key conflicts, so repeated calls for one
            // Setting_ID keep only the latest value when Setting_ID is the table's key.
            new DBLayer_Value().Execute("INSERT OR REPLACE INTO System_Setting (Setting_ID, Setting_Value) VALUES (@p0, @p1)", s_ID, s_Value);
        }
    }
}
