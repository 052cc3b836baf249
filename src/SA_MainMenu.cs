/*
 * Defines the main ribbon window as a DevExpress RibbonForm. It is a partial class whose part here
 * holds the window's state and declares its ribbon pages, groups, buttons, sub-menus, status
 * items, MDI tab manager and accordion grid. When the form is created, the instance field
 * initializers run first: they read the live-update folder from Appl_Info and build new profile,
 * entity and license objects. Only after that does the constructor call InitializeComponent. The
 * control fields have no initializers, so each stays null until assigned, and code that reads them
 * must run after InitializeComponent.
 */
using DevExpress.XtraBars.Ribbon;
using System.ComponentModel;
using System.Windows.Forms;

using SolvoRio.RA_Resources;
using SolvoRio.RA_Resources.UI_Tools;
using SolvoRio.RA_ApplClass;
using SolvoRio.RA_ApplClass.uCustoms_EMS;

using SolvoRio.Library;
using SolvoRio.Library.User;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.eTable;

using SolvoRio.Library.MsgForm_Control;
using SolvoRio.Library.Standard_Form;
using SolvoRio.Library.Settings_Form;


using SolvoRio.RA_TrxDBClass;
using SolvoRio.RA_TrxDBClass.Control_Form;



using DevExpress.XtraBars;

using System.Data.SqlClient;
using DevExpress.Utils;




namespace SolvoRio.eManifest_System
{
    public partial class SA_MainMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// This is an instance field, not a const or readonly, so every SA_MainMenu holds its own
        /// copy of the literal and code may reassign it for one window without affecting another.
        /// </summary>
        string Appl_ID = "uCustoms_SA";
        /// <summary>
        /// The value is read from the static Appl_Info.LiveUpdate_Folder once, while field
        /// initializers run before the constructor body. The field then keeps that string, so a
        /// later assignment to Appl_Info.LiveUpdate_Folder is not seen here unless this field is
        /// set again.
        /// </summary>
        string LiveUpdate_Folder = Appl_Info.LiveUpdate_Folder;

        /// <summary>
        /// Each form instance creates its own DBLayer_Value, so data held in it is not shared
        /// between two open SA_MainMenu windows. It exists before InitializeComponent runs, so
        /// handlers can use it without a null check unless something later sets it to null.
        /// </summary>
        DBLayer_Value _Profile = new DBLayer_Value();

        /// <summary>
        /// The bare name Entity_FieldName is resolved by ordinary lookup from this namespace and
        /// its imports. It is a different type from the License_Info.Entity_FieldName behind
        /// MyLicNo_Info, even though the simple names match.
        /// </summary>
        Entity_FieldName UIType = new Entity_FieldName();
        /// <summary>
        /// The lookup climbs from SolvoRio.eManifest_System to SolvoRio, which is how RA_TrxDBClass
        /// is found here, so moving this class out of the SolvoRio namespace stops this name from
        /// resolving. Importing Control_Form with a using directive does not bring EntityName into
        /// scope on its own, so it has to stay qualified.
        /// </summary>
        RA_TrxDBClass.Control_Form.Company_Profile.EntityName MyProfile_Info = new RA_TrxDBClass.Control_Form.Company_Profile.EntityName();
        /// <summary>
        /// Shortening this declaration to the bare name Entity_FieldName would change its meaning:
        /// that name resolves to the type UIType uses, not to the License_Info member named here.
        /// </summary>
        RA_TrxDBClass.Control_Form.License_Info.Entity_FieldName MyLicNo_Info = new RA_TrxDBClass.Control_Form.License_Info.Entity_FieldName();

        /// <summary>
        /// The field initializers have already run when this body starts, so the live-update folder
        /// and the data objects exist before any control does. An exception in one of those
        /// initializers stops the form from being created before InitializeComponent is reached.
        /// </summary>
        public SA_MainMenu()
        {
            // This is the only step in the constructor. Until it returns, the control fields
            // declared below are null, so setup that reads them belongs after this call, never in
            // a field initializer.
            InitializeComponent();
        }

