// Stand-in for the program's data server, iReckoner's common side: the endpoints with which the client
// keeps its rule files and master layouts that PayrollServer.cs (which holds the client's XML files
// in t_srv_xml_file) doesn't answer. common/saveGenericFile stores a rule file (Val.xml, Cond.xml ...,
// iReckoner's Current.SaveGenericFile) as Type 'Generic', which common/getGenericFile gives back;
// common/saveMasterTemplateXml stores a master's layout (Current.SaveMasterLayoutToXml) as Type 'Master'
// under the file name the client restores it by (Current.GetMasterRestoreLayoutFilePath), which
// common/getMasterLayoutTemplate gives back; common/restoredefaultLayoutTemplate drops a saved layout
// (Directory = its folder: Document, Master) so the default applies again; common/restoreLayoutTemplate
// also deletes the client's file kept here (Directory "Docs": an attachment; DocumentServer's folder);
// common/talvoVioVersion gives this server's version (the connectivity self-test, iReckoner's Test_iReckoner).
// common[1]/saleinvoice, saveReturn and purnvoice write the documents the API sync (iReckoner's ApiUpdate,
// for its own two clients only) uploads; common[1]/apiitemhit, apifront, apihit, Apisaleinvoice,
// ApisaleDetailinvoice, ApisaleReturn and Apipurnvoice answer its pulls from what the outside system
// offers, kept in the t_api_* tables (db/40_common.sql). All SQL takes parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using MySqlConnector;

namespace iReckoner.Server
{
    public class CommonServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public CommonServer()
        {
            Routes["common/savegenericfile"] = Q => Save(Q, "Generic", Q.Get("FileName"));
            Routes["common/savemastertemplatexml"] = Q => Save(Q, "Master", MasterFileName(Q));
            Routes["common/getmasterlayouttemplate"] = Q => Get(Q, "Master", MasterFileName(Q));
            Routes["common/restoredefaultlayouttemplate"] = Q => Delete(Q, false);
            Routes["common/restorelayouttemplate"] = Q => Delete(Q, true);
            Routes["common/talvovioversion"] = Q => Task.FromResult(Reply.Raw(typeof(CommonServer).Assembly.GetName().Version.ToString()));
            foreach (string Prefix in new[] { "common/", "common1/" })
            {
                foreach (string Name in new[] { "saleinvoice", "savereturn", "purnvoice" })
                    Routes[Prefix + Name] = SaveSynced;
                Routes[Prefix + "apiitemhit"] = Q => Offered(Q, "t_item_master", false, "select * from t_api_item_master order by ItemId");
                Routes[Prefix + "apifront"] = Q => Offered(Q, "t_party_master", false, "select * from t_api_party_master where PartyType = '1' order by PartyId");
                Routes[Prefix + "apihit"] = Q => Offered(Q, "t_party_master", false, "select * from t_api_party_master where PartyType = '2' order by PartyId");
                Routes[Prefix + "apisaleinvoice"] = Q => OfferedDocuments(Q, "Sales Invoice", false);
                Routes[Prefix + "apisaledetailinvoice"] = Q => OfferedDocuments(Q, "Sales Invoice", true);
                Routes[Prefix + "apisalereturn"] = Q => OfferedDocuments(Q, "Sales Return", false);
                Routes[Prefix + "apipurnvoice"] = Q => OfferedDocuments(Q, "Purchase Invoice", false);
            }
        }

        /// <summary>The sync's pull: the rows the outside system offers (its t_api_* tables) as one table
        /// named after the program's table the sync writes them to; the Entity column stays here. No
        /// document headers is the text the client's wrapper looks for.</summary>
        async Task<Reply> Offered(Req Q, string TableName, bool Headers, string Sql, params object[] Parameters)
        {
            List<Dictionary<string, object>> Rows;
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                Rows = await Db.Rows(Conn, Sql, null, Parameters);
            if (Rows.Count == 0 && Headers) return Reply.Raw("No data return by the api");
            JArray Table = new JArray(Rows.Select(R => new JObject(R.Where(C => C.Key != "Entity").Select(C => new JProperty(C.Key, C.Value)))));
            return Reply.Json(new JObject { [TableName] = Table });
        }

