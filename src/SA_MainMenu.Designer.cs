using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace SolvoRio.eManifest_System
{
    public partial class SA_MainMenu
    {
        /// <summary>
        /// Builds the ribbon, its pages, groups and items, the status bar, the tabbed MDI manager
        /// and the notification panel, and wires every handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl = new RibbonControl();
            ribbonStatusBar = new RibbonStatusBar();
            UM_Text = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(components);
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            ribbonControl.Pages.AddRange(new RibbonPage[] {
                ribbonPage1 = new RibbonPage("Journey"),
                ribbonPage4 = new RibbonPage("Manifest"),
                ribbonPage6 = new RibbonPage("Export / NOC"),
                ribbonPage2 = new RibbonPage("Code Table"),
                ribbonPage3 = new RibbonPage("Live Service"),
                ribbonPage5 = new RibbonPage("Setup"),
                ribbonPage_AMLinHouse = new RibbonPage("AML In-house") });
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup1 = new RibbonPageGroup("Journey Entry"),
                ribbonPageGroup_SCNSubmit = new RibbonPageGroup("Journey Submit"),
                ribbonPageGroup_JourneyExtra = new RibbonPageGroup("Journey Extra"),
                ribbonPageGroup_SLA = new RibbonPageGroup("Slot Agent"),
                ribbonPageGroup_FOCSOC = new RibbonPageGroup("FOT / SOC"),
                uCustomsResp_Menu = new RibbonPageGroup("Response"),
                ribbonPageGroup3 = new RibbonPageGroup("Journey Status"),
                ribbonPageGroup2 = new RibbonPageGroup("Exit") });
            ribbonPageGroup1.ItemLinks.AddRange(new BarItem[] {
                NewVAN_MenuItem = new BarButtonItem("New Journey", NewVAN_MenuItem_ItemClick),
                VANEdit_MenuItem = new BarButtonItem("Edit Journey", VANEdit_MenuItem_ItemClick),
                VANDelete_MenuItem = new BarButtonItem("Delete Journey", VANDelete_MenuItem_ItemClick),
                CopyVAN_MenuItem = new BarButtonItem("Copy Journey", CopyVAN_MenuItem_ItemClick) });
            ribbonPageGroup_SCNSubmit.ItemLinks.AddRange(new BarItem[] {
                Submit_NewJourney = new BarButtonItem("Submit New Journey", Submit_NewJourney_ItemClick) });
            ribbonPageGroup_JourneyExtra.ItemLinks.AddRange(new BarItem[] {
                barButtonItem1 = new BarButtonItem("Change ETA", ETA_Change_ItemClick),
                ChangeETD_Menu = new BarButtonItem("Change ETD", ChangeETD_Menu_ItemClick),
                ChangeSchdDate_Menu = new BarButtonItem("Change Schd Date", ChangeSchdDate_Menu_ItemClick),
                CancelSCN_Menu = new BarButtonItem("Cancel SCN", CancelSCN_Menu_ItemClick),
                barButtonItem3 = new BarButtonItem("Journey Amend", JourneyAmend_ItemClick) });
            ribbonPageGroup_SLA.ItemLinks.AddRange(new BarItem[] {
                AddSCA_Menu = new BarButtonItem("Add SCA", AddSCA_Menu_ItemClick) });
            ribbonPageGroup_FOCSOC.ItemLinks.AddRange(new BarItem[] {
                FOTCreatre_Menu = new BarButtonItem("FOT Create", FOTCreation_Menu_ItemClick),
                FOTCreation_New = new BarButtonItem("FOTCreation New", FOTCreation_New_ItemClick),
                SOCCreation_Menu = new BarButtonItem("SOCCreation", SOCCreation_Menu_ItemClick),
                SOC_Creation = new BarButtonItem("SOC Creation", SOC_Creation_ItemClick),
                FOTSubmit_Menu = new BarButtonItem("FOTSubmit", FOTSubmit_Menu_ItemClick) });
            uCustomsResp_Menu.ItemLinks.AddRange(new BarItem[] {
                uResponse_Menu = new BarButtonItem("Response Download", uResponse_Menu_ItemClick),
                DownloadResponse_MenuItem = new BarButtonItem("Download Response", DownloadResponse_MenuItem_ItemClick) });
            ribbonPageGroup3.ItemLinks.AddRange(new BarItem[] {
                JourneyView_Menu = new BarButtonItem("Journey View", JourneyView_Menu_ItemClick),
                JourneyStatus_Menu = new BarButtonItem("Journey Status", JourneyStatus_Menu_ItemClick),
                JourneyError_Menu = new BarButtonItem("Journey Error", JourneyError_Menu_ItemClick),
                JourneyTrack_Menu = new BarButtonItem("Journey Track", JourneyTrack_Menu_ItemClick),
                barSubItem4 = new BarSubItem("Other Status") });
            barSubItem4.ItemLinks.AddRange(new BarItem[] {
                FOTSOCCreationStatus_Menu = new BarButtonItem("FOTSOCCreation Status", FOTSOCCreationStatus_Menu_ItemClick),
                FOT_RespStatus = new BarButtonItem("FOT Resp Status", FOT_RespStatus_ItemClick),
                Journey_SOCStatus = new BarButtonItem("Journey SOCStatus", Journey_SOCStatus_ItemClick),
                FOT_CargoList = new BarButtonItem("FOT Cargo List", FOT_CargoList_ItemClick),
                JourneyAmend_Status = new BarButtonItem("Journey Amend Status", JourneyAmend_Status_ItemClick),
                JourneyCancel_Status = new BarButtonItem("Journey Cancel Status", JourneyCancel_Status_ItemClick),
                SlotAgentStatus_menu = new BarButtonItem("Slot Agent Status", SlotAgentStatus_menu_ItemClick) });
            ribbonPageGroup2.ItemLinks.AddRange(new BarItem[] {
                ApplClose_MenuItem = new BarButtonItem("Close", ApplClose_MenuItem_ItemClick) });
            ribbonPage4.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup9 = new RibbonPageGroup("Ocean BL"),
                ribbonPageGroup8 = new RibbonPageGroup("Amend / Cancel"),
                ribbonPageGroup_MFTSubmit = new RibbonPageGroup("Submit"),
                ribbonPageGroup_MFTCancel = new RibbonPageGroup("Cancel Submit"),
                ribbonPageGroup15 = new RibbonPageGroup("Manifest Status"),
                ribbonPageGroup45 = new RibbonPageGroup("Reports") });
            ribbonPageGroup9.ItemLinks.AddRange(new BarItem[] {
                OBLNew_MenuItem = new BarButtonItem("OBLNew", OBLNew_MenuItem_ItemClick),
                OBLEdit_MenuItem = new BarButtonItem("OBLEdit", OBLEdit_MenuItem_ItemClick),
                DelMFT_MenuItem = new BarButtonItem("OBL Delete", OBLDelete_MenuItem_ItemClick),
                OBLDupl_MenuItem = new BarButtonItem("OBLDupl", OBLDupl_MenuItem_ItemClick),
                TradeDocEdit_Menu = new BarButtonItem("Trade Doc Edit", TradeDocEdit_Menu_ItemClick),
                barSubItem5 = new BarSubItem("Manifest Extra") });
            barSubItem5.ItemLinks.AddRange(new BarItem[] {
                CreatedMFT_Menu = new BarButtonItem("Created MFT", CreatedMFT_Menu_ItemClick),
                NilCargoMFT_Menu = new BarButtonItem("Nil Cargo MFT", NilCargoMFT_Menu_ItemClick),
                NilCargoEntry_Menu = new BarButtonItem("Nil Cargo Entry", NilCargoEntry_Menu_ItemClick) });
            ribbonPageGroup8.ItemLinks.AddRange(new BarItem[] {
                barSubItem11 = new BarSubItem("Manifest Amend"),
                barSubItem7 = new BarSubItem("Cancel Manifest"),
                barSubItem25 = new BarSubItem("Ocean Doc") });
            barSubItem11.ItemLinks.AddRange(new BarItem[] {
                MFTAmendNew_Menu = new BarButtonItem("MFTAmend New", MFTAmendNew_Menu_ItemClick),
                MFTAmend_Edit = new BarButtonItem("MFTAmend Edit", MFTAmend_Edit_ItemClick),
                MFTAmend_Delete = new BarButtonItem("MFTAmend Delete", MFTAmend_Delete_ItemClick) });
            barSubItem7.ItemLinks.AddRange(new BarItem[] {
                CancelMstrMFT_Menu = new BarButtonItem("Cancel Mstr MFT", CancelMstrMFT_Menu_ItemClick),
                CancelMstrMFT_Edit = new BarButtonItem("Cancel Mstr MFT Edit", CancelMstrMFT_Edit_ItemClick),
                CancelMstrMFT_Delete = new BarButtonItem("Cancel Mstr MFT Delete", CancelMstrMFT_Delete_ItemClick) });
            barSubItem25.ItemLinks.AddRange(new BarItem[] {
                AmendOcean_New = new BarButtonItem("Amend Ocean New", AmendOcean_New_ItemClick),
                AmendOcean_Edit = new BarButtonItem("Amend Ocean Edit", AmendOcean_Edit_ItemClick),
                Cancel_OceanDoc = new BarButtonItem("Cancel Ocean Doc", Cancel_OceanDoc_ItemClick),
                CancelManifest = new BarButtonItem("Cancel Manifest", CancelManifest_ItemClick) });
            ribbonPageGroup_MFTSubmit.ItemLinks.AddRange(new BarItem[] {
                SubmitMFT_Menu = new BarButtonItem("Submit MFT", SubmitMFT_Menu_ItemClick),
                Submit_EachTradeDoc = new BarButtonItem("Submit Each Trade Doc", Submit_EachTradeDoc_ItemClick),
                Submit_OceanAmend = new BarButtonItem("Submit Ocean Amend", Submit_OceanAmend_ItemClick),
                SubmitExportDoc_Menu = new BarButtonItem("Submit Export Doc", SubmitExportDoc_Menu_ItemClick),
                Submit_NOCSubmit = new BarButtonItem("Submit NOCSubmit", Submit_NOCSubmit_ItemClick),
                Submit_VslProfile = new BarButtonItem("Submit Vsl Profile", Submit_VslProfile_ItemClick) });
            ribbonPageGroup_MFTCancel.ItemLinks.AddRange(new BarItem[] {
                SubmitCancelMFT_Menu = new BarButtonItem("Submit Cancel MFT", SubmitCancelMFT_Menu_ItemClick) });
            ribbonPageGroup15.ItemLinks.AddRange(new BarItem[] {
                MstrMFTStatus_Menu = new BarButtonItem("Mstr MFTStatus", MstrMFTStatus_Menu_ItemClick),
                MstrMFT_ErrorStatus = new BarButtonItem("Mstr MFT Error Status", MstrMFT_ErrorStatus_ItemClick),
                TradeDoc_Status = new BarButtonItem("Trade Doc Status", TradeDoc_Status_ItemClick),
                barSubItem8 = new BarSubItem("Other Status") });
            barSubItem8.ItemLinks.AddRange(new BarItem[] {
                ByEachMFT_Status = new BarButtonItem("By Each MFT Status", ByEachMFT_Status_ItemClick),
                CancelMFT_Status = new BarButtonItem("Cancel MFT Status", CancelMFT_ItemClick),
                MFT_MsgType = new BarButtonItem("MFT Msg Type", MFT_MsgType_ItemClick),
                TradeDoc_SplitDoc = new BarButtonItem("Trade Doc Split Doc", TradeDoc_SplitDoc_ItemClick),
                ListOcean_ByJourneySCN = new BarButtonItem("List Ocean By Journey SCN", ListOcean_ByJourneySCN_ItemClick),
                NilCargo_Status = new BarButtonItem("Nil Cargo Status", NilCargo_Status_ItemClick),
                NilCargoStatus_Menu = new BarButtonItem("Nil Cargo Status", NilCargoStatus_Menu_ItemClick),
                OceanAmend_Resp = new BarButtonItem("Ocean Amend Resp", OceanAmend_Resp_ItemClick),
                CancelOcean_RespStatus = new BarButtonItem("Cancel Ocean Resp Status", CancelOcean_RespStatus_ItemClick),
                OceanCancel_Resp = new BarButtonItem("Ocean Cancel Resp", OceanCancel_Resp_ItemClick) });
            ribbonPageGroup45.ItemLinks.AddRange(new BarItem[] {
                ReportMFT_MenuItem = new BarButtonItem("Report MFT", ReportMFT_MenuItem_ItemClick),
                MFTReport = new BarButtonItem("MFTReport", MFTReport_ItemClick),
                NilCargo_Report = new BarButtonItem("Nil Cargo Report", NilCargo_Report_ItemClick) });
            ribbonPage6.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup23 = new RibbonPageGroup("Shipping Order"),
                ribbonPageGroup27 = new RibbonPageGroup("NOC") });
            ribbonPageGroup23.ItemLinks.AddRange(new BarItem[] {
                SOrder_Menu = new BarButtonItem("SOrder", SOrder_Menu_ItemClick),
                SOrderEdit_Menu = new BarButtonItem("SOrder Edit", SOrderEdit_Menu_ItemClick),
                SOrderDelete_Menu = new BarButtonItem("SOrder Delete", SOrderDelete_Menu_ItemClick),
                CopySOrder_Menu = new BarButtonItem("Copy SOrder", CopySOrder_Menu_ItemClick),
                SO_RecListing = new BarButtonItem("SO Rec Listing", SO_RecListing_ItemClick),
                SO_StatusInquiry = new BarButtonItem("SO Status Inquiry", SO_StatusInquiry_ItemClick),
                DeliverOrder_New = new BarButtonItem("Deliver Order New", DeliverOrder_New_ItemClick) });
            ribbonPageGroup27.ItemLinks.AddRange(new BarItem[] {
                NOCNew_Menu = new BarButtonItem("NOCNew", NOCNew_Menu_ItemClick),
                NOCCreate_Menu = new BarButtonItem("NOCCreate", NOCCreate_Menu_ItemClick),
                NOC_EDIT = new BarButtonItem("NOC EDIT", NOC_EDIT_ItemClick),
                NOC_DELETE = new BarButtonItem("NOC DELETE", NOC_DELETE_ItemClick),
                PrepareNOC_New = new BarButtonItem("Prepare NOC New", PrepareNOC_New_ItemClick),
                NOCStatus_Menu = new BarButtonItem("NOCStatus", NOCStatus_Menu_ItemClick) });
            ribbonPage2.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup5 = new RibbonPageGroup("ISO Code"),
                ribbonPageGroup7 = new RibbonPageGroup("Customs Code"),
                ribbonPageGroup22 = new RibbonPageGroup("Port"),
                ribbonPageGroup24 = new RibbonPageGroup("Vessel"),
                ribbonPageGroup25 = new RibbonPageGroup("Trading Partner") });
            ribbonPageGroup5.ItemLinks.AddRange(new BarItem[] {
                Country_MenuItem = new BarButtonItem("Country", Country_MenuItem_ItemClick),
                Currency_MenuItem = new BarButtonItem("Currency", Currency_MenuItem_ItemClick),
                PackageUnit_MenuItem = new BarButtonItem("Package Unit", PackageUnit_MenuItem_ItemClick),
                MOU_MenuItem = new BarButtonItem("UOM Unit", MOU_MenuItem_ItemClick),
                PortCode_Menu = new BarButtonItem("Port Code", PortCode_Menu_ItemClick),
                ISO_CTSizeType = new BarButtonItem("ISO CTSize Type", ISO_CTSizeType_ItemClick),
                ISO_CTType = new BarButtonItem("ISO CTType", ISO_CTType_ItemClick) });
            ribbonPageGroup7.ItemLinks.AddRange(new BarItem[] {
                barSubItem_CT = new BarSubItem("Container"),
                barSubItem1 = new BarSubItem("Customs Code"),
                barSubItem9 = new BarSubItem("Vehicle"),
                barSubItem13 = new BarSubItem("DG / HS Code") });
            barSubItem_CT.ItemLinks.AddRange(new BarItem[] {
                CTKindType_MenuItem = new BarButtonItem("CTKind Type", CTKindType_MenuItem_ItemClick),
                CTKind_Menu = new BarButtonItem("CTKind", CTKind_Menu_ItemClick),
                GoodType_MenuItem = new BarButtonItem("Good Type", GoodType_MenuItem_ItemClick),
                CTLoadType_menuItem = new BarButtonItem("CTLoad Type", CTLoadType_menuItem_ItemClick),
                CTStatus_Menu = new BarButtonItem("CTStatus", CTStatus_Menu_ItemClick) });
            barSubItem1.ItemLinks.AddRange(new BarItem[] {
                PurposeCall_Menu = new BarButtonItem("Purpose Call", PurposeCall_Menu_ItemClick),
                CancelReason_Menu = new BarButtonItem("Cancel Reason", CancelReason_Menu_ItemClick),
                AmendReason = new BarButtonItem("Amend Reason", AmendReason_ItemClick),
                CargoClass_Menu = new BarButtonItem("Cargo Class", CargoClass_Menu_ItemClick),
                uC_CargoClass = new BarButtonItem("u C Cargo Class", uC_CargoClass_ItemClick),
                SMKEMS_CargoClass = new BarButtonItem("SMKEMS Cargo Class", SMKEMS_CargoClass_ItemClick),
                SMKCargoClass_Menu = new BarButtonItem("SMKCargo Class", SMKCargoClass_Menu_ItemClick),
                DocumentType = new BarButtonItem("Document Type", DocumentType_ItemClick),
                MultiMode_Menu = new BarButtonItem("Multi Mode", MultiMode_Menu_ItemClick),
                StakeHolderType_Menu = new BarButtonItem("Stake Holder Type", StakeHolderType_Menu_ItemClick),
                STACode_Menu = new BarButtonItem("STACode", STACode_Menu_ItemClick),
                uCustomsLocation_Menu = new BarButtonItem("u Customs Location", uCustomsLocation_Menu_ItemClick),
                MatchingWork = new BarButtonItem("Matching Work", MatchingWork_ItemClick) });
            barSubItem9.ItemLinks.AddRange(new BarItem[] {
                CarType_Menu = new BarButtonItem("Car Type", CarType_Menu_ItemClick),
                VehicleBrand_Menu = new BarButtonItem("Vehicle Brand", VehicleBrand_Menu_ItemClick),
                VehModelType_Menu = new BarButtonItem("Veh Model Type", VehModelType_Menu_ItemClick) });
            barSubItem13.ItemLinks.AddRange(new BarItem[] {
                UNDG_MenuItem = new BarButtonItem("UNDG", UNDG_MenuItem_ItemClick),
                barButtonItem2 = new BarButtonItem("IMO Class", IMOClass_ItemClick),
                HSCode6_MenuItem = new BarButtonItem("HSCode6", HSCodeSubHead_MenuItem_ItemClick),
                HSCode_RecListing = new BarButtonItem("HSCode Rec Listing", HSCode_RecListing_ItemClick) });
            ribbonPageGroup22.ItemLinks.AddRange(new BarItem[] {
                EntryPoint_MenuItem = new BarButtonItem("Entry Point", EntryPoint_MenuItem_ItemClick),
                PortStation_MenuItem = new BarButtonItem("Port Station", PortOpr_MenuItem_ItemClick),
                POTerminal_Menu = new BarButtonItem("POTerminal", POTerminal_Menu_ItemClick),
                SMK_PortOpr = new BarButtonItem("SMK Port Opr", SMK_PortOpr_ItemClick),
                Pilotage_Menu = new BarButtonItem("Pilotage", Pilotage_Menu_ItemClick),
                PortOprID_Menu = new BarButtonItem("Port Opr ID", PortOprID_Menu_ItemClick),
                CustomsStation_Menu = new BarButtonItem("Customs Station", CustomsStation_Menu_ItemClick),
                LocallityPlace = new BarSubItem("Locality") });
            LocallityPlace.ItemLinks.AddRange(new BarItem[] {
                Country_StateName = new BarButtonItem("Country State Name", Country_StateName_ItemClick),
                Country_City = new BarButtonItem("Country City", Country_City_ItemClick) });
            ribbonPageGroup24.ItemLinks.AddRange(new BarItem[] {
                VslID_MenuItem = new BarButtonItem("Vsl ID", VslID_MenuItem_ItemClick),
                VslProfile_Menu = new BarButtonItem("Vsl Profile", VslProfile_Menu_ItemClick),
                uVslProfile_Menu = new BarButtonItem("u Vsl Profile", uVslProfile_Menu_ItemClick),
                VesselInfo_Menu = new BarButtonItem("Vessel Info", VesselInfo_Menu_ItemClick),
                barSubItem10 = new BarSubItem("Vessel Code") });
            barSubItem10.ItemLinks.AddRange(new BarItem[] {
                VslType_Menu = new BarButtonItem("Vsl Type", VslType_Menu_ItemClick),
                SMKVslType_Menu = new BarButtonItem("SMKVsl Type", SMKVslType_Menu_ItemClick),
                LinerJV_Menu = new BarButtonItem("Liner JV", LinerJV_Menu_ItemClick),
                SMK_VslINfo = new BarButtonItem("SMK Vsl INfo", SMK_VslINfo_ItemClick) });
            ribbonPageGroup25.ItemLinks.AddRange(new BarItem[] {
                LocalTrader_MenuItem = new BarButtonItem("Local Trader", LocalTrader_MenuItem_ItemClick),
                OverseaTrader_MenuItem = new BarButtonItem("Oversea Trader", OverseaTrader_MenuItem_ItemClick),
                SA_MenuItem = new BarButtonItem("Shipping Agent", SA_MenuItem_ItemClick),
                AgentFrwd_Menu = new BarButtonItem("Agent Frwd", AgentFrwd_Menu_ItemClick),
                FrtFwrder_Menu = new BarButtonItem("Frt Fwrder", FrtFwrder_Menu_ItemClick) });
            ribbonPage3.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup12 = new RibbonPageGroup("Download"),
                ribbonPageGroup13 = new RibbonPageGroup("Partner List"),
                ribbonPageGroup6 = new RibbonPageGroup("System"),
                ribbonPageGroup_MsgCenter = new RibbonPageGroup("Message Centre") });
            ribbonPageGroup12.ItemLinks.AddRange(new BarItem[] {
                LiveSCNDownload_MenuItem = new BarButtonItem("Live SCNDownload", LiveSCNDownload_MenuItem_ItemClick),
                JourneyDownload_Menu = new BarButtonItem("Journey Download", JourneyDownload_Menu_ItemClick),
                LiveSCNSchd_MenuItem = new BarButtonItem("Live SCNSchd", LiveSCNSchd_MenuItem_ItemClick),
                SCNMoveStatus_MenuItem = new BarButtonItem("SCNMove Status", SCNMoveStatus_MenuItem_ItemClick),
                JourneySCN_Menu = new BarButtonItem("Journey SCN", JourneySCN_Menu_ItemClick),
                barButtonItem5 = new BarButtonItem("SCN Movement", JourneySCN_Movement_ItemClick),
                barButtonItem4 = new BarButtonItem("Vessel Profile", barButtonItem4_ItemClick),
                Queue_Table = new BarButtonItem("Queue Table", Queue_Table_ItemClick),
                CodeListUpdate_MenuItem = new BarButtonItem("Code List Update", CodeListUpdate_MenuItem_ItemClick) });
            ribbonPageGroup13.ItemLinks.AddRange(new BarItem[] {
                LiveFA_MenuItem = new BarButtonItem("Live FA", LiveFA_MenuItem_ItemClick),
                LiveDepot_MenuItem = new BarButtonItem("Live Depot", LiveDepot_MenuItem_ItemClick),
                LiveSA_Menu = new BarButtonItem("Live SA", LiveSA_Menu_ItemClick),
                Live_FF = new BarButtonItem("Live FF", Live_FF_ItemClick) });
            ribbonPageGroup6.ItemLinks.AddRange(new BarItem[] {
                LiveUpdate_MenuItem = new BarButtonItem("Live Update", LiveUpdate_MenuItem_ItemClick),
                ApplVersion_Menu = new BarButtonItem("Appl Version", ApplVersion_Menu_ItemClick),
                InternetCheck = new BarButtonItem("Internet Check", InternetOnlineCheck_ItemClick),
                barCheckItem3 = new BarCheckItem("Version Check"),
                barButtonItem8 = new BarButtonItem("News", barButtonItem8_ItemClick) });
            ribbonPageGroup_MsgCenter.ItemLinks.AddRange(new BarItem[] {
                MsgCenter = new BarEditItem("Message", MsgCenter_ItemClick) });
            ribbonPage5.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup4 = new RibbonPageGroup("Company"),
                ribbonPageGroup14 = new RibbonPageGroup("System"),
                ribbonPageGroup_RA_uCGateway = new RibbonPageGroup("Gateway"),
                ribbonPageGroup_API = new RibbonPageGroup("API") });
            ribbonPageGroup4.ItemLinks.AddRange(new BarItem[] {
                CompanyInfo_MenuItem = new BarButtonItem("Company Info", CompanyInfo_MenuItem_ItemClick),
                LicInfo_MenuItem = new BarButtonItem("Lic Info", LicInfo_MenuItem_ItemClick),
                SetupLicNo_MenuItem = new BarButtonItem("Setup Lic No", SetupLicNo_MenuItem_ItemClick),
                UserSignIn_MenuItem = new BarButtonItem("User Sign In", UserSignIn_MenuItem_ItemClick) });
            ribbonPageGroup14.ItemLinks.AddRange(new BarItem[] {
                CreateTable_MenuItem = new BarButtonItem("Create Table", CreateTable_MenuItem_ItemClick),
                EMSPath_Link = new BarButtonItem("EMSPath Link", EMSPath_Link_ItemClick),
                Setup_APIPath = new BarButtonItem("Setup APIPath", Setup_APIPath_ItemClick),
                PugeRestore_Stage = new BarButtonItem("Puge Restore Stage", PugeRestore_Stage_ItemClick),
                skinRibbonGalleryBarItem1 = new SkinRibbonGalleryBarItem("Skin"),
                ApplClode_MenuItem = new BarButtonItem("Close", ApplClode_MenuItem_ItemClick) });
            ribbonPageGroup_RA_uCGateway.ItemLinks.AddRange(new BarItem[] {
                RA_Gateway = new BarButtonItem("RA Gateway", RA_Gateway_ItemClick) });
            ribbonPageGroup_API.ItemLinks.AddRange(new BarItem[] {
                APIFile_Menu = new BarButtonItem("APIFile", APIFile_Menu_ItemClick),
                Posting_MFTRecord = new BarButtonItem("Posting MFTRecord", Posting_MFTRecord_ItemClick),
                JourneySCN_Reindex = new BarButtonItem("Journey SCN Reindex", JourneySCN_Reindex_ItemClick) });
            ribbonPage_AMLinHouse.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup55 = new RibbonPageGroup("AML") });
            ribbonPageGroup55.ItemLinks.AddRange(new BarItem[] {
                AML_Inhouse_SQLPath = new BarButtonItem("AML Inhouse SQLPath", AML_Inhouse_SQLPath_ItemClick) });
            ribbonStatusBar.ItemLinks.AddRange(new BarItem[] {
                barStaticItem_Live = new BarStaticItem(""),
                barStaticItem_Version = new BarStaticItem(""),
                barStaticItem_Date = new BarStaticItem(""),
                barSubItem_UserName = new BarSubItem("User"),
                barStaticItem_Name = new BarStaticItem(""),
                UMStatusBar_Message = new BarEditItem("") });
            barSubItem_UserName.ItemLinks.AddRange(new BarItem[] {
                UserAccount_Menu = new BarButtonItem("User Account", UserAccount_Menu_ItemClick),
                ChangePassword_Menu = new BarButtonItem("Change Password", ChangePassword_Menu_ItemClick),
                DisplayUser_Menu = new BarButtonItem("Display User", DisplayUser_Menu_ItemClick) });
            barCheckItem3.CheckedChanged += barCheckItem3_CheckedChanged;
            skinRibbonGalleryBarItem1.GalleryItemClick += skinRibbonGalleryBarItem1_GalleryItemClick;
            UMStatusBar_Message.Edit = UM_Text;
            ribbonControl.Click += ribbonControl_Click;
            ribbonStatusBar.Ribbon = ribbonControl;
            // -- Notification panel: the news grid, shown by barButtonItem8
            gridControl1.Dock = DockStyle.Fill;
            accordionContentContainer1.Controls.Add(gridControl1);
            accordionControlElement1.Text = "Notification";
            accordionControlElement1.ContentContainer = accordionContentContainer1;
            accordionControlElement1.Expanded = true;
            accordionControlElement2.Text = "News";
            accordionControlElement2.Click += accordionControlElement2_Click;
            accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElement1, accordionControlElement2 });
            accordionControl1.Controls.Add(accordionContentContainer1);
            accordionControl1.Visible = false;
            xtraTabbedMdiManager1.MdiParent = this;
            // -- Form
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1200, 760);
            Controls.Add(accordionControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbonControl);
            Text = "uCustoms e-Manifest System - Shipping Agent";
            WindowState = FormWindowState.Maximized;
            Load += SA_MainMenu_Load;
        }
    }
}

