/*
 * Checks the login form and what the main window shows after its load step, for demo, live and
 * unlicensed setups. Setup_Company seeds the company profile, and optionally a licence row,
 * straight into the database. Start_Main then shows the window, whose captions and ribbon groups
 * are read through private fields. The warnings raised by the load step are checked in the message
 * texts that Test_Base collects.
 */
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SolvoRio.Library.User;
using Xunit;

namespace SolvoRio.Tests
{
    /// <summary>The login and the main window's load step.</summary>
    public class Start_Tests : Test_Base
    {
        /// <summary>
        /// Seeds the company row with the given customs ID. The licence row is added only when
        /// lLicense is true; its name is padded with spaces, and the licensed test expects the name
        /// caption trimmed.
        /// </summary>
        void Setup_Company(string s_uCustomsID, bool lLicense)
        {
            DB.Execute("INSERT INTO Company_Profile (ROC_No, Name, OnlineID, uCustomsID) VALUES ('123456-A', 'Sri Laut Shipping', 'SRILAUT01', @p0)", s_uCustomsID);
            if (lLicense)
            {
                DB.Execute("INSERT INTO License_Info (System_ID, Name, Serial_No) VALUES ('EMS_SA', ' Sri Laut Shipping Sdn Bhd ', 'SN-0001')");
            }
        }

        /// <summary>
        /// "demo" logs in as DEMO with no password. The main window then runs in demo mode with a
        /// red caption, warns that the company detail is blank and keeps SCN submission disabled.
        /// </summary>
        [Fact]
        public void Demo_Login_Starts_In_Demo_Mode()
        {
            Login_Form Login = new Login_Form();
            Login.Show();
            Login.Login_ID.Text = "demo";
            Login.Login_Button.PerformClick();
            Assert.Equal("DEMO", RA_UserAccount.Local_User.Login_ID);

            var Main = Start_Main();
            BarStaticItem Live = Get<BarStaticItem>(Main, "barStaticItem_Live");
            Assert.Equal("Demo ( RAONLINEID ) ", Live.Caption);
            Assert.Equal(Color.Red, Live.ItemAppearance.Normal.ForeColor);
            Assert.Contains(Messages, m => m.Contains("Company Detail BLANK"));
            Assert.False(Get<RibbonPageGroup>(Main, "ribbonPageGroup_SCNSubmit").Enabled);
            // The update prompt of a first start closes itself answering No.
            Assert.Contains(Messages, m => m.Contains("Do you want to continue?"));
        }

        /// <summary>
        /// The wrong password raises the invalid-login message and leaves DialogResult not OK. The
        /// same form then accepts the right password and loads the user's name.
        /// </summary>
        [Fact]
        public void Login_Refuses_A_Wrong_Password()
        {
            DB.Execute("INSERT INTO User_Account (Login_ID, User_Name, Password) VALUES ('ALI', 'Ali Hassan', 'secret')");
            Login_Form Login = new Login_Form();
            Login.Show();
            Login.Login_ID.Text = "ALI";
            Login.Password.Text = "guess";
            Login.Login_Button.PerformClick();
            Assert.Contains(Messages, m => m.Contains("Invalid Login ID or Password"));
            Assert.NotEqual(System.Windows.Forms.DialogResult.OK, Login.DialogResult);
            Login.Password.Text = "secret";
            Login.Login_Button.PerformClick();
            Assert.Equal("Ali Hassan", RA_UserAccount.Local_User.User_Name);
        }

        /// <summary>
        /// An old DBSync_Version and a dropped Slot_Agent column are set before the start, so the
        /// load step must run the table sync again and restore the column. It must also record the
        /// licence serial and report the DBSync assembly's version.
        /// </summary>
        [Fact]
        public void Licensed_Start_Is_Live_And_Resyncs_An_Old_DBSync_Version()
        {
            Setup_Company("CSA000057", true);
            RA_Control.Setting.Set_Value("DBSync_Version", "0.9");
            DB.Execute("ALTER TABLE Journey DROP COLUMN Slot_Agent");

            var Main = Start_Main();
            Assert.Equal("Live ( SRILAUT01 ) ", Get<BarStaticItem>(Main, "barStaticItem_Live").Caption);
            Assert.Equal("Sri Laut Shipping Sdn Bhd", Get<BarStaticItem>(Main, "barStaticItem_Name").Caption);
            Assert.Equal("Ver. 3.25", Get<BarStaticItem>(Main, "barStaticItem_Version").Caption);
            Assert.True(Get<RibbonPageGroup>(Main, "ribbonPageGroup_SCNSubmit").Enabled);
            Assert.True(Get<RibbonPageGroup>(Main, "ribbonPageGroup_MFTSubmit").Enabled);
            Assert.True(Get<RibbonPageGroup>(Main, "ribbonPageGroup_API").Visible);
            Assert.Equal("SN-0001", Library_Resources.GlobalParameter.License_No);
            Assert.Equal(typeof(CE_EMS.DBSync.Table_List).Assembly.GetName().Version.ToString(), RA_Control.License_Class.Get_DLLVersion());
            Assert.Contains(Read("PRAGMA table_info(Journey)").Rows.Cast<System.Data.DataRow>(), r => (string)r["name"] == "Slot_Agent");
        }

        /// <summary>
        /// Without a licence row, the load step warns that the licence number is blank, disables
        /// the submission groups and hides the API group.
        /// </summary>
        [Fact]
        public void Missing_Licence_Disables_The_Submission_Groups()
        {
            Setup_Company("CSA000111", false);
            var Main = Start_Main();
            Assert.Contains(Messages, m => m.Contains("License No BLANK"));
            Assert.False(Get<RibbonPageGroup>(Main, "ribbonPageGroup_SCNSubmit").Enabled);
            Assert.False(Get<RibbonPageGroup>(Main, "ribbonPageGroup_JourneyExtra").Enabled);
            Assert.False(Get<RibbonPageGroup>(Main, "ribbonPageGroup_API").Visible);
        }
    }
}
