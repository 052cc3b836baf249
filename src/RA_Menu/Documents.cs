/*
 * Menu actions that open the shared document-entry screen on one table, with a caption and an
 * Entry_Mode of New, Edit, Copy or Delete. Each method forwards its arguments to
 * Document_Screen.Open, except Edit_TradeDoc, which builds a Document_Screen itself so it can add
 * a record filter. The partial uCustoms.Journey_Extra and uCustoms.ShippingOrder classes here
 * merge with the submit and status entries of the same names, so one class offers both creating
 * and sending.
 */
using System.Windows.Forms;
using SolvoRio.Library.Standard_Form;

namespace SolvoRio.RA_Menu
{
    public static partial class SMK_Extra
    {
        public static class NilCargo
        {
            /// <summary>
            /// SMK_Nil_Cargo is a separate table from the Nil_Cargo table that
            /// uCustoms_MFT.Manifest_Extra.Nil_Cargo opens.
            /// </summary>
            public static void DataEntry(Form form) => Document_Screen.Open(form, "SMK_Nil_Cargo", "Nil Cargo Entry", Entry_Mode.New);
        }
    }

    public static partial class uCustoms
    {
        public static class DeliverOrder
        {
            public static void Create_DO(Form form) => Document_Screen.Open(form, "Delivery_Order", "Delivery Order", Entry_Mode.New);
        }

        public static class Export_Process
        {
            /// <summary>
            /// The four shipping-order actions open one table and differ only in mode.
            /// </summary>
            public static void SOrder_Delete(Form form) => Document_Screen.Open(form, "Shipping_Order", "Shipping Order", Entry_Mode.Delete);
            public static void SOrder_Dupl(Form form) => Document_Screen.Open(form, "Shipping_Order", "Shipping Order", Entry_Mode.Copy);
            public static void SOrder_Edit(Form form) => Document_Screen.Open(form, "Shipping_Order", "Shipping Order", Entry_Mode.Edit);
            public static void SOrder_New(Form form) => Document_Screen.Open(form, "Shipping_Order", "Shipping Order", Entry_Mode.New);
        }

        public static class Journey_Entry
        {
            public static void Copy_Entry(Form form) => Document_Screen.Open(form, "Journey", "Journey", Entry_Mode.Copy);
            public static void Delete_Entry(Form form) => Document_Screen.Open(form, "Journey", "Journey", Entry_Mode.Delete);
            public static void Edit_Entry(Form form) => Document_Screen.Open(form, "Journey", "Journey", Entry_Mode.Edit);
            public static void New_Entry(Form form) => Document_Screen.Open(form, "Journey", "Journey", Entry_Mode.New);
        }

        public static partial class Journey_Extra
        {
            /// <summary>
            /// FOT and SOC creation open the same tables that the FOT and SOC status lists read.
            /// </summary>
            public static void FOT_Create(Form form) => Document_Screen.Open(form, "FOT", "FOT Creation", Entry_Mode.New);
            public static void SOC_Create(Form form) => Document_Screen.Open(form, "SOC", "SOC Creation", Entry_Mode.New);
        }

        public static class Ocean_BL
        {
            public static void Delete_OceanMFT(Form form) => Document_Screen.Open(form, "Ocean_BL", "Ocean BL", Entry_Mode.Delete);
            public static void Edit_Entry(Form form) => Document_Screen.Open(form, "Ocean_BL", "Ocean BL", Entry_Mode.Edit);
            public static void New_OceanMFT(Form form) => Document_Screen.Open(form, "Ocean_BL", "Ocean BL", Entry_Mode.New);
        }

        public static partial class ShippingOrder
        {
            /// <summary>
            /// Create_SO opens the SO_Listing table, not the Shipping_Order table of
            /// Export_Process, though both sit under shipping-order menus.
            /// </summary>
            public static void Create_SO(Form form) => Document_Screen.Open(form, "SO_Listing", "SO Listing", Entry_Mode.New);
        }
    }

