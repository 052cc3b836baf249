/*
 * Menu actions that send messages to the customs service and list the records and responses that
 * come back. Sending goes through uCustoms_Message.Submit, with a message type and the source
 * table, or Change_Journey, with a message type and the journey field to change. Listing goes
 * through Table_Screen.List with an optional filter whose @p0 and @p1 placeholders take the values
 * that follow it. The Msg_Type strings a submit uses are the ones the status lists filter on, so
 * both sides must change together.
 */
using System.Windows.Forms;
using SolvoRio.Library.eTable;
using SolvoRio.Library.MsgForm_Control;

namespace SolvoRio.RA_Menu
{
    public static partial class Vessel_Submit
    {
        public static void Vessel_Profile(Form form) => uCustoms_Message.Submit(form, "VESSEL_PROFILE", "Vessel_Profile", "Submit Vessel Profile");
    }

    public static partial class uCustoms
    {
        public static partial class Journey_Extra
        {
            public static void Cancel_SCN(Form form) => uCustoms_Message.Change_Journey(form, "JOURNEY_CANCEL", "Cancel SCN");
            /// <summary>
            /// ETA, ETD and schedule date share the JOURNEY_CHANGE type and differ only in the
            /// field name passed last; Cancel_SCN passes no field at all.
            /// </summary>
            public static void Change_ETA(Form form) => uCustoms_Message.Change_Journey(form, "JOURNEY_CHANGE", "Change ETA", "ETA");
            public static void Change_ETD(Form form) => uCustoms_Message.Change_Journey(form, "JOURNEY_CHANGE", "Change ETD", "ETD");
            public static void Change_SchdDate(Form form) => uCustoms_Message.Change_Journey(form, "JOURNEY_CHANGE", "Change Schedule Date", "Schedule_Date");
            /// <summary>
            /// FOT serves as both the message type and the table read.
            /// </summary>
            public static void FOT_Submit(Form form) => uCustoms_Message.Submit(form, "FOT", "FOT", "FOT Submit");
        }

        public static class Journey_Status
        {
            /// <summary>
            /// LIKE with JOURNEY% matches every type that begins with JOURNEY, so rejected rows of
            /// JOURNEY, JOURNEY_CHANGE, JOURNEY_CANCEL and JOURNEY_AMEND all show here. Resp_Status
            /// below differs: it matches JOURNEY exactly.
            /// </summary>
            public static void Error_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Journey Error Status", "Msg_Type LIKE @p0 AND Status = @p1", "JOURNEY%", "REJECTED");
            public static void FOTSOC_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "FOT / SOC Status", "Msg_Type IN (@p0, @p1)", "FOT", "SOC");
            public static void Journey_Info(Form form) => Table_Screen.List(form, "Journey", "Journey Information");
            public static void Resp_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Journey Response Status", "Msg_Type = @p0", "JOURNEY");
            public static void SOC_RespStatus(Form form) => Table_Screen.List(form, "SOC", "SOC Status");
        }

        public static class Journey_Submit
        {
            public static void New_Entry(Form form) => uCustoms_Message.Submit(form, "JOURNEY", "Journey", "Submit New Journey");
        }

        public static class Response_Msg
        {
            /// <summary>
            /// Download runs first, so the list that opens next already holds what it fetched.
            /// </summary>
            public static void Download(Form form) { uCustoms_Message.Download(); Table_Screen.List(form, "uCustoms_Response", "Customs Response"); }
        }

