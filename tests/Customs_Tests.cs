/*
 * Exercises customs submission and live-service downloads against Host_Server, on an MDI owner
 * form that stays shown for the whole test. The constructor seeds two journeys, one with an empty
 * Vessel_ID, and two ocean BLs under the first, so one submission yields both an accepted and a
 * rejected record. A submission test opens a screen through its menu method, ticks every row in
 * Submit, clicks the first tool, then calls Response_Msg.Download to pull the answers back into
 * the database. Tests that need the host call Start_Host first; the others run without it.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SolvoRio.Library.eTable;
using SolvoRio.Library.Standard_Form;
using SolvoRio.RA_Menu;
using Xunit;

namespace SolvoRio.Tests
{
    /// <summary>The customs gateway and the live service, through the stand-in host.</summary>
    public class Customs_Tests : Test_Base
    {
        /// <summary>
        /// MDI container whose children are the screens the menu calls open; tests take the last
        /// child of a type as the screen just opened.
        /// </summary>
        readonly Form Owner = new Form { IsMdiContainer = true };

        public Customs_Tests()
        {
            Owner.Show();
            // Set before any step, so every screen opened in these tests sees the same customs ID.
            RA_Global.Company_Info.uCustomsID = "CSA000057";
            // J002 has an empty Vessel_ID, which makes it the single error row the journey test
            // expects, with the message "Vessel_ID is required".
            DB.Execute("INSERT INTO Journey (Journey_No, Voyage_No, Vessel_ID, Port_Code, ETA) VALUES ('J001', '025N', '9V1234', 'MYPKG', '2026-12-20'), ('J002', '026N', '', 'MYPKG', '2026-12-22')");
            // Packages 10 + 20 and weights 1200.5 + 300 give the totals of 30 and 1500.5 that the
            // manifest report test checks.
            DB.Execute("INSERT INTO Ocean_BL (BL_No, Journey_No, Port_Loading, Port_Discharge, Packages, Weight) VALUES ('BL001', 'J001', 'CNSHA', 'MYPKG', 10, 1200.5), ('BL002', 'J001', 'CNSHA', 'MYPKG', 20, 300)");
        }

        /// <summary>
        /// Ticks Send on every row so all listed records go in one submission, then clicks the
        /// first tool button, which these tests use as the submit action.
        /// </summary>
        void Submit(Table_Screen Screen)
        {
            foreach (DataRow Row in Screen.Data.Rows)
            {
                Row["Send"] = true;
            }
            Screen.Tools.Items[0].PerformClick();
        }

        /// <summary>
        /// After Submit the journey is only SUBMITTED; ACCEPTED and an SCN reference appear only
        /// after Response_Msg.Download. The manifest then submitted for the same journey must carry
        /// that reference in its stored message XML.
        /// </summary>
        [Fact]
        public void Journey_Round_Trip_Puts_The_SCN_On_The_Journey_And_Its_Manifest()
        {
            Start_Host();
            uCustoms.Journey_Submit.New_Entry(Owner);
            Submit(Owner.MdiChildren.OfType<Table_Screen>().Last());
            Assert.Equal("SUBMITTED", Read("SELECT Status FROM Journey WHERE Journey_No = 'J001'").Rows[0][0]);
            uCustoms.Response_Msg.Download(Owner);

            DataRow J001 = Read("SELECT * FROM Journey WHERE Journey_No = 'J001'").Rows[0];
            Assert.Equal("ACCEPTED", J001["Status"]);
            Assert.StartsWith("SCN", J001["uC_Reference"].ToString());
            // Error_Status lists rejected journeys, and only J002, whose Vessel_ID is empty, may
            // appear.
            uCustoms.Journey_Status.Error_Status(Owner);
            DataRow Error = Assert.Single(Owner.MdiChildren.OfType<Table_Screen>().Last().Data.Rows.Cast<DataRow>());
            Assert.Equal("J002", Error["Doc_No"]);
            Assert.Equal("Vessel_ID is required", Error["Message"]);

            uCustoms_Submit.Master_Manifest.New_Manifest(Owner);
            Submit(Owner.MdiChildren.OfType<Table_Screen>().Last());
            uCustoms.Response_Msg.Download(Owner);
            // Both BLs belong to J001, so both must come back ACCEPTED, in table order.
            Assert.Equal(new object[] { "ACCEPTED", "ACCEPTED" }, Read("SELECT Status FROM Ocean_BL").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Contains(J001["uC_Reference"].ToString(), Read("SELECT Msg_XML FROM uCustoms_Message WHERE Msg_Type = 'MANIFEST'").Rows[0][0].ToString());
        }

        /// <summary>
        /// The accepted journey is written straight into the table, so Change_ETA lists exactly
        /// that row. After Select, Vessel_ID is locked and only ETA is edited. The answer arrives
        /// as a JOURNEY_CHANGE response, and the SCN reference must stay as it was.
        /// </summary>
        [Fact]
        public void ETA_Change_Of_An_Accepted_Journey_Is_Sent_And_Answered()
        {
            Start_Host();
            DB.Execute("UPDATE Journey SET Status = 'ACCEPTED', uC_Reference = 'SCN2026000001' WHERE Journey_No = 'J001'");
            uCustoms.Journey_Extra.Change_ETA(Owner);
            Document_Screen Screen = Owner.MdiChildren.OfType<Document_Screen>().Last();
            Assert.Equal(1, Screen.Pick.Rows.Count);
            Screen.Select_Button.PerformClick();
            Assert.False(Screen.Fields["Vessel_ID"].Enabled);
            Screen.Fields["ETA"].Text = "2026-12-24";
            Screen.Save_Button.PerformClick();
            uCustoms.Response_Msg.Download(Owner);

            Assert.Equal("2026-12-24", Read("SELECT ETA FROM Journey WHERE Journey_No = 'J001'").Rows[0][0]);
            DataRow Response = Read("SELECT * FROM uCustoms_Response").Rows[0];
            Assert.Equal("JOURNEY_CHANGE", Response["Msg_Type"]);
            Assert.Equal("ACCEPTED", Response["Status"]);
            Assert.Equal("SCN2026000001", Read("SELECT uC_Reference FROM Journey WHERE Journey_No = 'J001'").Rows[0][0]);
        }

        /// <summary>
        /// Runs without the host. Picking J001 in the combo box at tool index 1 filters the grid to
        /// its two BLs, and the last tool item shows the sums 10 + 20 packages and 1200.5 + 300
        /// weight.
        /// </summary>
        [Fact]
        public void Manifest_Report_Totals_The_BLs_Of_The_Picked_Journey()
        {
            uCustomsMFT.Ocearn_Reports.Manifest(Owner);
            Table_Screen Report = Owner.MdiChildren.OfType<Table_Screen>().Last();
            ((ToolStripComboBox)Report.Tools.Items[1]).SelectedItem = "J001";
            Assert.Equal(2, Report.Data.Rows.Count);
            Assert.Equal("Records: 2   Packages: 30   Weight: 1500.5", Report.Tools.Items.Cast<ToolStripItem>().Last().Text);
        }

        /// <summary>
        /// Drives the version check and the status banner from the Release.xml the host serves,
        /// rewriting that file between steps. Serving 3.25 leaves UP_IsNew false and serving 3.26
        /// sets it, so 3.25 is the running version. The test then expects 4.1 to enable the message
        /// centre, and a later 3.27 release with priority Z to leave the 4.1 banner in place.
        /// </summary>
        [Fact]
        public void Version_Check_And_Banner_Follow_The_Served_Release()
        {
            string s_Data = Start_Host();
            Set_Release(s_Data, "3.25", "A");
            RA_LiveServices.Version_Checking.uCustoms_EMS();
            Assert.False(RA_Global.UpdateManager.UP_IsNew);
            Set_Release(s_Data, "3.26", "A");
            RA_LiveServices.Version_Checking.uCustoms_EMS();
            Assert.True(RA_Global.UpdateManager.UP_IsNew);
            Assert.Equal("3.26", RA_Global.UpdateManager.UP_Verion);

            var Main = Start_Main();
            // StatusBar_SetValue is private, so it is reached by reflection and invoked with true
            // after each release change.
            MethodInfo StatusBar_SetValue = Main.GetType().GetMethod("StatusBar_SetValue", BindingFlags.NonPublic | BindingFlags.Instance);
            BarEditItem Banner = Get<BarEditItem>(Main, "UMStatusBar_Message");
            RibbonPageGroup MsgCenter = Get<RibbonPageGroup>(Main, "ribbonPageGroup_MsgCenter");
            Assert.True(MsgCenter.Enabled);
            // Disabled by hand so the next call is seen to switch it back on, not merely leave it
            // on.
            MsgCenter.Enabled = false;
            StatusBar_SetValue.Invoke(Main, new object[] { true });
            Assert.Equal("New Version -> 3.26", Banner.Caption);
            Assert.True(MsgCenter.Enabled);
            Set_Release(s_Data, "3.25", "A");
            StatusBar_SetValue.Invoke(Main, new object[] { true });
            // Serving the running version clears the banner and disables the message centre group.
            Assert.Equal("", Banner.Caption);
            Assert.False(MsgCenter.Enabled);
            Set_Release(s_Data, "4.1", "A");
            StatusBar_SetValue.Invoke(Main, new object[] { true });
            Assert.True(MsgCenter.Enabled);
            Set_Release(s_Data, "3.27", "Z");
            StatusBar_SetValue.Invoke(Main, new object[] { true });
            Assert.Equal("New Version -> 4.1", Banner.Caption);
            Assert.True(MsgCenter.Enabled);
        }

        /// <summary>
        /// Overwrites Release.xml in the host's data folder with one Release row. The values are
        /// joined into the XML as they are, so callers pass plain text without quotes or angle
        /// brackets.
        /// </summary>
        static void Set_Release(string s_Data, string s_Version, string s_Priority)
        {
            File.WriteAllText(Path.Combine(s_Data, "Release.xml"), "<NewDataSet><Release Version=\"" + s_Version + "\" Priority=\"" + s_Priority
                + "\" Must_Update=\"N\" Message=\"New release\" Readme=\"Read me\" Release_Notes=\"Notes\" /></NewDataSet>");
        }

        /// <summary>
        /// With no host started, the download shows one plain message and Check_Internet returns
        /// false. After Start_Host the same call stores three partners and shows them in the newest
        /// table screen.
        /// </summary>
        [Fact]
        public void Live_Download_Fills_The_Partner_Table_And_Fails_Plainly_Without_The_Service()
        {
            LiveService.Biz_Partner.Shipping_Agent(Owner);
            Assert.Equal(new[] { "No connection to the live service." }, Messages);
            Assert.False(RA_Tools.General.Check_Internet(Owner));

            Start_Host();
            LiveService.Biz_Partner.Shipping_Agent(Owner);
            Assert.Equal(3, Read("SELECT * FROM Shipping_Agent").Rows.Count);
            Assert.Equal(3, Owner.MdiChildren.OfType<Table_Screen>().Last().Data.Rows.Count);
        }
    }
}
