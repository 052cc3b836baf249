/*
 * Menu actions for control records, user accounts, path settings and ocean-manifest upkeep, each
 * handing the host form and fixed keys or field lists to library screens. Control_Record.Open
 * edits one record of a named table, and Control_Record.Setting edits one named value. The Kastam
 * actions call the library's Ocean_MFT directly and ignore the form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.eTable;
using SolvoRio.Library.Settings_Form;

namespace SolvoRio.RA_Menu
{
    public static partial class Kastam
    {
        public static class Ocean_MFT
        {
            public static void Posting_MFTRecord(Form form) => Library.Settings_Form.Ocean_MFT.Posting_MFTRecord();
            /// <summary>
            /// The reindex call's result is put in front of the message text, so a return of 12
            /// shows "12 Ocean BL(s) reindexed."
            /// </summary>
            public static void Reindex_JourneySCN(Form form) => XtraMessageBox.Show(Library.Settings_Form.Ocean_MFT.Reindex_JourneySCN() + " Ocean BL(s) reindexed.", "Reindex Journey SCN");
        }
    }

    public static partial class Library_Control
    {
        public static class ControlForm
        {
            /// <summary>
            /// Company_Info passes null as the field list, Display_LicenseInfo an empty array and
            /// Setup_LicNo the two names Name and Serial_No. Only Setup_LicNo also passes the
            /// profile's System_ID.
            /// </summary>
            public static void Company_Info(Form form, DBLayer_Value profile) => Control_Record.Open(form, profile.SQL_Table, "Company Information", null);
            public static void Display_LicenseInfo(Form form, DBLayer_Value profile, string s_Table) => Control_Record.Open(form, s_Table, "License Information", new string[0]);
            public static void Setup_LicNo(Form form, DBLayer_Value profile, string s_Table) { Control_Record.Open(form, s_Table, "Setup License No", new[] { "Name", "Serial_No" }, profile.System_ID); }
        }

        public static class UserPassword
        {
            /// <summary>
            /// The form becomes the MDI parent, so it must be an MDI container; WinForms throws
            /// otherwise.
            /// </summary>
            public static void Change_Password(Form form) { new Change_Password { MdiParent = form }.Show(); }
            /// <summary>
            /// Shows whatever login ID and user name the current Local_User holds when the item is
            /// clicked.
            /// </summary>
            public static void Display_UserInfo(Form form) => XtraMessageBox.Show("Login ID : " + RA_UserAccount.Local_User.Login_ID + "\nUser Name : " + RA_UserAccount.Local_User.User_Name, "User Information");
            public static void User_Account(Form form) => Table_Screen.Edit(form, "User_Account", "User Account");
        }
    }

    public static partial class My1Port
    {
        public static class Control_Class
        {
            // Stand-in for the customs sign-in service: it verifies nothing and stores the customs user ID against the company.
            public static void uCustoms_Verify_Account(Form form, DBLayer_Value profile) { Control_Record.Open(form, Library_Resources.RA_LicensInfo.Company_Profile, "uCustoms Sign In", new[] { "uCustoms_UserID" }); }
        }
    }

    public static partial class Setup_LinkPath
    {
        public static class Configure_ByTable
        {
            /// <summary>
            /// Each setting is addressed only by its key string: RA_Gateway_Path, SMK_EMS_Path,
            /// AML_Inhouse_SQL or API_Path.
            /// </summary>
            public static void RA_Gateway(Form form) => Control_Record.Setting(form, "RA_Gateway_Path", "RA Gateway Link Path");
            public static void SMK_EMS(Form form) => Control_Record.Setting(form, "SMK_EMS_Path", "SMK EMS Link Path");
        }
    }

    public static partial class Setup_SQLServer
    {
        public static class ByTable
        {
            public static void AML_Inhouse(Form form) => Control_Record.Setting(form, "AML_Inhouse_SQL", "AML In-house SQL Connection");
        }
    }

    public static partial class Setup_SystemPath
    {
        public static class For_API
        {
            public static void uCustoms_EMS(Form form) => Control_Record.Setting(form, "API_Path", "API Folder");
        }
    }
}
