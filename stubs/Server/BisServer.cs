// Stand-in for the BIS web service (SOAP "Service1", client: Reporting's Reckoner.Data.EllalixWebService.Service1
// at Reporting.Current.WebService, any path ending in /Service1.asmx) that the older reporting
// generation (Reporting) calls, on the program's MariaDB database:
//   Exec_Select_query, Exec_DML_query   the client's SQL (written for SQL Server: the few T-SQL forms
//                                       it uses are put into MariaDB's); the database element names a
//                                       profile (empty: the server's own database)
//   SaveReportDefn                      a report/dashboard definition into t_dash_comp_defn +
//                                       t_dash_obj_extn (Typ "Q": t_sa_sql_defn + t_sa_sql_defn_extn)
//   Save/Load/DeleteLayoutTemplate, GetSubTemplate   layout templates in t_srv_layout (Type = path)
// DataSets go out as the .NET web services write them (schema + diffgram).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using MySqlConnector;

namespace iReckoner.Server
{
    /// <summary>
    /// Serves each SOAP request by its method element's name. Every case opens its own connection
    /// through Db.Open and closes it before the answer is written. Layout templates and saved
    /// definitions always use the server's own database (an empty name), while the query methods
    /// take the database named in the request.
    /// </summary>
    public class BisServer
    {
        /// <summary>True for the BIS service's address.</summary>
        public static bool IsBis(HttpRequest Http) => (Http.Path.Value ?? "").EndsWith("/Service1.asmx", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Reads the whole body as UTF-8 and takes the first element inside the root's Body child
        /// as the method: its local name picks the case and its namespace is echoed on the response
        /// element. Any failure, including a malformed body, becomes a 500 SOAP fault, and the
        /// envelope is written in both cases.
        /// </summary>
        public async Task HandleSoap(HttpContext Ctx)
        {
            // Declared outside the try so the error log line can still name the method.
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
                // Argument names are matched case-insensitively, so two arguments that differ only
                // in case make ToDictionary throw and the call ends as a fault.
                Dictionary<string, XmlElement> Args = Method.ChildNodes.OfType<XmlElement>().ToDictionary(E => E.LocalName, E => E, StringComparer.OrdinalIgnoreCase);
                // A missing argument reads as an empty string.
                string Arg(string Key) => Args.TryGetValue(Key, out XmlElement E) ? E.InnerText : "";
                // The argument's first element child, or null when it is absent or holds only
                // text.
                XmlElement Doc(string Key) => Args.TryGetValue(Key, out XmlElement E) ? E.ChildNodes.OfType<XmlElement>().FirstOrDefault() : null;
                // Result becomes the <NameResult> element and is left out when null; Out is
                // appended raw after it, for output parameters such as err_msg.
                string Result = null, Out = null;
                string Field(XmlElement D, string Key) => Child(D, Key);
                switch (Name)
                {
                    case "Exec_Select_query":
                    {
                        XmlElement D = Doc("xmldoc");
                        // Select already answers XML, so it is embedded without escaping.
                        Result = await Select(Field(D, "database"), Field(D, "query"));
                        break;
                    }
                    case "Fun_of_get_accessible_code":
                    {
                        XmlElement D = Doc("xmldoc");
                        // User and action are bound as parameters; missing ones are sent as empty
                        // strings.
                        Result = await Select(Field(D, "database"), "select sgr_type from t_sa_grant where sgr_usr_id = @u and sgr_action = @a", "@u", Field(D, "user"), "@a", Field(D, "action"));
                        break;
                    }
                    case "Exec_DML_query":
                    {
                        XmlElement D = Doc("xmldoc");
                        // The returned value is turned into text and escaped before it is placed
                        // in the result element.
                        using (MySqlConnection Conn = await Db.Open(Field(D, "database")))
                            Result = SecurityElementEscape(Convert.ToString(await Db.Execute(Conn, Dialect.ToMariaDb(Field(D, "query")))));
                        break;
                    }
                    case "SaveReportDefn":
                        // Only the exact text "true" means update; "True" or a missing flag counts
                        // as false, so the existing rows for the id are deleted before the insert.
                        Result = SecurityElementEscape(await SaveReportDefn(Doc("xmldoc"), Arg("update") == "true", Arg("Typ")));
                        break;
                    case "SaveLayoutTemplate":
                        // The stored content is the UTF-8 of the xmldoc's first element, or no
                        // bytes when there is none; replace into overwrites a row with the same
                        // key.
                        using (MySqlConnection Conn = await Db.Open(""))
                            await Db.Execute(Conn, "replace into t_srv_layout (FileName, Type, Content) values (@f, @t, @c)", null, "@f", Arg("fileName"), "@t", Arg("path"), "@c", Encoding.UTF8.GetBytes(Doc("xmldoc")?.OuterXml ?? ""));
                        Out = "<err_msg></err_msg>";
                        break;
                    case "LoadLayoutTemplate":
                    {
                        byte[] Content;
                        using (MySqlConnection Conn = await Db.Open(""))
                            Content = await Db.Scalar(Conn, "select Content from t_srv_layout where FileName = @f and Type = @t", null, "@f", Arg("fileName"), "@t", Arg("path")) as byte[];
                        // A null or non-binary Content (the "as" cast gives null) counts as not
                        // found; found content is returned unescaped, so the stored XML appears as
                        // markup in the result.
                        if (Content != null) Result = Encoding.UTF8.GetString(Content);
                        Out = "<err_msg>" + (Content == null ? "Template not found" : "") + "</err_msg>";
                        break;
                    }
                    case "DeleteLayoutTemplate":
                        using (MySqlConnection Conn = await Db.Open(""))
                            await Db.Execute(Conn, "delete from t_srv_layout where FileName = @f and Type = @t", null, "@f", Arg("fileName"), "@t", Arg("path"));
                        Out = "<err_msg></err_msg>";
                        break;
                    case "GetSubTemplate":
                    {
                        StringBuilder List = new StringBuilder();
                        // Every ".xml" is removed before the suffix is added, for example
                        // "Sales.xml" gives the prefix "Sales_S_".
                        string Prefix = Arg("fileName").Replace(".xml", "") + "_S_";
                        using (MySqlConnection Conn = await Db.Open(""))
                            foreach (var R in await Db.Rows(Conn, "select FileName from t_srv_layout where Type = @t and FileName like concat(@p, '%') order by FileName", null, "@t", Arg("path"), "@p", Prefix))
                                List.Append("<string>" + SecurityElementEscape(Db.Text(R["FileName"])) + "</string>");
                        Result = List.ToString();
                        Out = "<err_msg></err_msg>";
                        break;
                    }
                    default:
                        // Caught below like any other exception, so the client gets a 500 fault
                        // carrying this message.
                        throw new ClientError(404, "Unknown web method " + Name);
                }
                // The namespace is escaped because it sits in an attribute; Result and Out are
                // already markup.
                Answer = "<" + Name + "Response xmlns=\"" + SecurityElementEscape(Ns) + "\">"
                    + (Result == null ? "" : "<" + Name + "Result>" + Result + "</" + Name + "Result>")
                    + (Out ?? "")
                    + "</" + Name + "Response>";
            }
            catch (Exception Ex)
            {
                Status = 500;
                Answer = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(Ex.Message) + "</faultstring></soap:Fault>";
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + "BIS SOAP " + Name + " -> 500 " + Ex.Message);
            }
            byte[] Body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + Answer + "</soap:Body></soap:Envelope>");
            Ctx.Response.StatusCode = Status;
            Ctx.Response.ContentType = "text/xml; charset=utf-8";
            // The length is the byte count of the UTF-8 body, not the character count.
            Ctx.Response.ContentLength = Body.Length;
            await Ctx.Response.Body.WriteAsync(Body, 0, Body.Length);
        }

        /// <summary>The text of the child element named Key (in whatever namespace the client wrote it).</summary>
        static string Child(XmlElement D, string Key) => D?.ChildNodes.OfType<XmlElement>().FirstOrDefault(E => E.LocalName == Key)?.InnerText ?? "";

        /// <summary>
        /// Null is escaped as an empty string.
        /// </summary>
        static string SecurityElementEscape(string Text) => System.Security.SecurityElement.Escape(Text ?? "");

        /// <summary>The result sets of the SQL as a DataSet (schema + diffgram), tables Table, Table1, ...</summary>
        static async Task<string> Select(string Database, string Sql, params object[] Parameters)
        {
            DataSet Set = new DataSet("NewDataSet");
            using (MySqlConnection Conn = await Db.Open(Database))
            using (MySqlCommand Cmd = Db.Command(Conn, Dialect.ToMariaDb(Sql), null, Parameters))
            using (MySqlDataAdapter Adapter = new MySqlDataAdapter(Cmd))
                Adapter.Fill(Set);
            if (Set.Tables.Count == 0) Set.Tables.Add("Table");
            return SoapXml(Set);
        }

        /// <summary>A DataSet as a SOAP answer's content (schema + diffgram).</summary>
        internal static string SoapXml(DataSet Set)
        {
            StringBuilder Text = new StringBuilder();
            using (XmlWriter W = XmlWriter.Create(Text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                W.WriteStartElement("Result");
                ((IXmlSerializable)Set).WriteXml(W);
                W.WriteEndElement();
            }
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(Text.ToString());
            // The tables are in no namespace (the answer's elements are in the method's).
            return Doc.DocumentElement.InnerXml.Replace("<NewDataSet>", "<NewDataSet xmlns=\"\">");
        }

        /// <summary>Writes a definition: the elements of the document go into the columns of the same
        /// name (the created/modified dates as dates). Answers the object id.</summary>
        static async Task<string> SaveReportDefn(XmlElement D, bool Update, string Typ)
        {
            string F(string Key) => Child(D, Key);
            string Id = F("dcd_obj_id").Trim();
            // The four extra slashes give at least five parts: "A/B" becomes "A/B////", which
            // splits into A, B and four empty parts, and an empty value gives five empty parts.
            string[] Ent = (F("Entity_Val") + "////").Split('/');
            // Only the exact type "Q" selects the SQL tables; every other value, including empty,
            // writes dashboard components.
            bool Sql = Typ == "Q";
            string Main = Sql ? "t_sa_sql_defn" : "t_dash_comp_defn", Extn = Sql ? "t_sa_sql_defn_extn" : "t_dash_obj_extn";
            string Key = Sql ? "sql_id" : "dcd_obj_id", ExtnKey = Sql ? "sql_id" : "doe_id";
            Dictionary<string, object> M = new Dictionary<string, object> { [Key] = Id };
            if (Sql)
            {
                // The SQL definition's columns are filled from the document's dcd_ element names,
                // pairing each column with its source element.
                string[,] Map = { { "sql_nam", "dcd_obj_name" }, { "sql_desc", "dcd_obj_desc" }, { "sql_rem", "dcd_obj_remarks" }, { "sql_text", "dcd_obj_sql_text" },
                    { "sql_defby", "dcd_obj_def_by" }, { "sql_modby", "dcd_obj_mod_by" }, { "sql_rep_module", "dcd_obj_module" }, { "sql_rep_header", "dcd_rep_header" } };
                for (int i = 0; i < Map.GetLength(0); i++) M[Map[i, 0]] = F(Map[i, 1]);
            }
            else
                foreach (string C in new[] { "dcd_comp_id", "dcd_obj_type", "dcd_obj_nature", "dcd_obj_short_nam", "dcd_obj_name", "dcd_obj_remarks", "dcd_obj_desc", "dcd_obj_help",
                    "dcd_obj_module", "dcd_obj_sql_text", "dcd_obj_def_by", "dcd_obj_mod_by", "dcd_rep_header", "dcd_com_header_text1", "dcd_header_text2", "dcd_com_header_text3",
                    "dcd_header_sub_text", "dcd_footer_sub_text" })
                    M[C] = F(C);
            // Both dates are read from dcd_obj_def_date and dcd_obj_mod_date; the column is
            // sql_defdate and sql_moddate for SQL, otherwise dcd_obj_def_date and
            // dcd_obj_mod_date.
            foreach (string C in new[] { "def", "mod" })
                M[Sql ? "sql_" + C + "date" : "dcd_obj_" + C + "_date"] = Db.ToDb(F("dcd_obj_" + C + "_date"), new ColumnInfo { Name = C + " date", DataType = "datetime" });
            Dictionary<string, object> X = new Dictionary<string, object> { [ExtnKey] = Id };
            // entity_selection1 to entity_selection5 are always written. user_parmN and its type
            // column (named user_parmN_typeN, for example user_parm2_type2) are written only when
            // user_parmN is not empty, so an update leaves earlier values of empty parameters in
            // place.
            for (int i = 1; i <= 5; i++)
            {
                X["entity_selection" + i] = Ent[i - 1];
                if (F("user_parm" + i) != "") { X["user_parm" + i] = F("user_parm" + i); X["user_parm" + i + "_type" + i] = F("user_parm" + i + "_type" + i); }
            }
            foreach (string C in new[] { "user_date", "user_info1", "user_info2", "user_info5", "user_info6" }) X[C] = F(C);
            // Both tables are written in one transaction, and nothing is committed if any
            // statement throws first.
            using (MySqlConnection Conn = await Db.Open(""))
            using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
            {
                foreach (var (Table, Values) in new[] { (Main, M), (Extn, X) })
                {
                    // Without Update the old row is deleted first, so columns not listed fall back
                    // to their defaults; with Update, the on duplicate key clause overwrites only
                    // the listed columns.
                    if (!Update) await Db.Execute(Conn, "delete from " + Db.Quote(Table) + " where " + Db.Quote(Table == Main ? Key : ExtnKey) + " = @id", Tx, "@id", Id);
                    string Cols = string.Join(", ", Values.Keys.Select(Db.Quote));
                    // Keys and values are enumerated in the same dictionary order, so @p0 is bound
                    // to the first key's value; the column list, the placeholders and the update
                    // list all share this numbering.
                    string Vals = string.Join(", ", Values.Keys.Select((k, i) => "@p" + i));
                    string Set = string.Join(", ", Values.Keys.Select((k, i) => Db.Quote(k) + " = @p" + i));
                    object[] P = Values.Values.SelectMany((v, i) => new object[] { "@p" + i, v }).ToArray();
                    await Db.Execute(Conn, "insert into " + Db.Quote(Table) + " (" + Cols + ") values (" + Vals + ") on duplicate key update " + Set, Tx, P);
                }
                await Tx.CommitAsync();
            }
            return Id;
        }
    }
}
