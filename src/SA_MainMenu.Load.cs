/*
 * Prepares the main ribbon window when it loads, and sends each menu click to a screen in the
 * RA_Menu libraries. Loading runs in a fixed order: global flags and the skin come first, then the
 * company and license records are read through the shared _Profile. After that come the global
 * parameters, a database sync check, ribbon enabling, the status-bar captions and finally the
 * update checks. The With_LicNo and System_Live flags set early decide which ribbon groups are
 * enabled and whether the window reports Live or Demo. Update handling is shared by the load path
 * and the Live Update menu: start_UpdateManager asks the user, and UpdateManager_Call launches the
 * external updater and closes this form.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;

using System.IO;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

namespace SolvoRio.eManifest_System
{
    public partial class SA_MainMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs once when the form loads. Later steps read values that earlier steps set, so the
        /// order matters: CheckSetup_ControlTable must run before RibbonPageControl_Enable, and
        /// Setup_GlobalParameter must run before Check_DBSyncDLL_Version.
        /// </summary>
        private void SA_MainMenu_Load(object sender, EventArgs e)
        {
            // Both flags start true here; later steps can only turn them off. A DEMO login clears
            // System_Live, and a missing control table clears With_LicNo.
            Library_Resources.GlobalParameter.System_Live = true;
            Library_Resources.GlobalParameter.With_LicNo = true;

            ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;

            // The saved UI settings are loaded and their Color_Theme is applied as the default
            // skin. skinRibbonGalleryBarItem1_GalleryItemClick writes a new theme back to the same
            // store.
            UIType = RA_Resources.UI_Tools.Desktop_UI.GetValue_UI();
            UserLookAndFeel.Default.SetSkinStyle(UIType.Color_Theme);

            // -- Setup --> SQL Path
            Library_Resources.RA_LicensInfo.License_Profile = RA_ApplClass.uCustoms_EMS.System_Table.License_Table;
            // The company and license table names are copied into RA_LicensInfo so that
            // CheckSetup_ControlTable and the _Profile reads below point at the same tables.
            Library_Resources.RA_LicensInfo.Company_Profile = RA_ApplClass.uCustoms_EMS.System_Table.Profile_Table;

            // Link flags are set before RibbonPageControl_Enable reads RA_uC_Gateway to decide
            // whether the gateway group is shown.
            RA_LinkSystem_Setting();

            RA_Global.ParaValue.Project_ID = "uSA";
            _Profile.DB_Name = Library_Resources.RA_LicensInfo.Profile_DBServer;
            // A DEMO login switches the session to demo mode. Further down, this makes the window
            // show the demo online ID and a red "Demo" caption.
            if (RA_UserAccount.Local_User.Login_ID == "DEMO")
            {
                Library_Resources.GlobalParameter.System_Live = false;
            }

            // _Profile is one shared object, and its SQL_Table is changed before each read. Each
            // library call therefore sees the table meant for it, not whatever the previous step
            // left behind.
            _Profile.SQL_Table = Library_Resources.RA_LicensInfo.Company_Profile;
            // Sets With_LicNo to false if the company or the license control table is missing,
            // which later disables the submit groups.
            CheckSetup_ControlTable();

            _Profile.SQL_Table = Library_Resources.RA_LicensInfo.Company_Profile;
            // _Profile is passed by ref, so the library call may update it. The company record it
            // returns supplies the online ID, the name and the ROC number used below and in
            // Setup_GlobalParameter.
            MyProfile_Info = RA_Control.Get_ControlTable.Company_Info(ref _Profile);

            RA_Global.ParaValue.OnlineID = MyProfile_Info.OnlineID;
            RA_Global.Company_Info.Company_Name = MyProfile_Info.Name;

            _Profile.SQL_Table = Library_Resources.RA_LicensInfo.License_Profile;
            // Switches _Profile to the license table and reads the license record.
            // Setup_GlobalParameter uses that record's serial number and name.
            MyLicNo_Info = RA_Control.License_Class.GetRecord_LicenseNo(ref _Profile);

            RA_Control.Set_AccountInfo.Assign_Value(MyLicNo_Info);

            // Needs both MyProfile_Info and MyLicNo_Info to be filled in already. It also sets
            // DLL_Name, which Check_DBSyncDLL_Version reads on the next lines.
            Setup_GlobalParameter();

            // A wait form is shown from here until loading ends. It is closed and reopened around
            // any dialog so that the dialog is not covered by it.
            SplashScreenManager.ShowForm(this, typeof(RA_Menu.WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Loading System Setting... ");
            Check_DBSyncDLL_Version();

            // Runs after CheckSetup_ControlTable, so the submit groups follow the With_LicNo value
            // it left.
            RibbonPageControl_Enable();
            // --- Fix System Default 
            
            Library_Resources.GlobalParameter.Demo_OnlineID = "RAONLINEID";
            // In demo mode the real online ID is replaced by the demo ID, so the caption reads,
            // for example, "Demo ( <demo id> ) " in red. In live mode it shows "Live" with the
            // company online ID.
            string s_System = "Live";
            if (Library_Resources.GlobalParameter.System_Live == false)
            {   
                Library_Resources.GlobalParameter.OnlineID = Library_Resources.GlobalParameter.Demo_OnlineID;
                s_System = "Demo";
            }
            barStaticItem_Live.Caption = s_System + " ( " + Library_Resources.GlobalParameter.OnlineID + " ) ";
            if (s_System == "Demo")
            {
                barStaticItem_Live.ItemAppearance.Normal.ForeColor = Color.Red;
            }
            
            // Short date in the current culture's format, taken once at load time; the caption
            // does not refresh later.
            barStaticItem_Date.Caption =  DateTime.Now.ToShortDateString();
            barStaticItem_Version.Caption = "Ver. " + RA_ApplClass.uCustomsSA.Appl_Info.System_Version;
            barSubItem_UserName.Caption = RA_UserAccount.Local_User.User_Name;
            barStaticItem_Name.Caption = Library_Resources.RA_AccountInfo.Name.Trim();
            // The library's Appl_Version gets the application's Appl_Version, while RA_Global's
            // Appl_Version and XML_Version both get System_Version.
            Library_Resources.GlobalParameter.Appl_Version = RA_ApplClass.uCustoms_EMS.Appl_Info.Appl_Version;

            RA_Global.Appl_Info.Appl_Version = RA_ApplClass.uCustoms_EMS.Appl_Info.System_Version;
            RA_Global.XML_Info.XML_Version = RA_ApplClass.uCustoms_EMS.Appl_Info.System_Version;

           // ----------------  Active For UpdateManager -----------------------
            int dDiff = (DateTime.Today - RA_Global.ParaValue.UpManager_Date).Days;
            // dDiff counts whole days since the last recorded update run. If that date was three
            // days ago, dDiff is 3 and the user is asked to update; if it was yesterday, dDiff is
            // 1 and nothing happens.
            if (dDiff > 1)
            {                
                // The wait form is closed so the update question can be seen, then reopened if the
                // user declines and the form stays open.
                SplashScreenManager.CloseForm(false);
                start_UpdateManager();
                SplashScreenManager.ShowForm(this, typeof(RA_Menu.WaitForm1), true, true, false);
            }

            // The online version check runs only when the network check succeeds. Otherwise the
            // UpdateManager flags keep whatever values they already held.
            bool bExist = RA_Tools.Network.Check_PKNet_Connection();
            if (bExist == true)
            {
                Check_NewVersion();
            }

            // A forced update needs both flags. The user is told, and then UpdateManager_Call
            // starts the updater without asking, which closes this form if the updater is found.
            if (RA_Global.UpdateManager.UP_MustUpdate == true && RA_Global.UpdateManager.UP_IsNew == true)
            {
                SplashScreenManager.CloseForm(false);
                string s_Message = "New Release..." + RA_Global.UpdateManager.UP_Verion + Environment.NewLine  + " MUST UPDATE YOUR SYSTEM";
                XtraMessageBox.Show(s_Message, "New Release", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                UpdateManager_Call();
            }

            //--------------------------  XML_Info
            RA_Global.XML_Info.uC_Dataset = "2.4";

            // Closes the wait form opened earlier. Nothing after this point shows it again.
            SplashScreenManager.CloseForm(false);

            StatusBar_SetValue(false);            
         }

        /// <summary>
        /// Turns on the SMK_EMS link and sets the gateway flag. Both switch branches set
        /// RA_uC_Gateway to true, so every customs ID ends with the gateway flag on.
        /// </summary>
        private void RA_LinkSystem_Setting()
        {
            RA_LinkSystem.SMK_EMS = true;

            switch (RA_Global.Company_Info.uCustomsID)
            {
                case "CSA000076" :
                    RA_Global.Link_System.RA_uC_Gateway   = true;
                    break;
                default:
                    RA_Global.Link_System.RA_uC_Gateway = true;
                    break;
            }
        }

        /// <summary>
        /// Queries the version service, which fills RA_Global.UpdateManager. Then it either shows
        /// the update message in red in the message center and status bar, or clears both.
        /// </summary>
        private void Check_NewVersion()
        {
            RA_LiveServices.Version_Checking.uCustoms_EMS();
            if (RA_Global.UpdateManager.UP_IsNew == true)
            {
                MsgCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                MsgCenter.EditValue = RA_Global.UpdateManager.UP_Message + "\r\n " + RA_Global.UpdateManager.UP_Readme;
                UMStatusBar_Message.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                UMStatusBar_Message.Caption = "New Update -> ";
                UMStatusBar_Message.EditValue = RA_Global.UpdateManager.UP_Message + "\r\n " + RA_Global.UpdateManager.UP_Readme;
                UM_Text.AppearanceReadOnly.ForeColor = Color.Red;
                UMStatusBar_Message.ItemAppearance.Normal.ForeColor = Color.Red;
                UMStatusBar_Message.ItemAppearance.Hovered.ForeColor = Color.Blue;

                // The status-bar width comes from the message length. A 150-character message
                // gives 150 + 400 = 550; any message of 100 characters or fewer gets a fixed 200.
                int iWidth = RA_Global.UpdateManager.UP_Message.Length;
                if (iWidth > 100)
                {
                    iWidth = iWidth + 400;
                }
                else
                {
                    iWidth = 200;
                }
                UMStatusBar_Message.EditWidth = iWidth;        

                MessageCenter_OnOff(true);
            }
            else
            {
                // When there is no new version, the message center is hidden and emptied, the
                // status item is reset, and the message-center group is disabled.
                MsgCenter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                MsgCenter.EditValue = "";
                StatusBar_Message();
                MessageCenter_OnOff(false);
            }
        }
        /// <summary>
        /// Resets the update status item to hidden, empty and white, 100 wide. This undoes the red,
        /// widened look set by Check_NewVersion.
        /// </summary>
        private void StatusBar_Message()
        {
            UMStatusBar_Message.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            UMStatusBar_Message.Caption = "";
            UMStatusBar_Message.EditValue = "";
            UMStatusBar_Message.ItemAppearance.Normal.ForeColor = Color.White;
            UMStatusBar_Message.EditWidth = 100;
            UM_Text.AppearanceReadOnly.ForeColor = Color.White;
        }
        /// <summary>
        /// Enables or disables the whole message-center ribbon group. Check_NewVersion turns it on
        /// only when a new version exists.
        /// </summary>
        private void MessageCenter_OnOff(bool lEnable)
        {
            ribbonPageGroup_MsgCenter.Enabled = lEnable;
        }

        /// <summary>
        /// Every submit-related group follows With_LicNo, so a missing company or license setup
        /// disables all of them at once.
        /// </summary>
        private void RibbonPageControl_Enable()
        {
            ribbonPageGroup_SCNSubmit.Enabled = Library_Resources.GlobalParameter.With_LicNo;
            ribbonPageGroup_MFTSubmit.Enabled = Library_Resources.GlobalParameter.With_LicNo;
            ribbonPageGroup_MFTCancel.Enabled = Library_Resources.GlobalParameter.With_LicNo;
            ribbonPageGroup_JourneyExtra .Enabled = Library_Resources.GlobalParameter.With_LicNo;
            
            //----------------------------------------
            ribbonPageGroup_FOCSOC.Enabled = Library_Resources.GlobalParameter.With_LicNo;
            ribbonPageGroup_SLA.Enabled = Library_Resources.GlobalParameter.With_LicNo;

            //----------------------------------------
            ribbonPageGroup_RA_uCGateway.Visible = false; 
            RA_Gateway.Visibility = BarItemVisibility.Never;
            // The gateway group is hidden by default and shown only when RA_LinkSystem_Setting
            // turned the gateway flag on.
            if (RA_Global.Link_System.RA_uC_Gateway == true)
            {
                ribbonPageGroup_RA_uCGateway.Visible = true;
                RA_Gateway.Visibility = BarItemVisibility.Always;
            }

            SetupMenu_ForAML();

            // Both branches hide RA_Gateway, so after this block it stays hidden whatever the
            // customs ID is, even when the group above is visible.
            if (RA_Global.Company_Info.uCustomsID == "")
            {
                RA_Gateway.Visibility = BarItemVisibility.Never;
            }
            else
            {
                RA_Gateway.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Hides the AML in-house path item and its ribbon page every time it is called.
        /// </summary>
        private void SetupMenu_ForAML()
        {
            AML_Inhouse_SQLPath.Visibility = BarItemVisibility.Never;
            ribbonPage_AMLinHouse.Visible = false;
        }
        /// <summary>
        /// Copies license and company values into the library globals. Split_Size is written twice,
        /// so the library keeps 1500, while RA_Global.ParaValue.Split_Size gets 1200.
        /// </summary>
        private void Setup_GlobalParameter()
        {
            // --- Fix License Type ---------------------------------------
            Library_Resources.GlobalParameter.Split_Size = 1200;
            Library_Resources.GlobalParameter.OnlineID = MyProfile_Info.OnlineID;
            Library_Resources.GlobalParameter.License_Type = "SA";    // SB : Shipping Bills
            // Comes from the license record read during loading; the company name further down
            // comes from that same license record.
            Library_Resources.GlobalParameter.License_No = MyLicNo_Info.Serial_No;
            Library_Resources.GlobalParameter.Project_ID = "uCustoms_MFT";
            Library_Resources.GlobalParameter.Split_Size = 1500;
            Library_Resources.GlobalParameter.Appl_CtrlID = "uCustoms_SA";
            // -------------------------- --------------------------------

            Library_Resources.GlobalParameter.Company_Name = MyLicNo_Info.Name;
            Library_Resources.GlobalParameter.ROC_No =  MyProfile_Info.ROC_No;
            RA_Global.ParaValue.Split_Size = 1200;

            // This file name is what Check_DBSyncDLL_Version reads the version from, so it must be
            // set before that check runs.
            Library_Resources.GlobalParameter.DLL_Name = "SolvoRio.CE_EMS.DBSync.DLL";

            // Check_ProjectAPI is expected to set With_API, which the next line uses to show or
            // hide the API group.
            Check_ProjectAPI();
             ribbonPageGroup_API.Visible = Library_Resources.GlobalParameter.With_API;

        }
        /// <summary>
        /// Saves the chosen skin's caption as the theme, so that SA_MainMenu_Load applies it again
        /// on the next start.
        /// </summary>
        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            UIType.Color_Theme = e.Item.Caption;
            RA_Resources.UI_Tools.Desktop_UI.Save_Skin(UIType);
        }

        /// <summary>
        /// Compares the version of the DBSync DLL file with the version returned by
        /// License_Class.Get_DLLVersion. Any difference, even in text format, starts the table sync
        /// with its second argument set to true. The Create Table menu calls the same sync without
        /// that argument.
        /// </summary>
        private void Check_DBSyncDLL_Version()
        {
            string DLL_Version = RA_Tools.General.Get_DLL_Version(Library_Resources.GlobalParameter.DLL_Name);
            string s_Version = RA_Control.License_Class.Get_DLLVersion();
            if (s_Version != DLL_Version)
            {
                RA_Menu.EMS_Utility.DB_Sync.SQL_Table(this,true);
            }
        }

        /// <summary>
        /// Checks the company table first, then the license table. The first missing one shows a
        /// message, clears With_LicNo and returns false, so the license table is not checked when
        /// the company table is missing.
        /// </summary>
        private bool CheckSetup_ControlTable()
        {
            bool lResult = RA_Control.License_Class.CheckExit_ControlTable(Library_Resources.RA_LicensInfo.Company_Profile);
            if (lResult == false)
            {
                System.Windows.Forms.MessageBox.Show(" [ Urgent ] --> Company Detail BLANK...  \r\n                         Please Setup FIRST...");
                Library_Resources.GlobalParameter.With_LicNo = false;
                return lResult;
            }

            lResult = RA_Control.License_Class.CheckExit_ControlTable(Library_Resources.RA_LicensInfo.License_Profile);
            if (lResult == false)
            {
                System.Windows.Forms.MessageBox.Show("[ Urgent ] --> License No BLANK...  \r\n                       Please Setup FIRST...");
                Library_Resources.GlobalParameter.With_LicNo = false;
                return lResult;
            }
            // Both tables exist, so With_LicNo is set back to true. This also restores it if an
            // earlier check had cleared it.
            Library_Resources.GlobalParameter.With_LicNo = true;
            return true;


        }

        /// <summary>
        /// Closes the form only when Close_Screen returns true. ApplClose_MenuItem_ItemClick below
        /// has the same logic.
        /// </summary>
        private void ApplClode_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool lFormClose = RA_Resources.Win_Form.Close_Screen("uCustoms System");
            if (lFormClose)
            {
                this.Close();
            }

        }
        private void CodeListUpdate_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes this form as the owner of the code download screen, as every menu handler
            // here does.
            RA_Menu.LiveService.Code_Download.uCustoms_Code(this);
        }
        // Update Manager -->
        private void LiveUpdate_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Check_Internet receives this form, and the updater is not offered when it returns
            // false.
            bool lResult = RA_Tools.General.Check_Internet(this);
            if (lResult == false)
            {
                return;
            }
            start_UpdateManager();
        }
        private void SCNMoveStatus_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.uCustoms_Journey.JourneySCN_Schd(this);
        }
        private void LiveSCNDownload_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.uCustoms.SCN_Journey(this);
        }
        private void LiveSCNSchd_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.Ship_Call.Schedule_List(this);
        }
        /// <summary>
        /// Starts RAUpdate_MainShell.exe from the folder given by the UpdateManagerV3 app setting.
        /// The arguments are "LiveUpdate_Folder;Appl_ID;" followed by the startup path, for example
        /// "F;A;" plus that path. If the file is not there, only a message is shown and the form
        /// stays open.
        /// </summary>
        private void UpdateManager_Call()
        {
            string ExeFilePath = ConfigurationManager.AppSettings["UpdateManagerV3"].Trim();
            string ExeParam = string.Format("{0};{1};", LiveUpdate_Folder, Appl_ID);
            Process RptProcess = new Process();
            string ExeFileName = Path.Combine(ExeFilePath, "RAUpdate_MainShell.exe");
            if (System.IO.File.Exists(ExeFileName))
            {
                RptProcess.StartInfo.FileName = ExeFileName;
                RptProcess.StartInfo.Arguments = ExeParam + System.Windows.Forms.Application.StartupPath;
                RptProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                RptProcess.StartInfo.CreateNoWindow = true;
                // The update time is recorded before the updater starts. This is the date that
                // SA_MainMenu_Load compares against to decide whether to prompt again.
                RA_UpdateClass.Update_Manager.UpdateManager_Datetime(_Profile, Library_Resources.GlobalParameter.ROC_No);
                RptProcess.Start();
                // This form is closed right after the updater starts, which is why
                // start_UpdateManager warns that the application will close.
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Update Manager does no installed " + "\n" +
                    ExeFilePath, "Update Manager");
            }
            // The Process object is disposed on both paths. When the updater was started, this
            // happens after the form has been asked to close.
            RptProcess.Dispose();
        }
        /// <summary>
        /// Shows a Yes/No box that closes by itself after 5000 ms with a timer on the default
        /// button. It returns true only when Yes is chosen, and in that case the updater is
        /// launched.
        /// </summary>
        private bool start_UpdateManager()
        {
            XtraMessageBoxArgs mArgs = new XtraMessageBoxArgs();
            mArgs.AutoCloseOptions.Delay = 5000;
            mArgs.Caption = "Update Manager";
            mArgs.Text = "This requires to close the application.Do you want to continue?";
            mArgs.Buttons = new DialogResult[] {DialogResult.No, DialogResult.Yes};
            mArgs.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            DialogResult iResult = XtraMessageBox.Show(mArgs);
            bool lResult = false;
            if (iResult == DialogResult.Yes)
            {
                lResult = true;
                UpdateManager_Call();
            }
            return lResult;
        }
        // Update Manager <--

        private void NewVAN_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the new journey entry screen. The edit, delete and copy handlers below call
            // the matching Journey_Entry methods.
            RA_Menu.uCustoms.Journey_Entry.New_Entry(this);
        }

        private void VANEdit_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Entry.Edit_Entry(this);
        }

        private void VANDelete_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Entry.Delete_Entry(this);

        }

        private void ISO_CTType_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.ISO_Code.CT_Type(this);
        }

        private void LocalTrader_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.Trading_Partner.Local_Trader(this);
        }

        private void OverseaTrader_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.Trading_Partner.Oversea_Trader(this);
        }

        private void SA_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.Trading_Partner.Shipping_Agent(this);
        }

        private void Country_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.ISO_Code.Country(this);
        }

        private void Currency_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.ISO_Code.Currency(this);
        }

        private void PackageUnit_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.ISO_Code.Package_Type(this);
        }

        private void MOU_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.ISO_Code.UOM_Unit(this);
        }

        private void VslID_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.PortCenter.VesselTrx.Vessel_ID(this);
        }

        private void MFTAmend_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_MFT.Manifest_Amend.Edit_MFTAmend(this);
        }

        private void TradeDocEdit_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustomsMFT.Each_TradeDoc.Edit_TradeDoc(this);
        }

        // Manifest --> BL
        private void OBLNew_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Ocean_BL.New_OceanMFT(this);
        }

        private void OBLEdit_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Ocean_BL.Edit_Entry(this);
        }

        private void OBLDelete_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Ocean_BL.Delete_OceanMFT(this);
        }

        private void OBLDupl_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The duplicate action goes through MakeCopy_TrxRecord in uCustomsMFT, not through
            // Ocean_BL like the other BL items.
            RA_Menu.uCustomsMFT.MakeCopy_TrxRecord.Dupl_MFT(this);
        }

        private void Setup_APIPath_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.Setup_SystemPath.For_API.uCustoms_EMS(this);
        }

        private void EMSPath_Link_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.Setup_LinkPath.Configure_ByTable.SMK_EMS(this);
        }

        private void ApplClose_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool lFormClose = RA_Resources.Win_Form.Close_Screen("uCustoms System");
            if (lFormClose)
            {
                this.Close();
            }
        }

        private void LicInfo_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string CtrlTable = RA_ApplClass.uCustoms_EMS.System_Table.License_Table;
            // Passes the license table name straight from the application class, together with the
            // shared _Profile as it stands.
            RA_Menu.Library_Control.ControlForm.Display_LicenseInfo(this, _Profile, CtrlTable);
        }

        private void SetupLicNo_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string CtrlTable = RA_ApplClass.uCustoms_EMS.System_Table.License_Table;
            // System_ID is written into the shared _Profile, so the value stays there for any
            // later call that receives _Profile.
            _Profile.System_ID = "EMS_SA";
            RA_Menu.Library_Control.ControlForm.Setup_LicNo(this, _Profile, CtrlTable);

        }

        private void CreateTable_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Called without the second argument that Check_DBSyncDLL_Version passes as true
            // during loading.
            RA_Menu.EMS_Utility.DB_Sync.SQL_Table(this);
        }

        private void CompanyInfo_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loading leaves _Profile pointed at the license table, so it is switched back to the
            // company table before the company screen opens.
            _Profile.SQL_Table = Library_Resources.RA_LicensInfo.Company_Profile;
            RA_Menu.Library_Control.ControlForm.Company_Info(this, _Profile);
        }

        private void LiveFA_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.Biz_Partner.Forwarding_Agents(this);
        }

        private void LiveDepot_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.Biz_Partner.DEPOT(this);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.LiveService.uCustoms.Vessel_Profile(this);
        }

        private void CancelReason_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Table_Form.Cancel_Reason(this);
        }

        private void JourneyCancel_Status_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Journey.Inquiry_Status.JourneyCancel_Status(this);
        }

        private void JourneyAmend_Status_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Journey.Inquiry_Status.JourneyAmend_Status(this);
        }

        private void ChangeSchdDate_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses Journey_Extra under uCustoms, while JourneyAmend_ItemClick and
            // AddSCA_Menu_ItemClick use Journey_Extra under uCustoms_Journey.
            RA_Menu.uCustoms.Journey_Extra.Change_SchdDate(this);

        }

        private void JourneyAmend_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Journey.Journey_Extra.Journey_Amend(this);

        }

        private void CopyVAN_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Entry.Copy_Entry(this);
        }

        private void JourneyStatus_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Status.Resp_Status(this);
        }

        private void ChangeETD_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Extra.Change_ETD(this);
        }

        private void ETA_Change_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Extra.Change_ETA(this);
        }

        private void AddSCA_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Journey.Journey_Extra.Add_SlotAgent(this);
        }

        private void CancelSCN_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Extra.Cancel_SCN(this);
        }

        private void Submit_NewJourney_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms.Journey_Submit.New_Entry(this);
        }

        private void CTKind_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the same container kind screen as CTKindType_MenuItem_ItemClick.
            RA_Menu.uCustoms_Code.Container_Class.CT_KindType(this);
        }

        private void CargoClass_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Table_Form.Cargo_Class(this);
        }

        private void SubmitCancelMFT_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Submit.Master_Manifest.Cancel_Manifest(this);
        }

        private void SubmitMFT_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new manifest, cancel manifest and each trade document submissions all go through
            // Master_Manifest.
            RA_Menu.uCustoms_Submit.Master_Manifest.New_Manifest(this);
        }

        private void Submit_EachTradeDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Submit.Master_Manifest.Submit_EachTradeDoc(this);
        }

        private void DownloadResponse_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void HSCodeSubHead_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.HS_Code.Tariff_HS.Sub_Heading(this);
        }

        private void CTKindType_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Container_Class.CT_KindType(this);
        }

        private void GoodType_MenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Container_Class.CT_GoodsType(this);
        }

        private void CTLoadType_menuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Container_Class.CT_LoadType(this);
        }

        private void PurposeCall_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Code.Table_Form.Purpose_Call(this);
        }

        private void uCustomsLocation_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_General.General_Code.StorageLocation(this);
        }

        private void MultiMode_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Table.Table_Form.Multi_Mode(this);
        }

        private void StakeHolderType_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Table.Table_Form.Stake_Holder(this);
        }

        private void DocumentType_ItemClick(object sender, ItemClickEventArgs e)
        {
            RA_Menu.uCustoms_Table.Table_Form.Document_Type(this);
        }

        private void SOrderDelete_Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes through the Export_Process screen, with this form as owner.
            RA_Menu.uCustoms.Export_Process.SOrder_Delete(this);
        }
    }
}
