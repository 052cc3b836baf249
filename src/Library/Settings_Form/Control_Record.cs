using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.Standard_Form;

namespace SolvoRio.Library.Settings_Form
{
    /// <summary>
    /// A control record (company, licence, a setting) in the entry form: the record the filter
    /// selects is edited when it is on file, else a new one is entered with the preset key.
    /// Editable empty shows it read-only.
    /// </summary>
    public static class Control_Record
    {
        public static Document_Screen Open(Form form, string s_Table, string s_Caption, string[] Editable, string s_Key = "", string s_Filter = "", params object[] Filter_Values)
        {
            DataTable Rows = new DBLayer_Value().Select(s_Table, s_Filter, Filter_Values);
            Document_Screen Screen = new Document_Screen(s_Table, s_Caption, Rows.Rows.Count > 0 ? Entry_Mode.Edit : Entry_Mode.New, Editable, s_Filter, Filter_Values);
            if (Rows.Rows.Count > 0)
            {
                Screen.Load_Record(Rows.Rows[0]);
            }
            else
            {
                Screen.Fields.Values.First().Text = s_Key;
            }
            Screen.Save_Button.Visible = Editable == null || Editable.Length > 0;
            return Document_Screen.Open(form, Screen);
        }

        /// <summary>A path or connection kept in the System_Setting table.</summary>
        public static Document_Screen Setting(Form form, string s_SettingID, string s_Caption)
        {
            return Open(form, "System_Setting", s_Caption, new[] { "Setting_Value" }, s_SettingID, "Setting_ID = @p0", s_SettingID);
        }
    }

    /// <summary>Changes the logged-in user's password once the old one is given.</summary>
    public class Change_Password : XtraForm
    {
        public TextBox Old_Password = new TextBox { UseSystemPasswordChar = true, Width = 200 };
        public TextBox New_Password = new TextBox { UseSystemPasswordChar = true, Width = 200 };
        public Button Save_Button = new Button { Text = "Save" };

        public Change_Password()
        {
            Text = "Change Password - " + RA_UserAccount.Local_User.Login_ID;
            FlowLayoutPanel Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            Panel.Controls.AddRange(new Control[] { new Label { Text = "Old Password" }, Old_Password, new Label { Text = "New Password" }, New_Password, Save_Button });
            Controls.Add(Panel);
            Save_Button.Click += (s, e) => Save();
        }

        public bool Save()
        {
            int iChanged = new DBLayer_Value().Execute("UPDATE User_Account SET Password = @p0 WHERE Login_ID = @p1 AND IFNULL(Password, '') = @p2",
                New_Password.Text, RA_UserAccount.Local_User.Login_ID, Old_Password.Text);
            if (iChanged == 0)
            {
                XtraMessageBox.Show("The old password is not right.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Close();
            return true;
        }
    }

    /// <summary>The manifest tools of the API folder (System_Setting API_Path).</summary>
    public static class Ocean_MFT
    {
        /// <summary>Puts each journey's SCN number on its BLs.</summary>
        public static int Reindex_JourneySCN()
        {
            return new DBLayer_Value().Execute("UPDATE Ocean_BL SET SCN_No = (SELECT uC_Reference FROM Journey WHERE Journey.Journey_No = Ocean_BL.Journey_No) "
                + "WHERE EXISTS (SELECT 1 FROM Journey WHERE Journey.Journey_No = Ocean_BL.Journey_No AND IFNULL(uC_Reference, '') <> '')");
        }

        /// <summary>
        /// Posts every CSV file of the API folder not posted before as Ocean BL records: its header
        /// names the Ocean_BL columns, each line is one BL. Says how many records it posted.
        /// </summary>
        public static void Posting_MFTRecord()
        {
            DBLayer_Value DB = new DBLayer_Value();
            int iRecords = 0;
            string s_Folder = RA_Control.Setting.Get_Value("API_Path");
            if (!Directory.Exists(s_Folder))
            {
                XtraMessageBox.Show("The API folder \"" + s_Folder + "\" is not found: set it up under Setup API Path.", "Posting MFT Record");
                return;
            }
            List<string> BL_Columns = DB.Columns("Ocean_BL");
            foreach (string s_File in Directory.GetFiles(s_Folder, "*.csv").OrderBy(f => f))
            {
                if (DB.Get_Table("SELECT 1 FROM API_Posting WHERE File_Name = @p0", Path.GetFileName(s_File)).Rows.Count > 0)
                {
                    continue;
                }
                string[] Lines = File.ReadAllLines(s_File).Where(l => l.Trim() != "").ToArray();
                // Only the header's names that are Ocean_BL columns are posted.
                string[] Header = Lines[0].Split(',').Select(c => c.Trim()).ToArray();
                int[] Posted = Enumerable.Range(0, Header.Length).Where(i => BL_Columns.Contains(Header[i])).ToArray();
                foreach (string s_Line in Lines.Skip(1))
                {
                    string[] Values = s_Line.Split(',');
                    iRecords += DB.Insert("INSERT OR IGNORE", "Ocean_BL", Posted.Select(i => Header[i]), Posted.Select(i => (object)Values[i].Trim()).ToArray());
                }
                DB.Execute("INSERT INTO API_Posting (File_Name, Post_Date, Records) VALUES (@p0, @p1, @p2)",
                    Path.GetFileName(s_File), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Lines.Length - 1);
            }
            XtraMessageBox.Show(iRecords + " Ocean BL record(s) posted.", "Posting MFT Record");
        }
    }
}
