using System;
using System.Windows.Forms;
using SolvoRio.Library.User;

namespace SolvoRio.eManifest_System
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The login reads the user table, so the tables (and the DEMO user) are made first.
            RA_Menu.EMS_Utility.DB_Sync.SQL_Table(null, true);
            using (Login_Form Login = new Login_Form())
            {
                if (Login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new SA_MainMenu());
        }
    }
}
