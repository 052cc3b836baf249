namespace SolvoRio.CE_EMS.DBSync
{
    /// <summary>
    /// The tables of the e-manifest database, as "Table: Column, Column REAL, ...". A column is
    /// TEXT unless a type follows its name; the first column is the table's key. A table named
    /// alone is a code list: "Code, Description".
    /// EMS_Utility.DB_Sync.SQL_Table creates what is missing from this list.
    /// </summary>
    public static class Table_List
    {
        /// <summary>
        /// Example: "Ocean_BL: BL_No, ..., Packages INTEGER, Package_Unit, Weight REAL, ..." gives
        /// BL_No as the TEXT key, Packages as INTEGER, Weight as REAL and the other columns as
        /// TEXT, while "Country" alone gives Code and Description. Every document table ends in
        /// Status and uC_Reference because the customs code reads them: Submit filters on Status,
        /// Download writes both by the document's key, and Reindex_JourneySCN copies
        /// Journey.uC_Reference into Ocean_BL.SCN_No. Renaming those columns, or the ones the code
        /// names directly (Journey_No, BL_No, Login_ID, Setting_ID, File_Name), breaks those
        /// queries.
        /// </summary>
        public static readonly string[] Tables =
        {
            // -- Control tables
            "Company_Profile: ROC_No, Name, OnlineID, uCustomsID, Address, uCustoms_UserID",
            "License_Info: System_ID, Name, Serial_No",
            "User_Account: Login_ID, User_Name, Password",
            "System_Setting: Setting_ID, Setting_Value",
            "Update_Manager: ROC_No, Update_Date",
            // -- Code and master tables
            "CT_SizeType", "CT_Type", "Country", "Currency", "Package_Type", "Port_Code", "UOM_Unit",
            "CT_GoodsType", "CT_KindType", "CT_LoadType", "Amend_Reason", "Cancel_Reason", "Cargo_Class",
            "Purpose_Call", "Brand_Type",
            "Model_Type: Code, Description, Brand_Type",
            "Car_Type", "Document_Type", "Multi_Mode", "Stake_Holder", "Vessel_Type", "STA_Code",
            "Storage_Location", "EMS_Cargo_Class",
            "PDK2017_Tariff: HS_Code, Description",
            "HS_SubHeading: HS_Code, Description",
            "Country_State: Code, Description, Country",
            "Country_City: Code, Description, Country_State",
            "PortOpr_ID", "Custom_Station", "Entry_Point", "Pilotage_Tugboat", "Port_Station",
            "Port_Terminal", "CT_Status", "SMK_Cargo_Class", "Vessel_JV",
            "SMK_Vessel: Vessel_ID, Vessel_Name, Call_Sign, IMO_No, Flag",
            "SMK_Vessel_Type",
            "Local_Trader: Code, Name, Address, ROC_No",
            "Oversea_Trader: Code, Name, Address, ROC_No",
            "Shipping_Agent: Code, Name, Address, ROC_No",
            "Agent_Forwarder: Code, Name, Address, ROC_No",
            "Freight_Forwarder: Code, Name, Address, ROC_No",
            "Vessel: Vessel_ID, Vessel_Name, Call_Sign, IMO_No, Flag",
            "Vessel_Profile: Vessel_ID, Vessel_Name, Call_Sign, IMO_No, Flag, Status, uC_Reference",
            "API_Company: Code, Name, API_Format",
            "Std_Text_OceanBL: Code, Std_Text",
            "Std_Text_MilaTro: Code, Std_Text",
            "Match_Word: Word, Match_To",
            "UNDG_No: UN_No, Description, IMO_Class",
            "IMO_Class",
            // -- Documents (Status and uC_Reference come from the customs responses)
            "Journey: Journey_No, Voyage_No, Vessel_ID, Port_Code, Purpose_Call, ETA, ETD, Schedule_Date, Slot_Agent, Status, uC_Reference",
            "Ocean_BL: BL_No, Journey_No, SCN_No, Shipper, Consignee, Port_Loading, Port_Discharge, Packages INTEGER, Package_Unit, Weight REAL, Goods_Description, Status, uC_Reference",
            "FOT: FOT_No, Journey_No, FOT_Date, Remarks, Status, uC_Reference",
            "SOC: SOC_No, Journey_No, Container_No, Remarks, Status, uC_Reference",
            "MFT_Amend: Amend_No, BL_No, Amend_Reason, Details, Status, uC_Reference",
            "MFT_Cancel: Cancel_No, BL_No, Cancel_Reason, Status, uC_Reference",
            "MFT_Control: Journey_No, Closing_Date, Remarks, Status, uC_Reference",
            "Nil_Cargo: Nil_No, Journey_No, Declare_Date, Remarks, Status, uC_Reference",
            "SMK_Nil_Cargo: Nil_No, Journey_No, Declare_Date, Remarks, Status, uC_Reference",
            "NOC_Application: NOC_No, BL_No, Consignee, Apply_Date, Status, uC_Reference",
            "NOC: NOC_No, BL_No, Consignee, Remarks, Status, uC_Reference",
            "Ocean_NOC: NOC_No, BL_No, Remarks, Status, uC_Reference",
            "Ocean_Amend: Amend_No, BL_No, Amend_Reason, Details, Status, uC_Reference",
            "Ocean_Cancel: Cancel_No, BL_No, Cancel_Reason, Status, uC_Reference",
            "Manifest_Cancel: Cancel_No, Journey_No, Cancel_Reason, Status, uC_Reference",
            "Shipping_Order: SO_No, Journey_No, Shipper, Consignee, Port_Discharge, Packages INTEGER, Package_Unit, Weight REAL, Status, uC_Reference",
            "SO_Listing: SO_No, BL_No, Remarks, Status, uC_Reference",
            "Delivery_Order: DO_No, BL_No, Deliver_To, DO_Date, Status, uC_Reference",
            // -- Customs messages sent and the responses downloaded
            "uCustoms_Message: Msg_No, Msg_Type, Doc_Table, Doc_No, Msg_XML, Send_Date",
            "uCustoms_Response: Msg_ID, Msg_Type, Doc_No, Status, Reference, Message, Resp_Date",
            // -- Live service lists
            "Depot: Code, Name, Address, ROC_No",
            "SCN_Journey: SCN_No, Vessel_ID, Vessel_Name, Voyage_No, Port_Code, ETA, ETD",
            "SCN_Schedule: SCN_No, Vessel_ID, Voyage_No, Port_Code, Schedule_Date, Berth",
            "SCN_Movement: Movement_ID, SCN_No, Movement, Move_Date, Location",
            "Ship_Schedule: Vessel_Name, Voyage_No, Port_Code, ETA, ETD",
            "Queue_Table: Queue_ID, Msg_Type, Doc_No, Status, Queue_Date",
            // -- API files posted as Ocean BL records
            "API_Posting: File_Name, Post_Date, Records INTEGER",
        };

        /// <summary>Rows every database starts with: the DEMO login, which needs no password.</summary>
        public static readonly string[] Seed =
        {
            "INSERT OR IGNORE INTO User_Account (Login_ID, User_Name, Password) VALUES ('DEMO', 'Demo User', '')",
        };
    }
}
