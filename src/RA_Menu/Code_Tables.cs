/*
 * Opens the shared table editor for each code table a menu can reach. Every method hands the host
 * form, a database table name and a window caption to Table_Screen.Edit and does nothing else. The
 * classes are partial and group the entries by menu path, so several of them merge with same-named
 * classes declared in the other menu files. Only the table name ties an entry to its data; the
 * method name and caption do not, and several of them differ from it.
 */
using System.Windows.Forms;
using SolvoRio.Library.eTable;

namespace SolvoRio.RA_Menu
{
    public static partial class API_Module
    {
        public static class API_Company
        {
            public static void Spec_Company(Form form) => Table_Screen.Edit(form, "API_Company", "API Company");
        }

        public static class Standard_Text
        {
            /// <summary>
            /// The two standard-text entries use separate tables, Std_Text_OceanBL and
            /// Std_Text_MilaTro, so text stored under one is not seen by the other.
            /// </summary>
            public static void For_OceanBL(Form form) => Table_Screen.Edit(form, "Std_Text_OceanBL", "Standard Text - Ocean BL");
            public static void MilaTro(Form form) => Table_Screen.Edit(form, "Std_Text_MilaTro", "Standard Text - MilaTro");
        }
    }

    public static partial class CE_Class
    {
        public static class Locality_Place
        {
            /// <summary>
            /// The method name and table name differ here: Country_CityName edits the Country_City
            /// table.
            /// </summary>
            public static void Country_CityName(Form form) => Table_Screen.Edit(form, "Country_City", "Country City");
            public static void Country_State(Form form) => Table_Screen.Edit(form, "Country_State", "Country State");
        }
    }

    public static partial class CE_General
    {
        public static class Extra_Use
        {
            public static void Match_Word(Form form) => Table_Screen.Edit(form, "Match_Word", "Matching Word");
        }
    }

    public static partial class CE_Table
    {
        public static class Port_Opr
        {
            /// <summary>
            /// This Port_Opr belongs to CE_Table and is a different class from Port_Group.Port_Opr,
            /// which edits entry points, pilotage, stations and terminals.
            /// </summary>
            public static void PortOpr_ID(Form form) => Table_Screen.Edit(form, "PortOpr_ID", "Port Operator ID");
        }
    }

    public static partial class Customs_Station
    {
        public static class SMK_General
        {
            /// <summary>
            /// The table is Custom_Station while the caption reads Customs Station; searches for
            /// the table must use the table spelling.
            /// </summary>
            public static void Custom_Station(Form form) => Table_Screen.Edit(form, "Custom_Station", "Customs Station");
        }
    }

    public static partial class HS_Code
    {
        public static class Tariff_HS
        {
            /// <summary>
            /// The method name says RecListing, but the table edited is PDK2017_Tariff.
            /// </summary>
            public static void PDK2017_RecListing(Form form) => Table_Screen.Edit(form, "PDK2017_Tariff", "PDK 2017 Tariff");
            public static void Sub_Heading(Form form) => Table_Screen.Edit(form, "HS_SubHeading", "HS Code Sub Heading");
        }
    }

    public static partial class ISO_Code
    {
        /// <summary>
        /// ISO_Code has no inner class, so these are called directly as ISO_Code.Country and so on.
        /// </summary>
        public static void CT_SizeType(Form form) => Table_Screen.Edit(form, "CT_SizeType", "Container Size Type");
        public static void CT_Type(Form form) => Table_Screen.Edit(form, "CT_Type", "Container Type");
        public static void Country(Form form) => Table_Screen.Edit(form, "Country", "Country");
        public static void Currency(Form form) => Table_Screen.Edit(form, "Currency", "Currency");
        public static void Package_Type(Form form) => Table_Screen.Edit(form, "Package_Type", "Package Type");
        public static void Port_Code(Form form) => Table_Screen.Edit(form, "Port_Code", "Port Code");
        public static void UOM_Unit(Form form) => Table_Screen.Edit(form, "UOM_Unit", "Unit of Measurement");
    }

    public static partial class PortCenter
    {
        public static class VesselTrx
        {
            /// <summary>
            /// Vessel_ID edits the Vessel table; the other vessel lists use SMK_Vessel
            /// (SMK_EMS.Vessel_Class.Vsl_ID) and Vessel_Profile (uCustoms.Port_Ship.uVesselID),
            /// which makes three distinct tables.
            /// </summary>
            public static void Vessel_ID(Form form) => Table_Screen.Edit(form, "Vessel", "Vessel ID");
        }
    }

    public static partial class Port_Group
    {
        public static class Port_Opr
        {
            /// <summary>
            /// Port_Group.Port_Opr gathers four port tables, and each method opens its table alone.
            /// </summary>
            public static void Entry_Point(Form form) => Table_Screen.Edit(form, "Entry_Point", "Entry Point");
            public static void Pilotage_Tugboat(Form form) => Table_Screen.Edit(form, "Pilotage_Tugboat", "Pilotage / Tugboat");
            public static void Port_Station(Form form) => Table_Screen.Edit(form, "Port_Station", "Port Station");
            public static void Port_Terminal(Form form) => Table_Screen.Edit(form, "Port_Terminal", "Port Terminal");
        }
    }

    public static partial class SMK_Code
    {
        public static class Container
        {
            public static void CT_Status(Form form) => Table_Screen.Edit(form, "CT_Status", "Container Status");
        }
    }

