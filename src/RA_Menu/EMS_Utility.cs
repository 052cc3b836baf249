using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.CE_EMS.DBSync;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.RA_Menu
{
    public static class EMS_Utility
    {
        public static class DB_Sync
        {
            /// <summary>
            /// Creates every table and column of the DBSync library's Table_List that the database
            /// lacks, adds the seed rows, then stores the library's version. lAutoSync is the load
            /// step's call, which shows no message.
            /// </summary>
            public static void SQL_Table(Form form, bool lAutoSync = false)
            {
                DBLayer_Value DB = new DBLayer_Value();
                foreach (string s_Entry in Table_List.Tables)
                {
                    // A table named alone takes the code list's columns.
                    string[] Parts = (s_Entry + ": Code, Description").Split(':');
                    string s_Table = Parts[0].Trim();
                    List<string> Columns = Parts[1].Split(',').Select(c => c.Trim()).ToList();
                    DB.Execute("CREATE TABLE IF NOT EXISTS " + s_Table + " (" + Columns[0] + " PRIMARY KEY)");
                    List<string> Existing = DB.Columns(s_Table);
                    foreach (string s_Column in Columns.Skip(1).Where(c => !Existing.Contains(c.Split(' ')[0])))
                    {
                        DB.Execute("ALTER TABLE " + s_Table + " ADD COLUMN " + s_Column);
                    }
                }
                foreach (string s_SQL in Table_List.Seed)
                {
                    DB.Execute(s_SQL);
                }
                RA_Control.Setting.Set_Value("DBSync_Version", typeof(Table_List).Assembly.GetName().Version.ToString());
                if (!lAutoSync)
                {
                    XtraMessageBox.Show("Tables created / updated.", "Create Table");
                }
            }
        }
    }

    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm { }
}
