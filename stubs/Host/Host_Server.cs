// Stand-in for the maker's live service and the customs gateway (outside servers).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SolvoRio.RA_Host;

// live/: the data folder's tables; gateway/: customs messages and their responses.
public static class Host_Server
{
    static volatile HttpListener listener;
    static Thread worker;
    static string basePath, dataFolder;

    public static void Start(string prefix, string dataFolder)
    {
        Host_Server.dataFolder = dataFolder;
        basePath = prefix.Substring(prefix.IndexOf('/', prefix.IndexOf("//") + 2));
        var own = new HttpListener();
        own.Prefixes.Add(prefix);
        own.Start();
        listener = own;
        worker = new Thread(() =>
        {
            while (listener == own)
            {
                try { Handle(own.GetContext()); }
                catch (Exception) { } // the listener was closed
            }
        }) { IsBackground = true };
        worker.Start();
    }

    public static void Stop()
    {
        var closing = listener;
        if (closing == null) return;
        listener = null;
        closing.Close();
        worker.Join(2000);
    }

    static void Handle(HttpListenerContext ctx)
    {
        string path = ctx.Request.Url.AbsolutePath, method = ctx.Request.HttpMethod;
        string rest = path.StartsWith(basePath) ? path.Substring(basePath.Length) : path;
        try
        {
            if (rest == "live/" && method == "GET") Reply(ctx, 200, "OK");
            else if (rest.StartsWith("live/") && (method == "GET" || method == "POST")) Live(ctx, rest.Substring(5), method);
            else if (rest == "gateway/submit" && method == "POST") Submit(ctx);
            else if (rest == "gateway/responses" && method == "GET") Responses(ctx);
            else Reply(ctx, 404, "not found");
        }
        catch (XmlException ex) { Reply(ctx, 400, ex.Message); }
        catch (Exception ex) { Reply(ctx, 500, ex.Message); }
    }

    static void Live(HttpListenerContext ctx, string name, string method)
    {
        string file = DataFile(name + ".xml");
        var upload = new DataSet();
        if (method == "POST") upload.ReadXml(ctx.Request.InputStream);
        if (!Regex.IsMatch(name, "^[A-Za-z0-9_]+$")) Reply(ctx, 400, "invalid name");
        else if (method == "POST" && upload.Tables.Count == 0) Reply(ctx, 400, "no table in body");
        else if (method == "POST")
        {
            var table = ReadTable(file, name);
            var source = upload.Tables[name] ?? upload.Tables[0];
            table.Merge(source, false, MissingSchemaAction.Add);
            Write(table, File.Create(file));
            Reply(ctx, 200, "OK " + source.Rows.Count);
        }
        else if (!File.Exists(file)) Reply(ctx, 404, "not found");
        else
        {
            // Keep the rows matching every query key that is a column.
            var table = ReadTable(file, name);
            var query = ctx.Request.QueryString;
            foreach (var row in table.Select())
                if (query.AllKeys.Any(key => table.Columns.Contains(key ?? "") && !Same(row[key].ToString(), query[key])))
                    table.Rows.Remove(row);
            Reply(ctx, 200, table);
        }
    }

    static void Submit(HttpListenerContext ctx)
    {
        var root = XDocument.Load(ctx.Request.InputStream).Root;
        string msgType = (string)root.Attribute("Msg_Type"), customsId = (string)root.Attribute("uCustomsID");
        var rule = ReadTable(DataFile("Message_Type.xml"), "Message_Type").Select()
            .FirstOrDefault(row => Same(row["Msg_Type"].ToString(), msgType));
        if (rule == null) Reply(ctx, 400, "unknown Msg_Type " + msgType);
        else if (string.IsNullOrEmpty(customsId)) Reply(ctx, 400, "uCustomsID is required");
        else
        {
            var queue = ReadQueue();
            var documents = root.Elements("Document").ToList();
            foreach (var document in documents)
            {
                string missing = rule["Required_Fields"].ToString().Split(',').Select(field => field.Trim())
                    .FirstOrDefault(field => string.IsNullOrWhiteSpace((string)document.Element(field)));
                queue.Rows.Add(Guid.NewGuid().ToString("N"), rule["Msg_Type"], (string)document.Attribute("Doc_No") ?? "",
                    missing == null ? "ACCEPTED" : "REJECTED",
                    missing == null ? $"{rule["Ref_Prefix"]}{DateTime.Now.Year}{Next_Sequence():D6}" : "",
                    missing == null ? "" : missing + " is required",
                    DateTime.Now.ToString("s").Replace('T', ' '), customsId);
            }
            Write(queue, File.Create(DataFile("Queue.xml")));
            Reply(ctx, 200, "queued " + documents.Count);
        }
    }

    // Queued responses are handed out once.
    static void Responses(HttpListenerContext ctx)
    {
        string customsId = ctx.Request.QueryString["uCustomsID"];
        var queue = ReadQueue();
        var result = queue.Clone();
        foreach (var row in queue.Select().Where(row => customsId == null || Same(row["uCustomsID"].ToString(), customsId)))
        {
            result.ImportRow(row);
            queue.Rows.Remove(row);
        }
        Write(queue, File.Create(DataFile("Queue.xml")));
        Reply(ctx, 200, result);
    }

    static DataTable ReadQueue()
    {
        var queue = ReadTable(DataFile("Queue.xml"), "Response");
        foreach (var column in "Msg_ID,Msg_Type,Doc_No,Status,Reference,Message,Resp_Date,uCustomsID".Split(','))
            if (!queue.Columns.Contains(column)) queue.Columns.Add(column);
        return queue;
    }

    // One counter for all message types, kept in Sequence.txt.
    static int Next_Sequence()
    {
        string file = DataFile("Sequence.txt");
        int next = (File.Exists(file) ? int.Parse(File.ReadAllText(file)) : 0) + 1;
        File.WriteAllText(file, next.ToString());
        return next;
    }

    static string DataFile(string name) => Path.Combine(dataFolder, name);

    static DataTable ReadTable(string file, string name)
    {
        var ds = new DataSet();
        if (File.Exists(file)) ds.ReadXml(file);
        var table = ds.Tables[name] ?? new DataTable(name);
        ds.Tables.Clear();
        return table;
    }

    // Tables are stored and sent as DataSet XML with schema.
    static void Write(DataTable table, Stream stream)
    {
        using (stream) new DataSet { Tables = { table } }.WriteXml(stream, XmlWriteMode.WriteSchema);
    }

    static void Reply(HttpListenerContext ctx, int status, object body)
    {
        var xml = new MemoryStream();
        if (body is DataTable table) Write(table, xml);
        try
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = (body is string ? "text/plain" : "text/xml") + "; charset=utf-8";
            ctx.Response.Close(body is string text ? Encoding.UTF8.GetBytes(text) : xml.ToArray(), false);
        }
        catch (Exception) { } // the client has gone
    }

    static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
}
