using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library.eTable;
using SolvoRio.Library.Standard_Form;

namespace SolvoRio.Library.MsgForm_Control
{
    /// <summary>
    /// Messages to the customs gateway (App.config Gateway_URL) and its responses. Every message
    /// sent is stored in uCustoms_Message; a document's own submission names its table there, so
    /// that the response can set the document's Status and customs reference.
    /// </summary>
    public static class uCustoms_Message
    {
        /// <summary>
        /// Builds one message of the documents (each row's columns as elements; a document of a
        /// journey or BL without its SCN or manifest number takes the journey's or BL's), sends it
        /// and stores it. Returns false, after saying why, when the gateway refuses it.
        /// </summary>
        public static bool Send(string s_MsgType, string s_DocTable, IEnumerable<Dictionary<string, string>> Documents)
        {
            DBLayer_Value DB = new DBLayer_Value();
            XElement Message = new XElement("uCustoms", new XAttribute("Msg_Type", s_MsgType),
                new XAttribute("uC_Dataset", RA_Global.XML_Info.uC_Dataset), new XAttribute("XML_Version", RA_Global.XML_Info.XML_Version),
                new XAttribute("uCustomsID", RA_Global.Company_Info.uCustomsID ?? ""), new XAttribute("License_No", Library_Resources.GlobalParameter.License_No));
            foreach (Dictionary<string, string> Doc in Documents)
            {
                Add_Reference(DB, Doc, "SCN_No", "Journey", "Journey_No");
                Add_Reference(DB, Doc, "Manifest_No", "Ocean_BL", "BL_No");
                Message.Add(new XElement("Document", new XAttribute("Doc_No", Doc.Values.First()),
                    Doc.Where(f => f.Key != "Status" && f.Key != "uC_Reference").Select(f => new XElement(f.Key, f.Value))));
            }
            try
            {
                RA_Tools.Network.Send(RA_Tools.Network.URL("Gateway_URL") + "submit", Message.ToString());
            }
            catch (WebException ex)
            {
                string s_Reason = ex.Response == null ? ex.Message : new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                XtraMessageBox.Show("The customs gateway refused the message: " + s_Reason, s_MsgType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string s_Key = s_DocTable == "" ? "" : DB.Columns(s_DocTable)[0];
            foreach (XElement Doc in Message.Elements("Document"))
            {
                DB.Execute("INSERT INTO uCustoms_Message (Msg_No, Msg_Type, Doc_Table, Doc_No, Msg_XML, Send_Date) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    Guid.NewGuid().ToString(), s_MsgType, s_DocTable, Doc.Attribute("Doc_No").Value, Message.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                if (s_DocTable != "")
                {
                    DB.Execute("UPDATE " + s_DocTable + " SET Status = @p0 WHERE " + s_Key + " = @p1", "SUBMITTED", Doc.Attribute("Doc_No").Value);
                }
            }
            return true;
        }

        static void Add_Reference(DBLayer_Value DB, Dictionary<string, string> Doc, string s_Field, string s_Table, string s_Link)
        {
            if (Doc.ContainsKey(s_Link) && (!Doc.ContainsKey(s_Field) || Doc[s_Field] == ""))
            {
                DataTable _Ref = DB.Get_Table("SELECT uC_Reference FROM " + s_Table + " WHERE " + s_Link + " = @p0", Doc[s_Link]);
                Doc[s_Field] = _Ref.Rows.Count == 0 ? "" : _Ref.Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Fetches the gateway's queued responses for this company into uCustoms_Response and sets
        /// each submitted document's Status and customs reference (the SCN number on a journey).
        /// </summary>
        public static int Download()
        {
            DBLayer_Value DB = new DBLayer_Value();
            DataSet _Response = new DataSet();
            try
            {
                _Response.ReadXml(new StringReader(RA_Tools.Network.Send(RA_Tools.Network.URL("Gateway_URL") + "responses?uCustomsID="
                    + Uri.EscapeDataString(RA_Global.Company_Info.uCustomsID ?? ""))));
            }
            catch (WebException ex)
            {
                XtraMessageBox.Show("The customs gateway does not answer: " + ex.Message, "Response Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataTable Rows = _Response.Tables.Count == 0 ? new DataTable() : _Response.Tables[0];
            foreach (DataRow Row in Rows.Rows)
            {
                DB.Execute("INSERT OR REPLACE INTO uCustoms_Response (Msg_ID, Msg_Type, Doc_No, Status, Reference, Message, Resp_Date) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    Row["Msg_ID"], Row["Msg_Type"], Row["Doc_No"], Row["Status"], Row["Reference"], Row["Message"], Row["Resp_Date"]);
                DataTable Sent = DB.Get_Table("SELECT Doc_Table FROM uCustoms_Message WHERE Msg_Type = @p0 AND Doc_No = @p1 AND Doc_Table <> ''", Row["Msg_Type"], Row["Doc_No"]);
                if (Sent.Rows.Count > 0)
                {
                    string s_Table = Sent.Rows[0][0].ToString();
                    DB.Execute("UPDATE " + s_Table + " SET Status = @p0, uC_Reference = @p1 WHERE " + DB.Columns(s_Table)[0] + " = @p2", Row["Status"], Row["Reference"], Row["Doc_No"]);
                }
            }
            return Rows.Rows.Count;
        }

        /// <summary>
        /// The submission screen: the ticked documents of s_Table are sent as one s_MsgType message.
        /// A document's own submission lists those not yet accepted and their Status follows the
        /// response; a further message on accepted documents (lOwn_Doc false) lists those.
        /// </summary>
        public static Table_Screen Submit(Form form, string s_MsgType, string s_Table, string s_Caption, bool lOwn_Doc = true)
        {
            Table_Screen Screen = new Table_Screen(s_Table, s_Caption, lOwn_Doc ? "IFNULL(Status, '') <> @p0" : "Status = @p0", "ACCEPTED");
            Screen.Tick_Column = "Send";
            Screen.Reload();
            Screen.Grid.AllowUserToAddRows = false;
            Screen.Tools.Items.Insert(0, new ToolStripButton("Submit", null, (s, e) =>
            {
                Screen.Grid.EndEdit();
                List<Dictionary<string, string>> Docs = Screen.Data.Rows.Cast<DataRow>().Where(r => r["Send"] is true)
                    .Select(r => Screen.Data.Columns.Cast<DataColumn>().Skip(1).ToDictionary(c => c.ColumnName, c => r[c].ToString())).ToList();
                if (Docs.Count > 0 && Send(s_MsgType, lOwn_Doc ? s_Table : "", Docs))
                {
                    XtraMessageBox.Show(Docs.Count + " document(s) submitted.", s_Caption);
                    Screen.Reload();
                }
            }));
            return Table_Screen.Open(form, Screen);
        }

        /// <summary>
        /// The change screen: a journey accepted by customs, of which only the Editable values
        /// change; Save stores them and sends s_MsgType.
        /// </summary>
        public static void Change_Journey(Form form, string s_MsgType, string s_Caption, params string[] Editable)
        {
            Document_Screen Screen = new Document_Screen("Journey", s_Caption, Entry_Mode.Edit, Editable, "Status = @p0", "ACCEPTED");
            Screen.After_Save = Values => Send(s_MsgType, "", new[] { Values });
            Document_Screen.Open(form, Screen);
        }
    }
}
