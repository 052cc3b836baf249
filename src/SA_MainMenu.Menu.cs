/*
 * Wires up the main ribbon form's menu. Nearly every ItemClick handler does nothing itself: it
 * passes this form to one static method in another class, so changing where a menu item leads
 * means changing that single call. Several handlers reach the same target, such as the three
 * vessel handlers that all call uCustoms.Port_Ship.uVesselID. Two parts hold real logic.
 * barButtonItem8_ItemClick toggles a notification panel filled from a download. StatusBar_SetValue
 * downloads release data, fills a status-bar banner, then compares versions through
 * GetValue_Version before calling MessageCenter_OnOff. Check_ProjectAPI and APIFile_Menu_ItemClick
 * both branch on RA_Global.Company_Info.uCustomsID, but with different case lists.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SolvoRio.RA_Menu;

namespace SolvoRio.eManifest_System
{
    #region MyMain Menu
    public partial class SA_MainMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Passes this form to Export_Process.SOrder_Edit. SOrder_Menu and CopySOrder_Menu reach
        /// SOrder_New and SOrder_Dupl on the same class, so the three shipping-order actions share
        /// one target class.
        /// </summary>
        private void SOrderEdit_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Export_Process.SOrder_Edit(this);
        }

        private void SOrder_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Export_Process.SOrder_New(this);
        }

        private void ISO_CTSizeType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.RA_Menu.ISO_Code.CT_SizeType(this);
        }

        private void HSCode_RecListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The target has a fixed name, PDK2017_RecListing, so pointing this item at another
            // tariff listing means changing the call itself, since no parameter selects it.
            HS_Code.Tariff_HS.PDK2017_RecListing(this);
        }

        private void PortCode_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.RA_Menu.ISO_Code.Port_Code(this);
        }

        private void VslType_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Table.Vessel_Class.Vessel_Type(this);
        }

        private void VslProfile_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler, uVslProfile_Menu and VesselInfo_Menu all call
            // uCustoms.Port_Ship.uVesselID. Changing one of the three calls does not move the
            // other two.
            uCustoms.Port_Ship.uVesselID(this);
        }

        private void AgentFrwd_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        {
            // Reaches Trading_Partner rather than LiveService.Biz_Partner. LiveSA_Menu reaches the
            // latter for Shipping_Agent, so the two partner menus lead to separate classes.
            Trading_Partner.Agent_Forwarder(this);
        }

        private void uResponse_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Response_Msg.Download(this);
        }

        private void uVslProfile_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Port_Ship.uVesselID(this);
        }

        private void SubmitExportDoc_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Submit.Export_Docs.Shipment_Order(this);
        }

        private void FOTCreation_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FOTCreation_New_ItemClick makes this same FOT_Create call, and SOCCreation_Menu and
            // SOC_Creation both call SOC_Create, so each creation action has two menu entries.
            uCustoms.Journey_Extra.FOT_Create(this);
        }

        private void SOCCreation_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Extra.SOC_Create(this);
        }

        private void UNDG_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            General_Form.General_Form.UNDG_No(this);

        }

        private void JourneyView_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Status.Journey_Info(this);
        }

        private void JourneyError_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Status.Error_Status(this);
        }

        private void FOTSOCCreationStatus_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FOT_RespStatus_ItemClick calls this same FOTSOC_Status method, while
            // Journey_SOCStatus reaches the separate SOC_RespStatus.
            uCustoms.Journey_Status.FOTSOC_Status(this);
        }

        private void JourneyDownload_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Goes through LiveService.uCustoms, a different class from the uCustoms used by the
            // handlers above, as the LiveService prefix shows.
            LiveService.uCustoms.SCN_Journey(this);
        }

        private void NilCargoMFT_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nil cargo is reached through different classes from several handlers:
            // Manifest_Extra.Nil_Cargo here, uCustomsMFT.Nil_Cargo.Declare_Status for status,
            // SMK_Extra.NilCargo.DataEntry for entry and Ocearn_Reports.NilCargo for the report.
            uCustoms_MFT.Manifest_Extra.Nil_Cargo(this);
        }

        private void JourneySCN_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LiveService.uCustoms_Journey.JourneySCN_Schd(this);
        }

        private void CreatedMFT_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Manifest_Extra.MFT_Control(this);
        }

        private void SlotAgentStatus_menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Journey.Inquiry_Status.SlotAgent_Status(this);
        }

        private void MstrMFTStatus_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This Status_Inquiry lives under uCustoms_MFT. The Inquiry_Status used by
            // ByEachMFT_Status and later handlers lives under uCustomsMFT, so the two names must
            // not be swapped when editing.
            uCustoms_MFT.Status_Inquiry.NewMFT_Status(this);
        }

        private void MstrMFT_ErrorStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Status_Inquiry.Error_Status(this);
        }

        private void JourneyTrack_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Journey.Inquiry_Status.Journey_Track(this);
        }

        private void CancelMstrMFT_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // New_CancelMFT, Edit_CancelMFT and Delete_CancelMFT all sit on one class. They are
            // reached from this handler, CancelMstrMFT_Edit and CancelMstrMFT_Delete respectively.
            uCustoms_MFT.Cancel_Manifest.New_CancelMFT(this);
        }

        private void CancelMstrMFT_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Cancel_Manifest.Edit_CancelMFT(this);
        }

        private void CopySOrder_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Export_Process.SOrder_Dupl(this);
        }

        private void CancelMstrMFT_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Cancel_Manifest.Delete_CancelMFT(this);
        }

        private void MFTAmendNew_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Manifest_Amend.New_MFTAmend(this);
        }

        private void ApplVersion_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LiveService.Appl_Control.DllVersion_Upload(this);
        }

        private void TradeDoc_Status_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Status_Inquiry.TradeDoc_Status(this);
        }

        private void VesselInfo_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Port_Ship.uVesselID(this);
        }

        private void CarType_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Table.Table_Form.Car_Type(this);
        }

        private void SMKVslType_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls Vessel_Type on SMK_TableForm.Vessel_Class. VslType_Menu uses a different
            // class, uCustoms_Table.Vessel_Class, although both methods share the name.
            SMK_TableForm.Vessel_Class.Vessel_Type(this);
        }

        private void VehicleBrand_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Code.Vehicle_Class.Brand_Type(this);
        }

        private void VehModelType_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Code.Vehicle_Class.Model_Type(this);
        }

        private void ByEachMFT_Status_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The prefix here is uCustomsMFT, without the underscore, unlike the uCustoms_MFT
            // handlers just above.
            uCustomsMFT.Inquiry_Status.ControlJourney_Trx(this);
        }

        private void MFTAmend_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_MFT.Manifest_Amend.Edit_MFTAmend(this);
        }

        private void UserSignIn_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other handlers, this one also passes the _Profile field. Whatever
            // _Profile holds at the moment of the click is what the call receives.
            My1Port.Control_Class.uCustoms_Verify_Account(this, _Profile);
        }

        private void LiveSA_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LiveService.Biz_Partner.Shipping_Agent(this);
        }

        private void UserAccount_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // User_Account, Change_Password and Display_UserInfo all sit on
            // Library_Control.UserPassword, and each takes only this form.
            Library_Control.UserPassword.User_Account(this);
        }

        private void ChangePassword_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Library_Control.UserPassword.Change_Password(this);
        }

        private void DisplayUser_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Library_Control.UserPassword.Display_UserInfo(this);
        }

        private void STACode_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_General.General_Code.STA_Code(this);
        }

        private void IMOClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            General_Form.Table_Form.IMO_Class(this);
        }


        private void LinerJV_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SMK_EMS.Vessel_Class.Vessel_JV(this);
        }

        private void SMK_VslINfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SMK_EMS.Vessel_Class.Vsl_ID(this);
        }

        private void Submit_VslProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Vessel_Submit.Vessel_Profile(this);
        }

        private void NOCNew_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // NOC creation is reached through three separate classes: NOC_Appy.New_NOC here,
            // NOC_uCustoms.NOC_New from NOCCreate_Menu, and Ocean_NOC.NOC_New from PrepareNOC_New.
            uCustomsMFT.NOC_Appy.New_NOC(this);
        }


        private void CustomsStation_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Customs_Station.SMK_General.Custom_Station(this);
        }

        private void PortOprID_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RA_Menu.CE_Table.Port_Opr.PortOpr_ID(this);
        }

        private void Pilotage_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pilotage_Menu, EntryPoint_MenuItem, POTerminal_Menu and PortOpr_MenuItem all reach
            // Port_Group.Port_Opr, each calling a different method on it.
            Port_Group.Port_Opr.Pilotage_Tugboat(this);
        }

        private void EntryPoint_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Port_Group.Port_Opr.Entry_Point(this);
        }

        private void POTerminal_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SMK_PortOpr_ItemClick calls this same Port_Terminal method through its full
            // SolvoRio.RA_Menu path.
            Port_Group.Port_Opr.Port_Terminal(this);
        }

        private void PortOpr_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Port_Group.Port_Opr.Port_Station(this);
        }

        private void NOCCreate_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.NOC_uCustoms.NOC_New(this);
        }

        private void NOC_EDIT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.NOC_uCustoms.NOC_Edit(this);
        }

        private void NOC_DELETE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.NOC_uCustoms.NOC_Delete(this);
        }

        private void Submit_NOCSubmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Submits through Submit_MFT. NOCStatus_Menu instead reaches NOC_Inquiry.NOC_Submit, a
            // method with the same name on another class.
            uCustomsMFT.Submit_MFT.NOC_Submit(this);
        }

        private void PugeRestore_Stage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void InternetOnlineCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Check_InternetConnection is a different call from Check_Internet. The notification
            // handler uses Check_Internet's bool result to gate its download.
            RA_Tools.General.Check_InternetConnection(this);
        }

        private void SMKEMS_CargoClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SMKCargoClass_Menu makes this same Cargo_Class call. uC_CargoClass below reaches a
            // different Cargo_Class, under uCustomsCode.EMS_Module.
            SMK_EMS.EMS_TableID.Cargo_Class(this);
        }

        private void uC_CargoClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RA_Menu.uCustomsCode.EMS_Module.Cargo_Class(this);
        }

        private void CTStatus_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SMK_Code.Container.CT_Status(this);
        }

        private void NilCargo_Status_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Nil_Cargo.Declare_Status(this);
        }

        private void ReportMFT_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MFTReport_ItemClick makes this same Ocearn_Reports.Manifest call, so both menu items
            // lead to one report method.
            uCustomsMFT.Ocearn_Reports.Manifest(this);
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only showing the panel needs the internet check. Without a connection the click
            // returns here, while an open panel is hidden in any case.
            bool _internet = accordionControl1.Visible || RA_Tools.General.Check_Internet(this);
            if (!_internet) { return; }
            // _Content starts empty and is only filled by Download through ref, so if no table
            // comes back the panel stays hidden.
            DataSet _Content = new DataSet();

            if (accordionControl1.Visible == false)
            {
                // Download receives the DataSet by ref, and the code then reads _Content.Tables
                // directly. If Download left _Content null, the count check below would throw
                // NullReferenceException.
                RA_LiveServices.Notification.WCF_Binding.Download(ref _Content);
                if (_Content.Tables.Count == 0)
                {
                    MessageBox.Show("No news for this moment.", "Notification");
                }
                else
                {
                    // Only the first table is bound; any further tables in the DataSet are not
                    // shown. In this method the panel becomes visible only after binding, so it
                    // does not appear with an unbound grid.
                    gridControl1.DataSource = _Content.Tables[0];
                    accordionControl1.Visible = true;
                }
            }
            else
            {
                // Hiding needs no download, so a second click closes the panel even when offline;
                // the check at the top lets this path through.
                accordionControl1.Visible = false;
            }
        }

        private void MFTReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Ocearn_Reports.Manifest(this);
        }

        private void accordionControlElement2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the global With_API flag from the company ID. Exactly three IDs give true; every
        /// other value, including "CSA000296", gives false. A switch on a null string falls to
        /// default, so a null ID gives false instead of throwing. The flag is overwritten on each
        /// call, so a later change of company ID only takes effect once this runs again.
        /// </summary>
        private void Check_ProjectAPI()
        {
            switch(RA_Global.Company_Info.uCustomsID)
            {
                case "CSA000057":
                case "CSA000299":
                case "CSA000078":
                    Library_Resources.GlobalParameter.With_API = true;
                    break;
                default:
                    Library_Resources.GlobalParameter.With_API = false;
                    break;
            }

        }

        private void APIFile_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Spec_Company runs first for every ID, before the switch, so even "CSA000296", whose
            // case does nothing, still reaches it.
            API_Module.API_Company.Spec_Company(this);

            /////////////////////////////////////////////////////////////
            switch (RA_Global.Company_Info.uCustomsID)
            {
                // This case list differs from Check_ProjectAPI. Here "CSA000296" has its own case;
                // there it falls into default and gets With_API false.
                case "CSA000057":
                    // Only "CSA000057" reaches For_OceanBL. Every other ID, listed or not, gets
                    // MilaTro or, for "CSA000296", nothing beyond Spec_Company.
                    API_Module.Standard_Text.For_OceanBL(this);
                    break;
                case "CSA000299":
                case "CSA000078":
                    API_Module.Standard_Text.MilaTro(this);
                    break;

                case "CSA000296":
                    // Not Yet Applicable
                    break;

                // Unknown IDs get the same MilaTro screen as "CSA000299" and "CSA000078". A
                // company needing another screen must have its own case above.
                default:
                    API_Module.Standard_Text.MilaTro(this);
                    break;
            }
            /////////////////////////////////////////////////////////////

        }

        private void SMK_PortOpr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.RA_Menu.Port_Group.Port_Opr.Port_Terminal(this);
        }

        private void SMKCargoClass_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SMK_EMS.EMS_TableID.Cargo_Class(this);
        }

        private void JourneySCN_Movement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Live_uCustoms.Journey_SCN.SCN_Movement(this);
        }

        private void CancelMFT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Inquiry_Status.CancelBL_Status(this);
        }



        private void MFT_MsgType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Inquiry_Status.MFT_MsgType(this);
        }

        private void TradeDoc_SplitDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Inquiry_TradeDoc.Split_Doc(this);
        }

        private void Live_FF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LiveService.Biz_Partner.Freight_Forwarder(this);
        }

        private void FrtFwrder_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trading_Partner.Freight_Forwarder(this);
        }

        private void Queue_Table_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LiveService.uCustoms.Queue_Table(this);
        }

        private void NOCStatus_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.NOC_Inquiry.NOC_Submit(this);
        }

        private void MatchingWork_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CE_General.Extra_Use.Match_Word(this);
        }

        private void RA_Gateway_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Setup_LinkPath.Configure_ByTable.RA_Gateway(this);
        }

        private void AmendOcean_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // New_Amend and Edit_Amend sit on OceanDoc_Correction, reached from AmendOcean_New and
            // AmendOcean_Edit. Submission goes through uCustoms_Submit.Ocean_Manifest.Ocean_Amend
            // instead.
            uCustomsMFT.OceanDoc_Correction.New_Amend(this);
        }

        private void Cancel_OceanDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Cancallation.Cancel_Ocean(this);
        }

        private void PrepareNOC_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Ocean_NOC.NOC_New(this);
        }

        private void Country_StateName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CE_Class.Locality_Place.Country_State(this);
        }

        private void Country_City_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CE_Class.Locality_Place.Country_CityName(this);
        }

        private void AmendOcean_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.OceanDoc_Correction.Edit_Amend(this);
        }

        private void AML_Inhouse_SQLPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Setup_SQLServer.ByTable.AML_Inhouse(this);
        }

        private void Submit_OceanAmend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Submit.Ocean_Manifest.Ocean_Amend(this);
        }

        private void CancelManifest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancel_Manifest and Cancel_Ocean share the Cancallation class under uCustomsMFT.
            // That class is distinct from uCustoms_MFT.Cancel_Manifest, which the CancelMstrMFT
            // handlers use.
            uCustomsMFT.Cancallation.Cancel_Manifest(this);
        }

        private void AmendReason_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Code.Table_Form.Amend_Reason(this);
        }

        private void SO_RecListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Although named SO_RecListing, this handler calls Create_SO. SO_StatusInquiry calls
            // SO_Status on the same ShippingOrder class.
            uCustoms.ShippingOrder.Create_SO(this);
        }

        private void barCheckItem3_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing true makes StatusBar_SetValue run its own download and comparison.
            StatusBar_SetValue(true);
        }

        /// <summary>
        /// With false it returns before any download, so callers can skip the whole check. With
        /// true it downloads release data and returns early when Priority is "Z". Otherwise it
        /// fills the banner, then compares GetValue_Version of both version strings to choose
        /// between MessageCenter_OnOff(true) and MessageCenter_OnOff(false) plus StatusBar_Message.
        /// </summary>
        private void StatusBar_SetValue(bool lMustRun)
        {
            if (!lMustRun) { return; }
            /////////////////////////////////////////////////////////////
            // Checking New_Version
            var _Version = RA_LiveServices.Version_Release.uCustomsSA.Download();
            // The test is an exact, case-sensitive string match, so "z" or " Z" go on to the
            // banner and comparison. On this early return the banner keeps whatever visibility and
            // text it had before the call.
            if (_Version.Priority == "Z") { return; }
            /////////////////////////////////////////////////////////////

            UMStatusBar_Message.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // The banner is filled and made visible before the comparison below, which hides it
            // again when the release is not higher than the running version.
            UMStatusBar_Message.Caption = "New Version -> " + _Version.Version;
            // The version goes into Caption and the release notes into EditValue, so the banner
            // carries both.
            UMStatusBar_Message.EditValue = _Version.Release_Notes;
            // UM_Text is a separate item from UMStatusBar_Message. Its read-only text is turned
            // red here, and nothing later in this method resets it, including the else branch.
            UM_Text.AppearanceReadOnly.ForeColor = System.Drawing.Color.Red;
            UMStatusBar_Message.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            UMStatusBar_Message.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Blue;

            /////////////////////////////////////////////////////////////
            // Compare
            string _Appl = RA_ApplClass.uCustomsSA.Appl_Info.System_Version;   // 20220224(2100)
            string _Latest = _Version.Version;                                  // 20220224(2112)

            // Both strings go through GetValue_Version before any MessageCenter_OnOff call. If
            // either has no '.' or a non-numeric part, the exception comes after the banner was
            // made visible, so it stays shown.
            int _Latest_Value = GetValue_Version(_Latest);
            int _Appl_Value = GetValue_Version(_Appl);

            // This is a strict greater-than, so an equal value (for example 30025 against 30025)
            // switches the message center off and hides the banner.
            if (_Latest_Value > _Appl_Value)
            {
                MessageCenter_OnOff(true);
            }
            else
            {
                MessageCenter_OnOff(false);
                StatusBar_Message();
            }
            
            /////////////////////////////////////////////////////////////
        }

        /// <summary>
        /// Turns a dotted version string into an int so two versions can be compared. Only the text
        /// before the first '.' and the text between the first and second '.' count, as numbers. For
        /// example, "3.25" becomes 30025, "4.1" becomes 40001 and "1.2.9" becomes 10002.
        /// </summary>
        private int GetValue_Version(string _Version)
        {
            // A string with no '.' gives a one-element array, so _Data[1] below throws
            // IndexOutOfRangeException, and anything after a second '.' is ignored. The minor part
            // must stay below 10000 for ordering to hold: "3.10000" gives 40000, the same as
            // "4.0". A major of 214749 or more pushes the product past int.MaxValue.
            string[] _Data = _Version.Split('.');

            // The major part is multiplied by 10000 and the minor added, so "4.1" is above "3.25".
            // Joined as text they would give 41 and 325. Spaces around each part are trimmed first.
            // Convert.ToInt32 throws FormatException if a part is not all digits, such as "3.2a".
            return Convert.ToInt32(_Data[0].Trim()) * 10000 + Convert.ToInt32(_Data[1].Trim());
        }

        private void SO_StatusInquiry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.ShippingOrder.SO_Status(this);
        }

        private void FOTCreation_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same FOT_Create call as FOTCreation_Menu_ItemClick, so both items lead to one
            // method.
            uCustoms.Journey_Extra.FOT_Create(this);
        }

        private void FOTSubmit_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Extra.FOT_Submit(this);
        }

        private void OceanAmend_Resp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Amend_Status, Cancel_Status and Cancel_Status_New all sit on
            // uCustoms_Ocean.OceanDoc_Resp. OceanCancel_Resp reaches the _New variant and
            // CancelOcean_RespStatus the other, so the two cancel handlers lead to different
            // methods.
            uCustoms_Ocean.OceanDoc_Resp.Amend_Status(this);
        }

        private void DeliverOrder_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.DeliverOrder.Create_DO(this);
        }

        private void FOT_RespStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Status.FOTSOC_Status(this);
        }

        private void FOT_CargoList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsSCN.Resp_Status.FOT_CargoList(this);
        }

        private void Journey_SOCStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Status.SOC_RespStatus(this);
        }

        private void SOC_Creation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms.Journey_Extra.SOC_Create(this);
        }

        private void CancelOcean_RespStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Ocean.OceanDoc_Resp.Cancel_Status(this);
        }

        private void OceanCancel_Resp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustoms_Ocean.OceanDoc_Resp.Cancel_Status_New(this);
        }

        private void ListOcean_ByJourneySCN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Inquiry_Status.ListOcean_BySCN(this);
        }

        private void JourneySCN_Reindex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reindex_JourneySCN and Posting_MFTRecord both sit on Kastam.Ocean_MFT, each reached
            // from its own handler.
            Kastam.Ocean_MFT.Reindex_JourneySCN(this);
        }

        private void Posting_MFTRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kastam.Ocean_MFT.Posting_MFTRecord(this);
        }

        private void NilCargo_Report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uCustomsMFT.Ocearn_Reports.NilCargo(this);
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }

        private void MsgCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void NilCargoStatus_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same Declare_Status call as NilCargo_Status_ItemClick, so both items lead to one
            // method.
            uCustomsMFT.Nil_Cargo.Declare_Status(this);
        }

        private void NilCargoEntry_Menu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SMK_Extra.NilCargo.DataEntry(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components can be null, so it is checked before Dispose. When disposing is false,
            // only the base call below runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths and comes last, after this form's own components
            // are released.
            base.Dispose(disposing);
        }
    }   // End of Public Partical Class
    #endregion
}
