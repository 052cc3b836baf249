// Stand-in for the maker's live service and the customs gateway (outside servers not available here).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace SolvoRio.RA_Host
{
    /// <summary>
    /// Serves live/ (data tables from the data folder, uploads appended to them) and gateway/ (message
    /// checks, queued responses) on one HttpListener. Requests are served one at a time.
    /// </summary>
    public static class Host_Server
    {
        private static readonly string[] Response_Columns =
            { "Msg_ID", "Msg_Type", "Doc_No", "Status", "Reference", "Message", "Resp_Date", "uCustomsID" };

        private static volatile HttpListener listener;
        private static Thread worker;
        private static string basePath;
        private static string dataFolder;

        public static void Start(string prefix, string dataFolder)
        {
            Host_Server.dataFolder = dataFolder;
            basePath = prefix.Substring(prefix.IndexOf('/', prefix.IndexOf("//") + 2));
            var started = new HttpListener();
            started.Prefixes.Add(prefix);
            started.Start();
            listener = started;
            worker = new Thread(() => Serve(started)) { IsBackground = true };
            worker.Start();
        }

        public static void Stop()
        {
            HttpListener closing = listener;
            if (closing == null) return;
            listener = null;
            closing.Close();
            worker.Join(2000);
        }

        private static void Serve(HttpListener own)
        {
            while (listener == own)
            {
                HttpListenerContext ctx;
                try { ctx = own.GetContext(); }
                catch (Exception) { continue; }
                Handle(ctx);
            }
        }

        private static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string rest = path.StartsWith(basePath) ? path.Substring(basePath.Length) : path;
            string method = ctx.Request.HttpMethod;
            try
            {
                if (rest.StartsWith("live/")) Live(ctx, rest.Substring(5), method);
                else if (rest == "gateway/submit" && method == "POST") Submit(ctx);
                else if (rest == "gateway/responses" && method == "GET") Responses(ctx);
                else Reply(ctx, 404, "not found");
            }
            catch (XmlException ex) { Reply(ctx, 400, ex.Message); }
            catch (Exception ex) { Reply(ctx, 500, ex.Message); }
        }

        private static void Live(HttpListenerContext ctx, string name, string method)
        {
            if (name == "" && method == "GET") { Reply(ctx, 200, "OK"); return; }
            if (!Regex.IsMatch(name, "^[A-Za-z0-9_]+$")) { Reply(ctx, 400, "invalid name"); return; }
            string file = DataFile(name + ".xml");
            if (method == "GET")
            {
                if (!File.Exists(file)) { Reply(ctx, 404, "not found"); return; }
                DataTable table = ReadTable(file, name);
                DataTable result = table.Clone();
                foreach (DataRow row in table.Rows)
                {
                    bool keep = true;
                    foreach (string key in ctx.Request.QueryString.AllKeys)
                        if (key != null && table.Columns.Contains(key)
                            && !Same(row[key].ToString(), ctx.Request.QueryString[key])) keep = false;
                    if (keep) result.ImportRow(row);
                }
                ReplyTable(ctx, result);
            }
            else if (method == "POST")
            {
                var upload = new DataSet();
                upload.ReadXml(ctx.Request.InputStream);
                if (upload.Tables.Count == 0) { Reply(ctx, 400, "no table in body"); return; }
                DataTable source = upload.Tables[name] ?? upload.Tables[0];
                DataTable target = ReadTable(file, name);
                foreach (DataColumn col in source.Columns)
                    if (!target.Columns.Contains(col.ColumnName)) target.Columns.Add(col.ColumnName, col.DataType);
                foreach (DataRow row in source.Rows)
                {
                    DataRow added = target.NewRow();
                    foreach (DataColumn col in source.Columns) added[col.ColumnName] = row[col];
                    target.Rows.Add(added);
                }
                WriteTable(file, target);
                Reply(ctx, 200, "OK " + source.Rows.Count);
            }
            else Reply(ctx, 404, "not found");
        }

        private static void Submit(HttpListenerContext ctx)
        {
            var doc = new XmlDocument();
            doc.Load(ctx.Request.InputStream);
            XmlElement root = doc.DocumentElement;
            string msgType = root.GetAttribute("Msg_Type");
            string customsId = root.GetAttribute("uCustomsID");
            DataRow rule = null;
            foreach (DataRow row in ReadTable(DataFile("Message_Type.xml"), "Message_Type").Rows)
                if (Same(row["Msg_Type"].ToString(), msgType)) rule = row;
            if (rule == null) { Reply(ctx, 400, "unknown Msg_Type " + msgType); return; }
            if (customsId == "") { Reply(ctx, 400, "uCustomsID is required"); return; }

            DataTable queue = ReadQueue();
            int count = 0;
            foreach (XmlNode node in root.SelectNodes("Document"))
            {
                var document = (XmlElement)node;
                string missing = null;
                foreach (string field in rule["Required_Fields"].ToString().Split(','))
                {
                    XmlElement value = document[field.Trim()];
                    if (missing == null && (value == null || value.InnerText.Trim() == "")) missing = field.Trim();
                }
                queue.Rows.Add(Guid.NewGuid().ToString("N"), rule["Msg_Type"], document.GetAttribute("Doc_No"),
                    missing == null ? "ACCEPTED" : "REJECTED",
                    missing == null ? rule["Ref_Prefix"] + DateTime.Now.ToString("yyyy", CultureInfo.InvariantCulture) + Next_Sequence().ToString("D6") : "",
                    missing == null ? "" : missing + " is required",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), customsId);
                count++;
            }
            WriteTable(DataFile("Queue.xml"), queue);
            Reply(ctx, 200, "queued " + count);
        }

        private static void Responses(HttpListenerContext ctx)
        {
            string customsId = ctx.Request.QueryString["uCustomsID"];
            DataTable queue = ReadQueue();
            DataTable result = queue.Clone();
            foreach (DataRow row in queue.Select())
            {
                if (customsId != null && !Same(row["uCustomsID"].ToString(), customsId)) continue;
                result.ImportRow(row);
                queue.Rows.Remove(row);
            }
            WriteTable(DataFile("Queue.xml"), queue);
            ReplyTable(ctx, result);
        }

        private static DataTable ReadQueue()
        {
            DataTable queue = ReadTable(DataFile("Queue.xml"), "Response");
            foreach (string col in Response_Columns)
                if (!queue.Columns.Contains(col)) queue.Columns.Add(col);
            return queue;
        }

        // One reference counter for all message types, kept in Sequence.txt so it survives restarts.
        private static int Next_Sequence()
        {
            string file = DataFile("Sequence.txt");
            int next = (File.Exists(file) ? int.Parse(File.ReadAllText(file).Trim()) : 0) + 1;
            File.WriteAllText(file, next.ToString(CultureInfo.InvariantCulture));
            return next;
        }

        private static string DataFile(string name)
        {
            return Path.Combine(dataFolder, name);
        }

        private static DataTable ReadTable(string file, string name)
        {
            var ds = new DataSet();
            if (File.Exists(file)) ds.ReadXml(file);
            DataTable table = ds.Tables[name];
            if (table == null) return new DataTable(name);
            ds.Tables.Remove(table);
            return table;
        }

        private static void WriteTable(string file, DataTable table)
        {
            var ds = new DataSet();
            ds.Tables.Add(table);
            ds.WriteXml(file, XmlWriteMode.WriteSchema);
            ds.Tables.Remove(table);
        }

        private static void ReplyTable(HttpListenerContext ctx, DataTable table)
        {
            var ds = new DataSet();
            ds.Tables.Add(table);
            var ms = new MemoryStream();
            ds.WriteXml(ms, XmlWriteMode.WriteSchema);
            Reply(ctx, 200, ms.ToArray(), "text/xml; charset=utf-8");
        }

        private static void Reply(HttpListenerContext ctx, int status, string text)
        {
            Reply(ctx, status, Encoding.UTF8.GetBytes(text), "text/plain; charset=utf-8");
        }

        private static void Reply(HttpListenerContext ctx, int status, byte[] body, string contentType)
        {
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