    public static partial class SMK_EMS
    {
        public static class EMS_TableID
        {
            /// <summary>
            /// Three Cargo_Class methods exist, each on its own table: SMK_Cargo_Class here,
            /// EMS_Cargo_Class in uCustomsCode.EMS_Module and Cargo_Class in
            /// uCustoms_Code.Table_Form. Calling the wrong one edits a different list.
            /// </summary>
            public static void Cargo_Class(Form form) => Table_Screen.Edit(form, "SMK_Cargo_Class", "SMK Cargo Class");
        }

        public static class Vessel_Class
        {
            /// <summary>
            /// The table keeps the short name Vessel_JV; only the caption spells out Liner Joint
            /// Venture.
            /// </summary>
            public static void Vessel_JV(Form form) => Table_Screen.Edit(form, "Vessel_JV", "Liner Joint Venture");
            public static void Vsl_ID(Form form) => Table_Screen.Edit(form, "SMK_Vessel", "SMK Vessel ID");
        }
    }

    public static partial class SMK_TableForm
    {
        public static class Vessel_Class
        {
            /// <summary>
            /// This Vessel_Type edits SMK_Vessel_Type, while
            /// uCustoms_Table.Vessel_Class.Vessel_Type edits the Vessel_Type table; the two methods
            /// share a name but not data.
            /// </summary>
            public static void Vessel_Type(Form form) => Table_Screen.Edit(form, "SMK_Vessel_Type", "SMK Vessel Type");
        }
    }

    public static partial class Trading_Partner
    {
        /// <summary>
        /// Agent_Forwarder and Freight_Forwarder are two separate tables, captioned Forwarding
        /// Agent and Freight Forwarder.
        /// </summary>
        public static void Agent_Forwarder(Form form) => Table_Screen.Edit(form, "Agent_Forwarder", "Forwarding Agent");
        public static void Freight_Forwarder(Form form) => Table_Screen.Edit(form, "Freight_Forwarder", "Freight Forwarder");
        public static void Local_Trader(Form form) => Table_Screen.Edit(form, "Local_Trader", "Local Trader");
        public static void Oversea_Trader(Form form) => Table_Screen.Edit(form, "Oversea_Trader", "Oversea Trader");
        public static void Shipping_Agent(Form form) => Table_Screen.Edit(form, "Shipping_Agent", "Shipping Agent");
    }

    public static partial class uCustoms
    {
        public static class Port_Ship
        {
            /// <summary>
            /// The uCustoms class also gets Journey_Extra, ShippingOrder and document-entry classes
            /// from its declarations in the submit and document files.
            /// </summary>
            public static void uVesselID(Form form) => Table_Screen.Edit(form, "Vessel_Profile", "Vessel Profile");
        }
    }

    public static partial class uCustomsCode
    {
        public static class EMS_Module
        {
            public static void Cargo_Class(Form form) => Table_Screen.Edit(form, "EMS_Cargo_Class", "EMS Cargo Class");
        }
    }

    public static partial class uCustoms_Code
    {
        public static class Container_Class
        {
            /// <summary>
            /// Each container attribute (goods, kind, load) has its own table, edited one at a
            /// time.
            /// </summary>
            public static void CT_GoodsType(Form form) => Table_Screen.Edit(form, "CT_GoodsType", "Container Goods Type");
            public static void CT_KindType(Form form) => Table_Screen.Edit(form, "CT_KindType", "Container Kind Type");
            public static void CT_LoadType(Form form) => Table_Screen.Edit(form, "CT_LoadType", "Container Load Type");
        }

        public static class Table_Form
        {
            /// <summary>
            /// Amend and cancel reasons are kept in separate tables.
            /// </summary>
            public static void Amend_Reason(Form form) => Table_Screen.Edit(form, "Amend_Reason", "Amend Reason");
            public static void Cancel_Reason(Form form) => Table_Screen.Edit(form, "Cancel_Reason", "Cancel Reason");
            public static void Cargo_Class(Form form) => Table_Screen.Edit(form, "Cargo_Class", "Cargo Class");
            public static void Purpose_Call(Form form) => Table_Screen.Edit(form, "Purpose_Call", "Purpose of Call");
        }

        public static class Vehicle_Class
        {
            /// <summary>
            /// Brand and model live in separate tables, Brand_Type and Model_Type, and are edited
            /// apart.
            /// </summary>
            public static void Brand_Type(Form form) => Table_Screen.Edit(form, "Brand_Type", "Vehicle Brand");
            public static void Model_Type(Form form) => Table_Screen.Edit(form, "Model_Type", "Vehicle Model");
        }
    }

    public static partial class uCustoms_General
    {
        public static class General_Code
        {
            public static void STA_Code(Form form) => Table_Screen.Edit(form, "STA_Code", "STA Code");
            /// <summary>
            /// StorageLocation edits Storage_Location; the method drops the underscore that the
            /// table name keeps.
            /// </summary>
            public static void StorageLocation(Form form) => Table_Screen.Edit(form, "Storage_Location", "Storage Location");
        }
    }

    public static partial class uCustoms_Table
    {
        public static class Table_Form
        {
            public static void Car_Type(Form form) => Table_Screen.Edit(form, "Car_Type", "Car Type");
            public static void Document_Type(Form form) => Table_Screen.Edit(form, "Document_Type", "Document Type");
            public static void Multi_Mode(Form form) => Table_Screen.Edit(form, "Multi_Mode", "Multi Mode");
            /// <summary>
            /// The caption adds Type, but the table is Stake_Holder.
            /// </summary>
            public static void Stake_Holder(Form form) => Table_Screen.Edit(form, "Stake_Holder", "Stake Holder Type");
        }

        public static class Vessel_Class
        {
            public static void Vessel_Type(Form form) => Table_Screen.Edit(form, "Vessel_Type", "Vessel Type");
        }
    }
}
