/*
 * Routes live-service menu actions to one-line calls, grouped into nested static classes by menu
 * area; each action takes the calling form and passes it on. Most go to Live_Data.Show with the
 * same name twice and then a readable label, while the DLL-version upload and code download go to
 * Live_Code.
 */
using System.Windows.Forms;
using SolvoRio.RA_LiveServices;

namespace SolvoRio.RA_Menu
{
    public static partial class LiveService
    {
        public static class Appl_Control
        {
            public static void DllVersion_Upload(Form form) => Live_Code.DllVersion_Upload(form);
        }

        public static class Biz_Partner
        {
            /// <summary>
            /// Every Show call in this file repeats its first string argument as the second, so a
            /// new entry follows the same pattern, with the label last.
            /// </summary>
            public static void DEPOT(Form form) => Live_Data.Show(form, "Depot", "Depot", "Depot List");
            public static void Forwarding_Agents(Form form) => Live_Data.Show(form, "Agent_Forwarder", "Agent_Forwarder", "Forwarding Agents");
            public static void Freight_Forwarder(Form form) => Live_Data.Show(form, "Freight_Forwarder", "Freight_Forwarder", "Freight Forwarders");
            public static void Shipping_Agent(Form form) => Live_Data.Show(form, "Shipping_Agent", "Shipping_Agent", "Shipping Agents");
        }

        public static class Code_Download
        {
            public static void uCustoms_Code(Form form) => Live_Code.Download(form);
        }

        public static class Ship_Call
        {
            public static void Schedule_List(Form form) => Live_Data.Show(form, "Ship_Schedule", "Ship_Schedule", "Ship Call Schedule");
        }

        public static class uCustoms
        {
            public static void Queue_Table(Form form) => Live_Data.Show(form, "Queue_Table", "Queue_Table", "uCustoms Queue Table");
            public static void SCN_Journey(Form form) => Live_Data.Show(form, "SCN_Journey", "SCN_Journey", "SCN Journey");
            public static void Vessel_Profile(Form form) => Live_Data.Show(form, "Vessel_Profile", "Vessel_Profile", "Vessel Profile");
        }

        public static class uCustoms_Journey
        {
            public static void JourneySCN_Schd(Form form) => Live_Data.Show(form, "SCN_Schedule", "SCN_Schedule", "Journey SCN Schedule");
        }
    }

    public static partial class Live_uCustoms
    {
        /// <summary>
        /// This action sits in the separate Live_uCustoms class, not in LiveService, so callers
        /// reach it as Live_uCustoms.Journey_SCN.SCN_Movement.
        /// </summary>
        public static class Journey_SCN
        {
            public static void SCN_Movement(Form form) => Live_Data.Show(form, "SCN_Movement", "SCN_Movement", "SCN Movement");
        }
    }
}