        /// <summary>Headers (or their detail rows) of one entity dated from start_date to End_date (MM/dd/yyyy).</summary>
        Task<Reply> OfferedDocuments(Req Q, string Entity, bool Detail)
        {
            DateTime From = SyncDate(Q.Get("start_date")), To = SyncDate(Q.Get("End_date")).AddDays(1);
            return Detail
                ? Offered(Q, "t_doc_detail", false, @"select d.* from t_api_doc_detail d join t_api_doc_header h on h.Entity = d.Entity and h.DocSlNo = d.DocNo
                                                 where d.Entity = @e and h.DocDate >= @f and h.DocDate < @t order by d.DocNo, d.ItemSeqNo", "@e", Entity, "@f", From, "@t", To)
                : Offered(Q, "t_doc_header", true, "select * from t_api_doc_header where Entity = @e and DocDate >= @f and DocDate < @t order by DocNo", "@e", Entity, "@f", From, "@t", To);
        }

        static DateTime SyncDate(string Text)
        {
            if (DateTime.TryParseExact(Text, new[] { "MM/dd/yyyy", "MM-dd-yyyy", "MM.dd.yyyy", "yyyy-MM-dd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime D)) return D;
            throw new ClientError(400, "'" + Text + "' is not a date (MM/dd/yyyy)");
        }

        /// <summary>The sync's upload (JSONDataset: t_doc_header and the other tables it checked): every
        /// row of every posted table is written in one transaction; "" is success to the client.</summary>
        async Task<Reply> SaveSynced(Req Q)
        {
            var Tables = Db.Tables(Q.BodyToken("JSONDataset"));
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
            {
                foreach (var Table in Tables)
                {
                    TableInfo T = await Db.RequireTable(Conn, Tx, Table.Key);
                    foreach (JObject Row in Table.Value.OfType<JObject>()) await Db.Upsert(Conn, Tx, T, Db.RowValues(T, Row));
                }
                await Tx.CommitAsync();
            }
            return Reply.Raw("");
        }

        static string MasterFileName(Req Q) => string.Format(
            string.Equals(Q.Get("LayoutType"), "Normal", StringComparison.OrdinalIgnoreCase) ? "iR_{0}_{1}_{2}.xml" : "iR_{0}_{1}_{2}_{3}.xml",
            Q.Get("Document"), Q.Get("CompanyId"), Q.Get("LayoutName"), Q.Get("LayoutType"));

        static string Profile(Req Q) => Q.Get("ProfileId", "pProfileId") is string P && P != "" ? P : Q.Get("ClientId") + "_Live";

        async Task<Reply> Get(Req Q, string Type, string FileName)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Raw(Db.Text(await Db.Scalar(Conn, "select Content from t_srv_xml_file where Type = @t and FileName = @f", null, "@t", Type, "@f", FileName)));
        }

        /// <summary>Drops the client's saved file (FileName in Directory): the stored layout, and with
        /// InFolder the client's file on this server (the folder dms/downloadExactFile serves).</summary>
        async Task<Reply> Delete(Req Q, bool InFolder)
        {
            string Client = Q.Get("ClientId"), Dir = Q.Get("Directory"), Name = Q.Get("FileName");
            foreach (string Part in new[] { Client, Dir, Name })
                if (Part == "" || Part.IndexOfAny(new[] { '/', '\\' }) >= 0 || Part.Contains("..")) throw new ClientError(400, "Bad client, folder or file name");
            int Dropped;
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                Dropped = await Db.Execute(Conn, "delete from t_srv_xml_file where Type = @t and FileName = @f", null, "@t", Dir, "@f", Name);
            string FilePath = Path.Combine(Path.GetFullPath(Program.Config["ClientFileFolder"] ?? Path.Combine(AppContext.BaseDirectory, "ClientFiles")), Client, Dir, Name);
            if (InFolder && File.Exists(FilePath)) { File.Delete(FilePath); Dropped++; }
            return Reply.Raw(Dropped > 0 ? "File deleted" : "File not found");
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        async Task<Reply> Save(Req Q, string Type, string FileName)
        {
            string Content = Q.Get("LayoutXml");
            if (FileName == "" || Content == "") throw new ClientError(400, "No file name or layout in the request");
            using (MySqlConnection Conn = await Db.Open(Q.Get("ProfileId", "pProfileId")))
                await Db.Execute(Conn, @"insert into t_srv_xml_file (Type, FileName, Content, ModifyDate) values (@t, @f, @c, now())
                                         on duplicate key update Content = @c, ModifyDate = now()", null, "@t", Type, "@f", FileName, "@c", Content);
            return Reply.Bool(true);
        }
    }
}
