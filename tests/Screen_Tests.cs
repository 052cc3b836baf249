/*
 * Opens screens through their menu methods on an MDI owner and drives them as a user would. Pick
 * selects a pick-grid row by its first cell, and Enter types field values and then saves.
 * Assertions read the database through Read, not the screens, so they check what was actually
 * stored. Refusals are checked in the message texts that Test_Base collects. Answers is filled
 * before any call that asks for confirmation.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.eTable;
using SolvoRio.Library.Standard_Form;
using SolvoRio.RA_Menu;
using Xunit;

namespace SolvoRio.Tests
{
    /// <summary>Screens opened through their RA_Menu methods on an MDI owner.</summary>
    public class Screen_Tests : Test_Base
    {
        readonly Form Owner = new Form { IsMdiContainer = true };

        public Screen_Tests()
        {
            Owner.Show();
        }

        /// <summary>
        /// Last child of type T; the latest menu call's screen is the last one opened.
        /// </summary>
        T Opened<T>() where T : Form
        {
            return Owner.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// Makes current the pick row whose first cell equals s_Key and clicks Select. First throws
        /// when no row matches, which fails the test.
        /// </summary>
        Document_Screen Pick(string s_Key)
        {
            Document_Screen Screen = Opened<Document_Screen>();
            Screen.Pick.CurrentCell = Screen.Pick.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == s_Key).Cells[0];
            Screen.Select_Button.PerformClick();
            return Screen;
        }

        /// <summary>
        /// Values holds name/value pairs, so its count must be even: ("ETA", x) sets
        /// Fields["ETA"].Text to x. Save is clicked once, after all the fields are set.
        /// </summary>
        void Enter(Document_Screen Screen, params string[] Values)
        {
            for (int i = 0; i < Values.Length; i += 2)
            {
                Screen.Fields[Values[i]].Text = Values[i + 1];
            }
            Screen.Save_Button.PerformClick();
        }

        /// <summary>
        /// The single-space code is refused with "Code is required.". Reopening the screen then
        /// shows only MY and SG, so the first save kept both rows and the refused row was not
        /// stored.
        /// </summary>
        [Fact]
        public void Country_Table_Saves_Rows_And_Refuses_An_Empty_Code()
        {
            ISO_Code.Country(Owner);
            Table_Screen Screen = Opened<Table_Screen>();
            Screen.Data.Rows.Add("MY", "Malaysia");
            Screen.Data.Rows.Add("SG", "Singapore");
            Screen.Tools.Items[0].PerformClick();
            Screen.Data.Rows.Add(" ", "Nowhere");
            Screen.Tools.Items[0].PerformClick();
            Assert.Contains("Code is required.", Messages);

            ISO_Code.Country(Owner);
            Assert.Equal(new[] { "MY", "SG" }, Opened<Table_Screen>().Data.Rows.Cast<DataRow>().Select(r => r["Code"].ToString()).OrderBy(c => c));
        }

        /// <summary>
        /// Edit changes J001's ETA and Copy saves it as J002 with the other fields kept. The queued
        /// Yes answers the delete prompt for J001, leaving J002 as the only journey, carrying the
        /// edited ETA and the copied Vessel_ID. A BL is then filed under J002, and a second new
        /// J002 is refused as a duplicate.
        /// </summary>
        [Fact]
        public void Journey_New_Edit_Copy_Delete_And_A_BL_Under_It()
        {
            uCustoms.Journey_Entry.New_Entry(Owner);
            Enter(Opened<Document_Screen>(), "Journey_No", "J001", "Voyage_No", "025N", "Vessel_ID", "9V1234", "ETA", "2026-12-20");
            uCustoms.Journey_Entry.Edit_Entry(Owner);
            Enter(Pick("J001"), "ETA", "2026-12-21");
            uCustoms.Journey_Entry.Copy_Entry(Owner);
            Enter(Pick("J001"), "Journey_No", "J002");
            // Queued before Delete_Entry because the timer answers the confirmation box from this
            // queue; with the queue empty it would click the first button.
            Answers.Enqueue(DialogResult.Yes);
            uCustoms.Journey_Entry.Delete_Entry(Owner);
            Pick("J001");

            DataTable Journey = Read("SELECT * FROM Journey");
            Assert.Equal("J002", Assert.Single(Journey.Rows.Cast<DataRow>())["Journey_No"]);
            Assert.Equal("2026-12-21", Journey.Rows[0]["ETA"]);
            Assert.Equal("9V1234", Journey.Rows[0]["Vessel_ID"]);

            uCustoms.Ocean_BL.New_OceanMFT(Owner);
            Document_Screen BL = Opened<Document_Screen>();
            Assert.Contains("J002", ((ComboBox)BL.Fields["Journey_No"]).Items.Cast<string>());
            Enter(BL, "BL_No", "BL001", "Journey_No", "J002", "Packages", "10");
            Assert.Equal("J002", Read("SELECT Journey_No FROM Ocean_BL WHERE BL_No = 'BL001'").Rows[0][0]);

            uCustoms.Journey_Entry.New_Entry(Owner);
            Enter(Opened<Document_Screen>(), "Journey_No", "J002");
            Assert.Contains("Journey No J002 already exists.", Messages);
            Assert.Single(Read("SELECT * FROM Journey").Rows.Cast<DataRow>());
        }

        /// <summary>
        /// The profile and the licence are entered through their forms rather than by SQL. The main
        /// window must then show the live caption with the entered OnlineID and enable SCN
        /// submission, and the licence row must carry the profile's System_ID.
        /// </summary>
        [Fact]
        public void Company_And_Licence_Set_Up_Through_Their_Forms_Make_A_Live_Start()
        {
            DBLayer_Value Profile = new DBLayer_Value { SQL_Table = "Company_Profile", System_ID = "EMS_SA" };
            Library_Control.ControlForm.Company_Info(Owner, Profile);
            Enter(Opened<Document_Screen>(), "ROC_No", "123456-A", "Name", "Sri Laut Shipping", "OnlineID", "SRILAUT01");
            Library_Control.ControlForm.Setup_LicNo(Owner, Profile, "License_Info");
            Enter(Opened<Document_Screen>(), "Name", "Sri Laut Shipping Sdn Bhd", "Serial_No", "SN-0001");

            var Main = Start_Main();
            Assert.Equal("Live ( SRILAUT01 ) ", Get<DevExpress.XtraBars.BarStaticItem>(Main, "barStaticItem_Live").Caption);
            Assert.True(Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(Main, "ribbonPageGroup_SCNSubmit").Enabled);
            Assert.Equal("EMS_SA", Read("SELECT System_ID FROM License_Info").Rows[0][0]);
        }

        /// <summary>
        /// A wrong old password leaves the stored password unchanged; retrying on the same form
        /// with the right one saves the new password.
        /// </summary>
        [Fact]
        public void Password_Changes_Only_With_The_Old_Password()
        {
            DB.Execute("INSERT INTO User_Account (Login_ID, User_Name, Password) VALUES ('ALI', 'Ali Hassan', 'old')");
            RA_UserAccount.Local_User.Login_ID = "ALI";
            Library_Control.UserPassword.Change_Password(Owner);
            Library.Settings_Form.Change_Password Form = Opened<Library.Settings_Form.Change_Password>();
            Form.Old_Password.Text = "wrong";
            Form.New_Password.Text = "new";
            Form.Save_Button.PerformClick();
            Assert.Equal("old", Read("SELECT Password FROM User_Account WHERE Login_ID = 'ALI'").Rows[0][0]);
            Form.Old_Password.Text = "old";
            Form.Save_Button.PerformClick();
            Assert.Equal("new", Read("SELECT Password FROM User_Account WHERE Login_ID = 'ALI'").Rows[0][0]);
        }

        /// <summary>
        /// Posts from the folder set as API_Path twice. The first pass posts both BLs and the
        /// second posts none, so a file is taken only once. The Unknown column does not stop the
        /// post.
        /// </summary>
        [Fact]
        public void Posting_MFTRecord_Posts_An_API_File_Once()
        {
            string s_Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(s_Folder, "BL_0001.csv"), "BL_No,Journey_No,Consignee,Unknown\nBL001,J001,Kedai Maju,x\nBL002,J001,Syarikat Jaya,y\n");
            RA_Control.Setting.Set_Value("API_Path", s_Folder);
            Kastam.Ocean_MFT.Posting_MFTRecord(Owner);
            Kastam.Ocean_MFT.Posting_MFTRecord(Owner);
            Assert.Equal(new[] { "2 Ocean BL record(s) posted.", "0 Ocean BL record(s) posted." }, Messages);
            Assert.Equal("Syarikat Jaya", Read("SELECT Consignee FROM Ocean_BL WHERE BL_No = 'BL002'").Rows[0][0]);
        }
    }
}
