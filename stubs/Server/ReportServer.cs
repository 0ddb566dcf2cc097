// Stand-in for the program's data server, report side (ReportingR3's reporting): the endpoints the report
// screens use that DataServer.cs doesn't answer, and the web methods of the older SOAP service
// (ReckonerReferences' ReckonerService.Service, reached through Reckoner.References.Current.ObjService at the
// setting SoapServiceUrl, path .../Service.asmx) that they call:
//   common/getProfileInfo   the profile's database: [server, database, "", ""] (no login is handed out;
//                           the report screens then run their reports on this server)
//   GetXmlLayout, SaveXmlLayout, UploadTemplate, DownloadTemplate (SOAP 1.1, document/literal)
//                           layouts and templates by file name and type (t_srv_layout); the "General"
//                           layout ReportsChartInfo.xml is made from t_srv_report_chart.
//   GetView, AuthoriseDocument (SOAP)   the approval worklist (ReportingR3's DashBoard/WorkList): a document's view
//                           by the query of its document id (t_srv_doc_view, parameters @UnitId, @DocType,
//                           @DocNo) as a DataSet; authorising stamps the user's pending row of t_sa_doc_auths.
// All reads and writes take their values as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using MySqlConnector;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class ReportServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public ReportServer()
        {
            Routes["common/getprofileinfo"] = GetProfileInfo;
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        static string Profile(Req Q) => Q.Get("ProfileId", "pProfileId");

        async Task<Reply> GetProfileInfo(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(new JArray(Conn.DataSource, Conn.Database, "", ""));
        }

        // ------------------------------------------------------------------ SOAP web methods

        /// <summary>True for the SOAP service's address (any path ending in .asmx).</summary>
        public static bool IsSoap(HttpRequest Http) => (Http.Path.Value ?? "").EndsWith(".asmx", StringComparison.OrdinalIgnoreCase);

        /// <summary>Answers one SOAP call: the method is the first element of the Body; its answer is
        /// &lt;Method&gt;Response/&lt;Method&gt;Result in the method's own namespace. Faults carry the error.</summary>
        public async Task HandleSoap(HttpContext Ctx)
        {
            string Name = "", Ns = "";
            string Answer;
            int Status = 200;
            try
            {
                XmlDocument Request = new XmlDocument();
                using (StreamReader Reader = new StreamReader(Ctx.Request.Body, Encoding.UTF8))
                    Request.LoadXml(await Reader.ReadToEndAsync());
                XmlElement Method = Request.DocumentElement.ChildNodes.OfType<XmlElement>().First(E => E.LocalName == "Body").ChildNodes.OfType<XmlElement>().First();
                Name = Method.LocalName;
                Ns = Method.NamespaceURI;
                Dictionary<string, XmlElement> Args = Method.ChildNodes.OfType<XmlElement>().ToDictionary(E => E.LocalName, E => E, StringComparer.OrdinalIgnoreCase);
                string Arg(string Key) => Args.TryGetValue(Key, out XmlElement E) ? E.InnerText : "";
                string Result;
                switch (Name)
                {
                    case "GetXmlLayout":
                        Result = await GetXmlLayout(Arg("ProfileId"), Arg("FileName"), Arg("Type"));
                        break;
                    case "SaveXmlLayout":
                        await SaveLayout(Arg("ProfileId"), Arg("FileName"), Arg("Type"), Encoding.UTF8.GetBytes(Args.TryGetValue("XmldDoc", out XmlElement Doc) ? Doc.InnerXml : ""));
                        Result = "true";
                        break;
                    case "UploadTemplate":
                        await SaveLayout(Arg("Profileid"), Arg("fileName"), Arg("Type"), Convert.FromBase64String(Arg("fileData")));
                        Result = null;
                        break;
                    case "DownloadTemplate":
                        byte[] File = await ReadLayout(Arg("ProfileId"), Arg("FileName"), Arg("Type"));
                        Result = File == null ? null : Convert.ToBase64String(File);
                        break;
                    case "GetView":
                        Result = await GetView(Arg("ProfileId"), Arg("UnitId"), Arg("DocumentId"), Arg("DocumentType"), Arg("DocumentNo"));
                        break;
                    case "AuthoriseDocument":
                        await AuthoriseDocument(Arg("ProfileId"), Arg("UnitId"), Arg("DocumentId"), Arg("DocumentType"), Arg("DocumentNo"),
                            Args.TryGetValue("DocumentDetail", out XmlElement Detail) ? Detail : null);
                        Result = "true";
                        break;
                    default:
                        throw new ClientError(404, "Unknown web method " + Name);
                }
                Answer = "<" + Name + "Response xmlns=\"" + SecurityElementEscape(Ns) + "\">"
                    + (Result == null ? "" : "<" + Name + "Result>" + Result + "</" + Name + "Result>")
                    + "</" + Name + "Response>";
            }
            catch (Exception Ex)
            {
                Status = 500;
                Answer = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(Ex.Message) + "</faultstring></soap:Fault>";
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + "SOAP " + Name + " -> 500 " + Ex.Message);
            }
            byte[] Body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + Answer + "</soap:Body></soap:Envelope>");
            Ctx.Response.StatusCode = Status;
            Ctx.Response.ContentType = "text/xml; charset=utf-8";
            Ctx.Response.ContentLength = Body.Length;
            await Ctx.Response.Body.WriteAsync(Body, 0, Body.Length);
        }

        static string SecurityElementEscape(string Text) => System.Security.SecurityElement.Escape(Text ?? "");

        /// <summary>A layout as XML (the result element holds the document's root); ReportsChartInfo.xml
        /// of type General is the chart table. Nothing (a nil result) when there is no such layout.</summary>
        async Task<string> GetXmlLayout(string ProfileId, string FileName, string Type)
        {
            if (FileName.Equals("ReportsChartInfo.xml", StringComparison.OrdinalIgnoreCase) && Type.Equals("General", StringComparison.OrdinalIgnoreCase))
            {
                StringBuilder Xml = new StringBuilder("<NewDataSet xmlns=\"\">");
                using (MySqlConnection Conn = await Db.Open(ProfileId))
                    foreach (var R in await Db.Rows(Conn, "select ReportId, FormatNo, ArgumentColumn from t_srv_report_chart order by ReportId, FormatNo"))
                        Xml.Append("<Table><ReportId>" + SecurityElementEscape(Db.Text(R["ReportId"])) + "</ReportId><FormatNo>" + Convert.ToInt32(R["FormatNo"])
                            + "</FormatNo><ArgumentColumn>" + SecurityElementEscape(Db.Text(R["ArgumentColumn"])) + "</ArgumentColumn></Table>");
                return Xml.Append("</NewDataSet>").ToString();
            }
            byte[] Content = await ReadLayout(ProfileId, FileName, Type);
            if (Content == null) return null;
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(Encoding.UTF8.GetString(Content));
            return Doc.DocumentElement.OuterXml;
        }

        /// <summary>The view of one document: the query kept for its document id, as a DataSet (schema + diffgram).</summary>
        async Task<string> GetView(string ProfileId, string UnitId, string DocumentId, string DocumentType, string DocumentNo)
        {
            DataSet Set = new DataSet("NewDataSet");
            using (MySqlConnection Conn = await Db.Open(ProfileId))
            {
                string Query = Db.Text(await Db.Scalar(Conn, "select Query from t_srv_doc_view where DocId = @d", null, "@d", DocumentId));
                if (Query == "") throw new ClientError(404, "No view of document " + DocumentId);
                using (MySqlCommand Cmd = Db.Command(Conn, Query, null, "@UnitId", UnitId, "@DocType", DocumentType, "@DocNo", DocumentNo))
                using (MySqlDataAdapter Adapter = new MySqlDataAdapter(Cmd))
                    Adapter.Fill(Set);
            }
            return BisServer.SoapXml(Set);
        }

        /// <summary>Authorises a document for the user of the posted DtExtraParam: stamps the user's pending
        /// authorisation of it. An error when nothing of the document waits for that user.</summary>
        async Task AuthoriseDocument(string ProfileId, string UnitId, string DocumentId, string DocumentType, string DocumentNo, XmlElement Detail)
        {
            string UserId = Detail?.GetElementsByTagName("DtExtraParam").OfType<XmlElement>().SelectMany(E => E.ChildNodes.OfType<XmlElement>()).FirstOrDefault(E => E.LocalName == "UserId")?.InnerText ?? "";
            using (MySqlConnection Conn = await Db.Open(ProfileId))
                if (await Db.Execute(Conn, "update t_sa_doc_auths set sds_dt_ath_rej = now() where sds_unit_id = @u and sds_doc_id = @d and sds_doc_typ = @t and sds_doc_sl_no = @n and sds_ath_usr_id = @user and sds_dt_ath_rej is null and sds_ath_no != 0",
                    null, "@u", UnitId, "@d", DocumentId, "@t", DocumentType, "@n", DocumentNo, "@user", UserId) == 0)
                    throw new ClientError(409, "Document " + DocumentNo + " is not waiting for the authorisation of user " + UserId);
        }

        async Task<byte[]> ReadLayout(string ProfileId, string FileName, string Type)
        {
            using (MySqlConnection Conn = await Db.Open(ProfileId))
                return await Db.Scalar(Conn, "select Content from t_srv_layout where FileName = @f and Type = @t", null, "@f", FileName, "@t", Type) as byte[];
        }

        async Task SaveLayout(string ProfileId, string FileName, string Type, byte[] Content)
        {
            if (FileName.Trim() == "") throw new ClientError(400, "No file name");
            using (MySqlConnection Conn = await Db.Open(ProfileId))
                await Db.Execute(Conn, "replace into t_srv_layout (FileName, Type, Content) values (@f, @t, @c)", null, "@f", FileName, "@t", Type, "@c", Content);
        }
    }
}