        public static partial class ShippingOrder
        {
            public static void SO_Status(Form form) => Table_Screen.List(form, "Shipping_Order", "Shipping Order Status");
        }
    }

    public static partial class uCustomsMFT
    {
        public static class Inquiry_Status
        {
            public static void CancelBL_Status(Form form) => Table_Screen.List(form, "Ocean_Cancel", "Cancel BL Status");
            public static void ControlJourney_Trx(Form form) => Table_Screen.List(form, "MFT_Control", "Manifest Status by Journey");
            /// <summary>
            /// Rows whose SCN_No equals the empty string are left out, and NULL ones too, since
            /// NULL &lt;&gt; '' is not true in SQL. The filter text also carries the sort by
            /// SCN_No.
            /// </summary>
            public static void ListOcean_BySCN(Form form) => Table_Screen.List(form, "Ocean_BL", "Ocean BL by Journey SCN", "SCN_No <> @p0 ORDER BY SCN_No", "");
            /// <summary>
            /// MANIFEST% takes MANIFEST and MANIFEST_CANCEL messages alike.
            /// </summary>
            public static void MFT_MsgType(Form form) => Table_Screen.List(form, "uCustoms_Message", "Manifest Messages", "Msg_Type LIKE @p0", "MANIFEST%");
        }

        public static class Inquiry_TradeDoc
        {
            public static void Split_Doc(Form form) => Table_Screen.List(form, "uCustoms_Message", "Trade Document Messages", "Msg_Type = @p0", "TRADE_DOC");
        }

        public static class NOC_Inquiry
        {
            public static void NOC_Submit(Form form) => Table_Screen.List(form, "NOC", "NOC Status");
        }

        public static class Nil_Cargo
        {
            public static void Declare_Status(Form form) => Table_Screen.List(form, "Nil_Cargo", "Nil Cargo Declare Status");
        }

        public static class Ocearn_Reports
        {
            /// <summary>
            /// This report passes two extra names after the caption, Packages and Weight, while
            /// NilCargo passes none.
            /// </summary>
            public static void Manifest(Form form) => Table_Screen.Report(form, "Ocean_BL", "Manifest Report", "Packages", "Weight");
            public static void NilCargo(Form form) => Table_Screen.Report(form, "Nil_Cargo", "Nil Cargo Report");
        }

        public static class Submit_MFT
        {
            /// <summary>
            /// Submits with type NOC from the NOC table, the same table that NOC_Inquiry lists.
            /// </summary>
            public static void NOC_Submit(Form form) => uCustoms_Message.Submit(form, "NOC", "NOC", "Submit NOC");
        }
    }

    public static partial class uCustomsSCN
    {
        public static class Resp_Status
        {
            public static void FOT_CargoList(Form form) => Table_Screen.List(form, "FOT", "FOT Cargo List");
        }
    }

    public static partial class uCustoms_Journey
    {
        public static class Inquiry_Status
        {
            public static void JourneyAmend_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Journey Amend Status", "Msg_Type = @p0", "JOURNEY_AMEND");
            public static void JourneyCancel_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Journey Cancel Status", "Msg_Type = @p0", "JOURNEY_CANCEL");
            /// <summary>
            /// Journey_Track reads sent messages in uCustoms_Message, whereas the status entries
            /// around it read uCustoms_Response.
            /// </summary>
            public static void Journey_Track(Form form) => Table_Screen.List(form, "uCustoms_Message", "Journey Track", "Msg_Type LIKE @p0", "JOURNEY%");
            public static void SlotAgent_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Slot Agent Status", "Msg_Type = @p0", "SLOT_AGENT");
        }

        public static class Journey_Extra
        {
            public static void Add_SlotAgent(Form form) => uCustoms_Message.Change_Journey(form, "SLOT_AGENT", "Add Slot Agent", "Slot_Agent");
            /// <summary>
            /// Journey_Amend passes null as the field where the other Journey_Extra entries pass a
            /// field name.
            /// </summary>
            public static void Journey_Amend(Form form) => uCustoms_Message.Change_Journey(form, "JOURNEY_AMEND", "Journey Amend", null);
        }
    }

    public static partial class uCustoms_MFT
    {
        public static class Status_Inquiry
        {
            /// <summary>
            /// Unlike the journey error list, this one uses =, so it shows rejected MANIFEST
            /// responses only and not MANIFEST_CANCEL ones.
            /// </summary>
            public static void Error_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Manifest Error Status", "Msg_Type = @p0 AND Status = @p1", "MANIFEST", "REJECTED");
            public static void NewMFT_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Manifest Status", "Msg_Type = @p0", "MANIFEST");
            public static void TradeDoc_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Trade Document Status", "Msg_Type = @p0", "TRADE_DOC");
        }
    }

    public static partial class uCustoms_Ocean
    {
        public static class OceanDoc_Resp
        {
            public static void Amend_Status(Form form) => Table_Screen.List(form, "uCustoms_Response", "Ocean Doc Amend Status", "Msg_Type = @p0", "OCEAN_AMEND");
            /// <summary>
            /// Cancel_Status lists the MFT_Cancel source table. Cancel_Status_New lists responses
            /// of the MANIFEST_CANCEL type that Master_Manifest.Cancel_Manifest submits.
            /// </summary>
            public static void Cancel_Status(Form form) => Table_Screen.List(form, "MFT_Cancel", "Cancel Manifest Status");
            public static void Cancel_Status_New(Form form) => Table_Screen.List(form, "uCustoms_Response", "Cancel Manifest Response", "Msg_Type = @p0", "MANIFEST_CANCEL");
        }
    }

    public static partial class uCustoms_Submit
    {
        public static class Export_Docs
        {
            public static void Shipment_Order(Form form) => uCustoms_Message.Submit(form, "SHIPPING_ORDER", "Shipping_Order", "Submit Shipping Order");
        }

        public static class Master_Manifest
        {
            public static void Cancel_Manifest(Form form) => uCustoms_Message.Submit(form, "MANIFEST_CANCEL", "MFT_Cancel", "Submit Cancel Manifest");
            /// <summary>
            /// MANIFEST and TRADE_DOC both read Ocean_BL. Submit_EachTradeDoc is the only submit
            /// here that passes a fifth argument, false.
            /// </summary>
            public static void New_Manifest(Form form) => uCustoms_Message.Submit(form, "MANIFEST", "Ocean_BL", "Submit Manifest");
            public static void Submit_EachTradeDoc(Form form) => uCustoms_Message.Submit(form, "TRADE_DOC", "Ocean_BL", "Submit Trade Document", false);
        }

        public static class Ocean_Manifest
        {
            public static void Ocean_Amend(Form form) => uCustoms_Message.Submit(form, "OCEAN_AMEND", "Ocean_Amend", "Submit Ocean Doc Amend");
        }
    }
}