    public static partial class uCustomsMFT
    {
        public static class Cancallation
        {
            /// <summary>
            /// Manifest_Cancel here and MFT_Cancel in uCustoms_MFT.Cancel_Manifest are different
            /// tables; MFT_Cancel is the table the Cancel Manifest submit reads.
            /// </summary>
            public static void Cancel_Manifest(Form form) => Document_Screen.Open(form, "Manifest_Cancel", "Cancel Manifest (Journey)", Entry_Mode.New);
            public static void Cancel_Ocean(Form form) => Document_Screen.Open(form, "Ocean_Cancel", "Cancel Ocean Doc", Entry_Mode.New);
        }

        public static class Each_TradeDoc
        {
            public static void Edit_TradeDoc(Form form) => Document_Screen.Open(form, new Document_Screen("Ocean_BL", "Trade Document (accepted BL)", Entry_Mode.Edit, null, "Status = @p0", "ACCEPTED"));
        }

        public static class MakeCopy_TrxRecord
        {
            /// <summary>
            /// Uses the same table and caption as uCustoms.Ocean_BL, but in Copy mode.
            /// </summary>
            public static void Dupl_MFT(Form form) => Document_Screen.Open(form, "Ocean_BL", "Ocean BL", Entry_Mode.Copy);
        }

        public static class NOC_Appy
        {
            /// <summary>
            /// Three NOC tables are in use: NOC_Application here, NOC below and Ocean_NOC;
            /// Submit_MFT.NOC_Submit sends from the NOC table.
            /// </summary>
            public static void New_NOC(Form form) => Document_Screen.Open(form, "NOC_Application", "NOC Application", Entry_Mode.New);
        }

        public static class NOC_uCustoms
        {
            public static void NOC_Delete(Form form) => Document_Screen.Open(form, "NOC", "NOC", Entry_Mode.Delete);
            public static void NOC_Edit(Form form) => Document_Screen.Open(form, "NOC", "NOC", Entry_Mode.Edit);
            public static void NOC_New(Form form) => Document_Screen.Open(form, "NOC", "NOC", Entry_Mode.New);
        }

        public static class OceanDoc_Correction
        {
            /// <summary>
            /// Ocean_Amend rows entered here are what Ocean_Manifest.Ocean_Amend submits with type
            /// OCEAN_AMEND.
            /// </summary>
            public static void Edit_Amend(Form form) => Document_Screen.Open(form, "Ocean_Amend", "Ocean Doc Amend", Entry_Mode.Edit);
            public static void New_Amend(Form form) => Document_Screen.Open(form, "Ocean_Amend", "Ocean Doc Amend", Entry_Mode.New);
        }

        public static class Ocean_NOC
        {
            public static void NOC_New(Form form) => Document_Screen.Open(form, "Ocean_NOC", "Prepare NOC", Entry_Mode.New);
        }
    }

    public static partial class uCustoms_MFT
    {
        public static class Cancel_Manifest
        {
            public static void Delete_CancelMFT(Form form) => Document_Screen.Open(form, "MFT_Cancel", "Cancel Manifest", Entry_Mode.Delete);
            public static void Edit_CancelMFT(Form form) => Document_Screen.Open(form, "MFT_Cancel", "Cancel Manifest", Entry_Mode.Edit);
            public static void New_CancelMFT(Form form) => Document_Screen.Open(form, "MFT_Cancel", "Cancel Manifest", Entry_Mode.New);
        }

        public static class Manifest_Amend
        {
            /// <summary>
            /// Manifest amend has New and Edit entries but no Delete entry in this class.
            /// </summary>
            public static void Edit_MFTAmend(Form form) => Document_Screen.Open(form, "MFT_Amend", "Manifest Amend", Entry_Mode.Edit);
            public static void New_MFTAmend(Form form) => Document_Screen.Open(form, "MFT_Amend", "Manifest Amend", Entry_Mode.New);
        }

        public static class Manifest_Extra
        {
            /// <summary>
            /// MFT_Control rows entered here make up the table that the Manifest Status by Journey
            /// list reads.
            /// </summary>
            public static void MFT_Control(Form form) => Document_Screen.Open(form, "MFT_Control", "Manifest Control", Entry_Mode.New);
            public static void Nil_Cargo(Form form) => Document_Screen.Open(form, "Nil_Cargo", "Nil Cargo Manifest", Entry_Mode.New);
        }
    }
}
