/*
 * Writes and reads the last-run date for each ROC number through the profile's parameterised
 * Execute and Get_Table calls.
 */
using System;
using System.Data;
using System.Globalization;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.RA_UpdateClass
{
    /// <summary>When the update manager last ran, kept per ROC number in the Update_Manager table.</summary>
    public static class Update_Manager
    {
        public static void UpdateManager_Datetime(DBLayer_Value profile, string s_ROCNo)
        {
            // Only today's date is kept, as yyyy-MM-dd, and Get_Datetime parses that exact format
            // back.
            profile.Execute("INSERT OR REPLACE INTO Update_Manager (ROC_No, Update_Date) VALUES (@p0, @p1)",
                s_ROCNo, DateTime.Today.ToString("yyyy-MM-dd"));
        }

        public static DateTime Get_Datetime(DBLayer_Value profile, string s_ROCNo)
        {
            DataTable _Table = profile.Get_Table("SELECT Update_Date FROM Update_Manager WHERE ROC_No = @p0", s_ROCNo);
            if (_Table.Rows.Count == 0)
            {
                // A ROC number with no row gives DateTime.MinValue, which is earlier than any
                // stored date.
                return DateTime.MinValue;
            }
            return DateTime.ParseExact(_Table.Rows[0][0].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