        /// <summary>
        /// Starts null, so any code that adds to or disposes this container has to check for null
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hosts the ribbon pages. The order in which these fields are declared has no effect on
        /// where pages and groups appear, and a numbered name such as ribbonPage1 or
        /// ribbonPageGroup3 says nothing about a control's caption or position.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// A RibbonStatusBar shows bar items along the bottom edge of a RibbonForm. Declaring it
        /// does not attach it to ribbonControl; the two must be linked for the status bar to share
        /// the ribbon's items.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Offers the DevExpress skins in a gallery the user can pick from. It is the only item of
        /// this type declared on the form.
        /// </summary>
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        /// <summary>
        /// Command items like this one act only through an ItemClick handler attached to them. A
        /// BarButtonItem with no handler still shows and can be clicked, but does nothing.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem LiveSCNDownload_MenuItem;
        private DevExpress.XtraBars.BarButtonItem LiveSCNSchd_MenuItem;
        /// <summary>
        /// Shows MDI child forms as tabs. For that, its MdiParent must be this form and this form
        /// must be an MDI container, and only child forms whose MdiParent is this form get a tab.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// An ApplicationMenu is a popup menu; it appears from the ribbon's application button when
        /// it is set as that button's drop-down control.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem SCNMoveStatus_MenuItem;
        private DevExpress.XtraBars.BarButtonItem NewVAN_MenuItem;
        private DevExpress.XtraBars.BarButtonItem VANEdit_MenuItem;
        private DevExpress.XtraBars.BarButtonItem VANDelete_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// ribbonPageGroup_SCNSubmit is one of the few groups with a descriptive name. The rest run
        /// from ribbonPageGroup1 to ribbonPageGroup59, each number present once but declared out of
        /// sequence.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_SCNSubmit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.BarButtonItem CopyVAN_MenuItem;
        private DevExpress.XtraBars.BarButtonItem Submit_NewJourney;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem LocalTrader_MenuItem;
        private DevExpress.XtraBars.BarButtonItem OverseaTrader_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SA_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        /// <summary>
        /// A BarSubItem opens a drop-down list of the item links added to it. The barSubItem
        /// numbers cover 1 to 33 but are declared out of order, for example barSubItem3 comes long
        /// after barSubItem4.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem Country_MenuItem;
        private DevExpress.XtraBars.BarButtonItem Currency_MenuItem;
        private DevExpress.XtraBars.BarButtonItem PackageUnit_MenuItem;
        private DevExpress.XtraBars.BarButtonItem MOU_MenuItem;
        private DevExpress.XtraBars.BarButtonItem UNDG_MenuItem;
        private DevExpress.XtraBars.BarButtonItem EntryPoint_MenuItem;
        private DevExpress.XtraBars.BarButtonItem CTKindType_MenuItem;
        private DevExpress.XtraBars.BarButtonItem PortStation_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.BarButtonItem OBLNew_MenuItem;
        private DevExpress.XtraBars.BarButtonItem OBLEdit_MenuItem;
        private DevExpress.XtraBars.BarButtonItem DelMFT_MenuItem;
        private DevExpress.XtraBars.BarButtonItem OBLDupl_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_MFTSubmit;
        private DevExpress.XtraBars.BarButtonItem VslID_MenuItem;
        private DevExpress.XtraBars.BarButtonItem CompanyInfo_MenuItem;
        private DevExpress.XtraBars.BarButtonItem LicInfo_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SetupLicNo_MenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem CreateTable_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem LiveUpdate_MenuItem;
        private DevExpress.XtraBars.BarButtonItem CodeListUpdate_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem ApplClode_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        /// <summary>
        /// A BarCheckItem keeps a Checked state that flips each time it is clicked. Four are
        /// declared, barCheckItem1 to barCheckItem4, none with a descriptive name.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem VslProfile_Menu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem LiveFA_MenuItem;
        private DevExpress.XtraBars.BarButtonItem LiveDepot_MenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        /// <summary>
        /// These three BarStaticItem fields display text through their Caption and take no input,
        /// like the company and name items and RAStatusbar_Message further down.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Live;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Version;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Date;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.BarButtonItem GoodType_MenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem_CT;
        private DevExpress.XtraBars.BarButtonItem CTLoadType_menuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_JourneyExtra;
        private DevExpress.XtraBars.BarButtonItem FOTSOCCreationStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem CancelSCN_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem JourneyView_Menu;
        private DevExpress.XtraBars.BarButtonItem JourneyStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem JourneyError_Menu;
        private DevExpress.XtraBars.BarButtonItem ApplClose_MenuItem;
        private DevExpress.XtraBars.BarButtonItem PurposeCall_Menu;
        private DevExpress.XtraBars.BarButtonItem CancelReason_Menu;
        private DevExpress.XtraBars.BarButtonItem CargoClass_Menu;
        private DevExpress.XtraBars.BarButtonItem AddSCA_Menu;
        private DevExpress.XtraBars.BarButtonItem TradeDocEdit_Menu;
        private DevExpress.XtraBars.BarButtonItem NilCargoMFT_Menu;
        private DevExpress.XtraBars.BarButtonItem ChangeETD_Menu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        /// <summary>
        /// A BarHeaderItem draws a caption header inside a menu to set apart a group of links; it
        /// is not a command and holds no value.
        /// </summary>
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem SubmitMFT_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_MFTCancel;
        private DevExpress.XtraBars.BarButtonItem CTKind_Menu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem DownloadResponse_MenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem UserSignIn_MenuItem;
        private DevExpress.XtraBars.BarButtonItem HSCode6_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem Pilotage_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem SOrder_Menu;
        private DevExpress.XtraBars.BarButtonItem SOrderEdit_Menu;
        private DevExpress.XtraBars.BarButtonItem SOrderDelete_Menu;
        private DevExpress.XtraBars.BarButtonItem CopySOrder_Menu;
        private DevExpress.XtraBars.BarButtonItem VslType_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem PortCode_Menu;
        private DevExpress.XtraBars.BarButtonItem uCustomsLocation_Menu;
        private DevExpress.XtraBars.BarButtonItem MultiMode_Menu;
        private DevExpress.XtraBars.BarButtonItem uResponse_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        /// <summary>
        /// Despite the _Menu suffix this is a RibbonPageGroup, a container of item links on a page,
        /// not a clickable item. Code looking for a button under this name has to go to a
        /// BarButtonItem instead.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup uCustomsResp_Menu;
        private DevExpress.XtraBars.BarButtonItem uVslProfile_Menu;
        private DevExpress.XtraBars.BarButtonItem StakeHolderType_Menu;
        private DevExpress.XtraBars.BarButtonItem SubmitExportDoc_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.BarButtonItem NOCNew_Menu;
        private DevExpress.XtraBars.BarButtonItem FOTCreatre_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem SOCCreation_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.BarButtonItem DeliverOrder_New;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.BarButtonItem SlotAgentStatus_menu;
        private DevExpress.XtraBars.BarButtonItem NOCCreate_Menu;
        private DevExpress.XtraBars.BarButtonItem Submit_NOCSubmit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_FOCSOC;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem StorageLocation_Menu;
        private DevExpress.XtraBars.BarButtonItem MstrMFTStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem MstrMFT_ErrorStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem JourneyDownload_Menu;
        private DevExpress.XtraBars.BarButtonItem NOCStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem MFTAmendNew_Menu;
        private DevExpress.XtraBars.BarButtonItem JourneySCN_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;
        private DevExpress.XtraBars.BarButtonItem CreatedMFT_Menu;
        private DevExpress.XtraBars.BarButtonItem ChangeSchdDate_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;
        private DevExpress.XtraBars.BarButtonItem CancelMstrMFT_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup40;
        private DevExpress.XtraBars.BarButtonItem JourneyTrack_Menu;
        private DevExpress.XtraBars.BarButtonItem SubmitCancelMFT_Menu;
        private DevExpress.XtraBars.BarButtonItem CancelMFT_Status;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem CancelMstrMFT_Edit;
        private DevExpress.XtraBars.BarButtonItem CancelMstrMFT_Delete;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarButtonItem ApplVersion_Menu;
        private DevExpress.XtraBars.BarButtonItem TradeDoc_Status;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem ByEachMFT_Status;
        private DevExpress.XtraBars.BarButtonItem VesselInfo_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        /// <summary>
        /// A RibbonPageCategory groups ribbon pages under a shared coloured caption. Pages placed
        /// in it are shown within the category, not among the default pages. ribbonPageCategory2
        /// further down is the second one.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_MsgCenter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_SLA;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem CarType_Menu;
        private DevExpress.XtraBars.BarButtonItem SMKVslType_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup42;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup43;
        private DevExpress.XtraBars.BarButtonItem POTerminal_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem VehicleBrand_Menu;
        private DevExpress.XtraBars.BarButtonItem VehModelType_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem MFTAmend_Edit;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem LiveSA_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem UserAccount_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem_UserName;
        private DevExpress.XtraBars.BarButtonItem ChangePassword_Menu;
        private DevExpress.XtraBars.BarButtonItem DisplayUser_Menu;
        private DevExpress.XtraBars.BarButtonItem STACode_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem HSCode_RecListing;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem LinerJV_Menu;
        private DevExpress.XtraBars.BarButtonItem Submit_VslProfile;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        /// <summary>
        /// Despite its name, EMSPath_Link is a BarButtonItem, a command item. BarItemLink objects
        /// are separate and are created when an item is placed on a page group or menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem EMSPath_Link;
        private DevExpress.XtraBars.BarButtonItem SMK_VslINfo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem CustomsStation_Menu;
        private DevExpress.XtraBars.BarButtonItem PortOprID_Menu;
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarButtonItem NOC_EDIT;
        private DevExpress.XtraBars.BarButtonItem NOC_DELETE;
        private DevExpress.XtraBars.BarButtonItem AgentFrwd_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem Submit_EachTradeDoc;
        private DevExpress.XtraBars.BarSubItem barSubItem22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.BarButtonItem PugeRestore_Stage;
        private DevExpress.XtraBars.BarButtonItem MFTAmend_Delete;
        /// <summary>
        /// A BarEditItem hosts an in-place editor described by a repository item.
        /// RepositoryItemMemoExEdit, the type of the field beside it, is a memo editor whose
        /// multi-line text opens in a drop-down area.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem MsgCenter;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit MC_Message;
        private DevExpress.XtraBars.BarButtonItem InternetCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        /// <summary>
        /// A BarListItem shows its Strings collection as links inside a menu and reports the chosen
        /// entry by index, so the list is text, not separate bar items.
        /// </summary>
        private DevExpress.XtraBars.BarListItem barListItem1;
        /// <summary>
        /// RAStatusbar_Message is display-only, while UMStatusBar_Message below is a BarEditItem.
        /// The two status messages are therefore updated through different properties: Caption for
        /// the static item and EditValue for the edit item.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem RAStatusbar_Message;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_btnStatus;
        /// <summary>
        /// A plain memo repository item, unlike the MemoExEdit ones, so it edits multi-line text in
        /// place without a drop-down area.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarEditItem UMStatusBar_Message;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit UM_Text;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;
        private DevExpress.XtraBars.BarSubItem uCustomsCode;
        private DevExpress.XtraBars.BarButtonItem SMKEMS_CargoClass;
        private DevExpress.XtraBars.BarSubItem barSubItem_General;
        private DevExpress.XtraBars.BarButtonItem uC_CargoClass;
        private DevExpress.XtraBars.BarButtonItem CTStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem ISO_CTSizeType;
        private DevExpress.XtraBars.BarButtonItem ISO_CTType;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem NilCargo_Status;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup45;
        private DevExpress.XtraBars.BarButtonItem ReportMFT_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        /// <summary>
        /// An accordion navigation control. accordionContentContainer1 is the panel type that holds
        /// ordinary controls, such as gridControl1, inside an accordion element, and
        /// accordionControlElement1 and accordionControlElement2 are its entries.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup46;
        private DevExpress.XtraBars.BarButtonItem MFTReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup47;
        /// <summary>
        /// CardView is a GridControl view that draws each record as a card instead of a row.
        /// gridControl1, the only grid here, shows data through whichever view is set as its
        /// MainView.
        /// </summary>
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraBars.BarButtonItem JourneyAmend_Status;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup49;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup48;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup50;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup51;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.BarButtonItem JourneyCancel_Status;
        private DevExpress.XtraBars.BarSubItem barSubItem23;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_API;
        private DevExpress.XtraBars.BarButtonItem APIFile_Menu;
        private DevExpress.XtraBars.BarButtonItem Setup_APIPath;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup53;
        private DevExpress.XtraBars.BarButtonItem SMK_PortOpr;
        private DevExpress.XtraBars.BarButtonItem SMKCargoClass_Menu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem MFT_MsgType;
        private DevExpress.XtraBars.BarButtonItem TradeDoc_SplitDoc;
        private DevExpress.XtraBars.BarButtonItem Live_FF;
        private DevExpress.XtraBars.BarSubItem barSubItem24;
        private DevExpress.XtraBars.BarButtonItem FrtFwrder_Menu;
        private DevExpress.XtraBars.BarButtonItem Queue_Table;
        private DevExpress.XtraBars.BarButtonItem MatchingWork;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_RA_uCGateway;
        private DevExpress.XtraBars.BarButtonItem RA_Gateway;
        /// <summary>
        /// barStaticItem_CompanyName and barStaticItem_Name are display-only text items, so
        /// changing what they show means setting Caption. barStaticItem1 beside them has no
        /// descriptive name.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem_CompanyName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Name;
        private DevExpress.XtraBars.BarSubItem barSubItem25;
        private DevExpress.XtraBars.BarButtonItem AmendOcean_New;
        private DevExpress.XtraBars.BarButtonItem Cancel_OceanDoc;
        private DevExpress.XtraBars.BarButtonItem PrepareNOC_New;
        private DevExpress.XtraBars.BarSubItem LocallityPlace;
        private DevExpress.XtraBars.BarButtonItem Country_StateName;
        private DevExpress.XtraBars.BarButtonItem Country_City;
        private DevExpress.XtraBars.BarButtonItem AmendOcean_Edit;
        private DevExpress.XtraBars.BarButtonItem AML_Inhouse_SQLPath;
        private DevExpress.XtraBars.BarButtonItem AML_OceanShipment;
        /// <summary>
        /// A ribbon page with a descriptive name, unlike the numbered pages ribbonPage1 to
        /// ribbonPage10. Like them, it stays null until assigned.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_AMLinHouse;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup55;
        private DevExpress.XtraBars.BarButtonItem Submit_OceanAmend;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_E3;
        private DevExpress.XtraBars.BarButtonItem OceanAmend_Resp;
        private DevExpress.XtraBars.BarSubItem barSubItem26;
        private DevExpress.XtraBars.BarButtonItem CancelManifest;
        private DevExpress.XtraBars.BarSubItem barSubItem27;
        private DevExpress.XtraBars.BarButtonItem AmendReason;
        private DevExpress.XtraBars.BarButtonItem SO_RecListing;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_SO;
        private DevExpress.XtraBars.BarButtonItem SO_StatusInquiry;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraBars.BarButtonItem FOTCreation_New;
        private DevExpress.XtraBars.BarSubItem barSubItem28;
        private DevExpress.XtraBars.BarButtonItem FOTSubmit_Menu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup57;
        private DevExpress.XtraBars.BarButtonItem FOT_RespStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup52;
        private DevExpress.XtraBars.BarButtonItem DocumentType;
        private DevExpress.XtraBars.BarSubItem barSubItem29;
        private DevExpress.XtraBars.BarButtonItem FOT_CargoList;
        /// <summary>
        /// FOTStatus_Menu is a BarSubItem, not a button, so clicking it opens a drop-down of its
        /// links instead of running a single command.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem FOTStatus_Menu;
        private DevExpress.XtraBars.BarButtonItem Journey_SOCStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarSubItem barSubItem30;
        private DevExpress.XtraBars.BarButtonItem SOC_Creation;
        private DevExpress.XtraBars.BarButtonItem SOC_Submission;
        private DevExpress.XtraBars.BarSubItem barSubItem_CancResp;
        private DevExpress.XtraBars.BarButtonItem CancelOcean_RespStatus;
        private DevExpress.XtraBars.BarSubItem barSubItem31;
        private DevExpress.XtraBars.BarButtonItem OceanCancel_Resp;
        private DevExpress.XtraBars.BarButtonItem ListOcean_ByJourneySCN;
        private DevExpress.XtraBars.BarCheckItem barCheckItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup54;
        private DevExpress.XtraBars.BarButtonItem Posting_MFTRecord;
        private DevExpress.XtraBars.BarButtonItem JourneySCN_Reindex;
        private DevExpress.XtraBars.BarSubItem barSubItem32;
        private DevExpress.XtraBars.BarSubItem barSubItem33;
        private DevExpress.XtraBars.BarButtonItem NilCargo_Report;
        /// <summary>
        /// The second RibbonPageCategory. Being declared next to ribbonPage10 and
        /// ribbonPageGroup_M1 does not by itself place that page in this category.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_M1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup56;
        private DevExpress.XtraBars.BarButtonItem PostingHistory;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup58;
        private DevExpress.XtraBars.BarButtonItem NilCargoEntry_Menu;
        private DevExpress.XtraBars.BarButtonItem NilCargoStatus_Menu;
        /// <summary>
        /// The last control field. Declaring a field creates no control and adds nothing to the
        /// ribbon, so a new item also needs to be created and placed on a page group or menu.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup59;
    }
}
