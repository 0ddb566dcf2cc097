// Stand-in for the program's data server ("node service"): the endpoints that
// ReckonerReferences' NodeServiceWrapper calls, each doing its work on the profile's MariaDB database.
// Answers: a table {schema,data}, a DataSet [table,...], a string raw, a bool bare, an error
// as a non-2xx status with {"message":...}.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class DataServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);

        public DataServer()
        {
            Routes["common/executemultipleselectstatement"] = ExecuteSelect;
            Routes["common/executescalar"] = ExecuteScalar;
            Routes["common/executedmlquery"] = ExecuteDml;
            Routes["common/tableschemareader"] = TableSchemaReader;
            Routes["common/gettableschema"] = GetTableSchema;
            Routes["common/selectpassword"] = SelectPassword;
            Routes["common/executepassword"] = ExecutePassword;
            Routes["ncst/encryptpassword"] = Q => Password(Q, true);
            Routes["ncst/decryptpassword"] = Q => Password(Q, false);
            Routes["common/getmenujson"] = GetMenuJson;
            Routes["common/saveevent"] = SaveEvent;
            Routes["common/loginuser"] = LoginUser;
            Routes["common/getprequery"] = Q => PreQuery(Q, "text");
            Routes["common/getprequerydata"] = Q => PreQuery(Q, "data");
            Routes["common/getprequeryresult"] = Q => PreQuery(Q, "result");
            Routes["common/getquery"] = Q => PreQuery(Q, "query");
            Routes["master/showmasterdata"] = ShowMasterData;
            Routes["master/getgridmasterdata"] = GetGridMasterData;
            Routes["master/savemasterdefinitions"] = Q => SaveMaster(Q, "definitions");
            Routes["master/saveindependentmasters"] = Q => SaveMaster(Q, "independent");
            Routes["master/savegridmaster"] = SaveGridMaster;
            Routes["common/saveaccessiblemenuid"] = SaveAccessibleMenuId;
            Routes["document/savedocument"] = Q => SaveDocument(Q, new Dictionary<string, string> { ["Status"] = "0" });
            Routes["document/savesaldocument"] = Q => SaveDocument(Q, new Dictionary<string, string>
            {
                ["CompanyId"] = Q.Get("CompanyId"), ["UnitId"] = Q.Get("UnitId"), ["DocId"] = Q.Get("DocumentId"), ["DocType"] = Q.Get("DocumentType"),
                ["DocSlNo"] = Q.Get("DocSlNo"), ["DocDate"] = Q.Get("DocumentDate"), ["CreatedBy"] = Q.Get("ReckonerUserid")
            });
            Routes["document/savehrm"] = Q => SaveDocument(Q, new Dictionary<string, string> { ["CreatedBy"] = Q.Get("loginId") }, true);
            Routes["document/submitdocument"] = SubmitDocument;
            Routes["document/sumbitvoucher"] = Q => DocumentDml(Q, "sumbitvoucher", "Voucher Posted Successfully");
            Routes["document/authorizedocument"] = AuthorizeDocument;
            Routes["document/getdocumentinfo"] = Q => DocumentTables(Q, "getDocumentInfo", true);
            Routes["document/getdocumentdetail"] = Q => DocumentTables(Q, "getDocumentDetail", true);
            Routes["document/getentrydata"] = Q => DocumentTables(Q, "GetEntryData", false);
            Routes["document/getstock"] = GetStock;
            Routes["report/getreportconfig"] = GetReportConfig;
            Routes["report/getreportfilters"] = GetReportFilters;
            Routes["report/getfilterdata"] = GetFilterData;
            Routes["report/executereportzipfile"] = Q => ExecuteReport(Q, "zip");
            Routes["report/executereportreturnsize"] = Q => ExecuteReport(Q, "size");
            Routes["report/executereport"] = Q => ExecuteReport(Q, "tables");
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        static string Profile(Req Q) => Q.Get("ProfileId", "pProfileId");

        /// <summary>SQL text from the body: ReckonerReferences sends "qry", PrintToolCore's copy "StrSql".</summary>
        static string Sql(Req Q)
        {
            string S = Q.Get("qry", "StrSql");
            if (S.Trim() == "") throw new ClientError(400, "No query in the request");
            return Dialect.ToMariaDb(S);
        }

        // ------------------------------------------------------------------ common/ queries

        async Task<Reply> ExecuteSelect(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(await Db.QueryTables(Conn, Sql(Q)));
        }

        async Task<Reply> ExecuteScalar(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Raw(Db.Text(await Db.Scalar(Conn, Sql(Q))));
        }

        async Task<Reply> ExecuteDml(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
            {
                await Db.Execute(Conn, Sql(Q), Tx);
                await Tx.CommitAsync();
            }
            return Reply.Bool(true);
        }

        /// <summary>The columns of a query's result (ColumnName first, DataTypeName, AllowDBNull as
        /// "True"/"False" ...). "desc t" (what the code sends for mysql) reads the columns of t.</summary>
        async Task<Reply> TableSchemaReader(Req Q)
        {
            string S = Sql(Q);
            Match M = Regex.Match(S, @"^\s*(desc|describe)\s+([`\w.]+)\s*;?\s*$", RegexOptions.IgnoreCase);
            if (M.Success) S = "select * from " + M.Groups[2].Value + " where 1=2";
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            using (MySqlCommand Cmd = Db.Command(Conn, S))
            using (MySqlDataReader R = await Cmd.ExecuteReaderAsync(System.Data.CommandBehavior.SchemaOnly))
            {
                string[] Names = { "ColumnName", "ColumnOrdinal", "ColumnSize", "NumericPrecision", "NumericScale", "DataTypeName", "AllowDBNull", "IsKey", "IsAutoIncrement", "BaseTableName" };
                JArray Data = new JArray();
                foreach (var C in R.GetColumnSchema())
                    Data.Add(new JObject
                    {
                        ["ColumnName"] = C.ColumnName, ["ColumnOrdinal"] = C.ColumnOrdinal, ["ColumnSize"] = C.ColumnSize,
                        ["NumericPrecision"] = C.NumericPrecision, ["NumericScale"] = C.NumericScale, ["DataTypeName"] = C.DataTypeName,
                        ["AllowDBNull"] = C.AllowDBNull == false ? "False" : "True", ["IsKey"] = C.IsKey == true ? "True" : "False",
                        ["IsAutoIncrement"] = C.IsAutoIncrement == true ? "True" : "False", ["BaseTableName"] = C.BaseTableName
                    });
                JArray Schema = new JArray(Names.Select(N => new JObject { ["name"] = N, ["type"] = N == "ColumnOrdinal" || N == "ColumnSize" || N == "NumericPrecision" || N == "NumericScale" ? "Int" : "VarChar" }));
                return Reply.Json(new JObject { ["schema"] = Schema, ["data"] = Data });
            }
        }

        /// <summary>Empty tables with the columns of the named tables (Path: one name or a comma
        /// list), each named after its table: the client clones them to build rows to save.</summary>
        async Task<Reply> GetTableSchema(Req Q)
        {
            string[] Names = Q.Get("Path", "Tables").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(N => N.Trim()).ToArray();
            if (Names.Length == 0) throw new ClientError(400, "No table name in Path");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                List<string> Found = new List<string>();
                foreach (string N in Names) Found.Add((await Db.RequireTable(Conn, null, N)).Name);
                string S = string.Join(";", Found.Select(N => "select * from " + Db.Quote(N) + " where 1=2"));
                return Reply.Json(await Db.QueryTables(Conn, S, Found));
            }
        }

        /// <summary>A select of the sign-in tables: its first value, or "invalid" when nothing matches.</summary>
        async Task<Reply> SelectPassword(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Rows = await Db.Rows(Conn, Q.Get("update", "qry"));
                return Reply.Raw(Rows.Count == 0 ? "invalid" : Db.Text(Rows[0].Values.FirstOrDefault()));
            }
        }

        async Task<Reply> ExecutePassword(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Raw(Convert.ToString(await Db.Execute(Conn, Q.Get("update", "qry"))));
        }

        /// <summary>Passwords kept in t_user_master are AES-encrypted by MariaDB with the server's key,
        /// written as hex (the client puts the value in the query string unescaped).</summary>
        async Task<Reply> Password(Req Q, bool Encrypt)
        {
            string Key = Program.Config["PasswordKey"] ?? "iReckoner";
            using (MySqlConnection Conn = await Db.Open(""))
            {
                object V = Encrypt
                    ? await Db.Scalar(Conn, "select hex(aes_encrypt(@p, @k))", null, "@p", Q.Get("password"), "@k", Key)
                    : await Db.Scalar(Conn, "select cast(aes_decrypt(unhex(@p), @k) as char)", null, "@p", Q.Get("password"), "@k", Key);
                if (V == null) throw new ClientError(400, "Not an encrypted password");
                return Reply.Raw(Db.Text(V));
            }
        }

        // ------------------------------------------------------------------ start: menu, user

        /// <summary>The menu as MenuPane reads it (iReckoner's MDIControls/MenuPane.cs), from t_menu and
        /// t_menu_role: modules [{Id, Name, Roles, Groups:[group]}]; a group {Id, Name, Roles,
        /// Groups:[group] when it has sub-groups, Menues:[item]}; an item {Id, Name, DocId, Target, Roles};
        /// Roles [{Id, Access}].</summary>
        async Task<Reply> GetMenuJson(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Menus = await Db.Rows(Conn, "select MenuId, ParentId, Name, DocId, Target from t_menu where coalesce(Active, 'Y') = 'Y' order by SeqNo, MenuId");
                var Roles = await Db.Rows(Conn, "select MenuId, RoleId, Access from t_menu_role order by MenuId, RoleId");
                ILookup<string, Dictionary<string, object>> Children = Menus.ToLookup(M => Db.Text(M["ParentId"]));
                ILookup<string, Dictionary<string, object>> RoleOf = Roles.ToLookup(R => Db.Text(R["MenuId"]));
                JArray RolesJson(string Id) => new JArray(RoleOf[Id].Select(R => new JObject { ["Id"] = Db.Text(R["RoleId"]), ["Access"] = Db.Text(R["Access"]) }));
                JObject Node(Dictionary<string, object> M, int Level)
                {
                    string Id = Db.Text(M["MenuId"]);
                    JObject O = new JObject { ["Id"] = Id, ["Name"] = Db.Text(M["Name"]) };
                    var Kids = Children[Id].ToList();
                    if (Level == 0)
                    {
                        O["Roles"] = RolesJson(Id);
                        O["Groups"] = new JArray(Kids.Select(K => Node(K, 1)));
                        return O;
                    }
                    if (Kids.Count == 0 && Level > 1)
                    {
                        O["DocId"] = Db.Text(M["DocId"]);
                        O["Target"] = Db.Text(M["Target"]);
                        O["Roles"] = RolesJson(Id);
                        return O;
                    }
                    O["Roles"] = RolesJson(Id);
                    var SubGroups = Kids.Where(K => Children[Db.Text(K["MenuId"])].Any()).ToList();
                    if (SubGroups.Count > 0) O["Groups"] = new JArray(SubGroups.Select(K => Node(K, Level + 1)));
                    O["Menues"] = new JArray(Kids.Where(K => !Children[Db.Text(K["MenuId"])].Any()).Select(K => Node(K, Level + 1)));
                    return O;
                }
                return Reply.Json(new JArray(Children[""].Select(M => Node(M, 0))));
            }
        }

        /// <summary>The signed-in user's session data, kept by the program as Current.userData:
        /// Tables[0] User (UserId, LoginId, UserName, RoleId, RoleType, EmployeeId, UnitId, EmailId, UserGroupId),
        /// Tables[1] Unit (UnitId, UnitName, ShortName: Current.UnitIdData, the unit picker),
        /// Tables[2] Company (CompId, CompanyName, BaseCurrencyId, BaseCurrSymbol, FinYear, FinYearFrom, FinYearTo: the
        ///   financial year holding today, else the latest active one),
        /// Tables[3] Year (YearId, YearName, YearFrom, YearTo: the active financial years),
        /// Tables[4] ProcessType (DocId, ProcessDesc, ProcessName, ProcessArea, Unit, Id, Name, GeneralTerms),
        /// Tables[5] MenuAccess (FunctionId: menus shown disabled, t_user_grant rows of type 'Menu'),
        /// Tables[6] Warehouse (WarehouseId, WarehouseName, ItemType: the warehouses a document starts with).</summary>
        async Task<Reply> LoginUser(Req Q)
        {
            string LoginId = Q.Get("LoginId");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var User = await Db.Rows(Conn, "select UserId from t_user_master where LoginId = @l and coalesce(Active, 'Y') = 'Y'", null, "@l", LoginId);
                if (User.Count == 0) throw new ClientError(404, "User " + LoginId + " is not defined in profile " + Profile(Q));
                string Sql = @"select UserId, LoginId, UserName, RoleId, RoleType, EmployeeId, UnitId, EmailId, UserGroupId from t_user_master where UserId = @u;
                    select UnitId, UnitName, ShortName from t_unit_master where coalesce(Active, 'Y') = 'Y' order by UnitId;
                    select c.CompanyId CompId, c.CompanyName, cast(c.BaseCurrencyId as char) BaseCurrencyId, cu.CurrencySymbol BaseCurrSymbol, cast(y.YearId as char) FinYear, y.YearFrom FinYearFrom, y.YearTo FinYearTo
                      from t_company_master c
                      left join t_currency_master cu on cu.CurrencyId = c.BaseCurrencyId
                      left join t_year_master y on y.YearId = (select YearId from t_year_master where coalesce(Active, 'Y') = 'Y'
                                                               order by (curdate() between YearFrom and YearTo) desc, YearFrom desc limit 1)
                      where c.CompanyId = '00000001';
                    select YearId, YearName, YearFrom, YearTo from t_year_master where coalesce(Active, 'Y') = 'Y' order by YearFrom desc;
                    select DocId, ProcessDesc, ProcessName, ProcessArea, Unit, Id, Name, GeneralTerms from t_process_type where coalesce(Active, 'Y') = 'Y' order by SeqNo, Id;
                    select distinct FunctionId from t_user_grant where UserId = @u and FunctionType = 'Menu';
                    select WarehouseId, WarehouseName, ItemType from t_warehouse_master where coalesce(Active, 'Y') = 'Y' order by WarehouseId;";
                return Reply.Json(await Db.QueryTables(Conn, Sql, new[] { "User", "Unit", "Company", "Year", "ProcessType", "MenuAccess", "Warehouse" }, null, "@u", User[0]["UserId"]));
            }
        }

        /// <summary>A menu click (ReckonerReferences' Current.SaveUserLog) into t_user_log. The client posts a DataRow,
        /// which Newtonsoft writes with its Table: the row is the first row of "Table".</summary>
        async Task<Reply> SaveEvent(Req Q)
        {
            JToken Data = Q.BodyToken("data");
            JObject Row = Data is JObject O && O["Table"] is JArray T && T.Count > 0 ? T[0] as JObject : Data as JObject;
            if (Row == null) throw new ClientError(400, "No event data");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                TableInfo Log = await Db.RequireTable(Conn, null, "t_user_log");
                await Db.Insert(Conn, null, Log, Db.RowValues(Log, Row));
            }
            return Reply.Raw("");
        }

        // ------------------------------------------------------------------ pre-queries

        /// <summary>Fills the P_ placeholders of a pre-query the way the client does (iReckoner's Current.GetPreQuery):
        /// an empty value turns "=P_X" into " like '%%'", any other is put in as a quoted literal.</summary>
        static string FillPlaceholders(string Query, Req Q, bool WithDocId)
        {
            var Map = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("P_COMPID", Q.Get("CompanyId", "CompId")),
                new KeyValuePair<string, string>("P_DOCID", WithDocId ? Q.Get("DocId") : ""),
                new KeyValuePair<string, string>("P_UNITID", Q.Get("UnitId")),
                new KeyValuePair<string, string>("P_DOCTYPE", Q.Get("DocType")),
                new KeyValuePair<string, string>("P_PARTYID", Q.Get("PartyId")),
                new KeyValuePair<string, string>("P_DOCSLNO", Q.Get("DocSlNo", "DocNo")),
                new KeyValuePair<string, string>("P_GODOWN", Q.Get("GodownCd")),
                new KeyValuePair<string, string>("P_USERID", Q.Get("UserId"))
            };
            foreach (var P in Map)
            {
                if (P.Value.Trim() == "") Query = Query.Replace("=" + P.Key, " like '%%'");
                else Query = Query.Replace(P.Key, "'" + P.Value.Replace("\\", "\\\\").Replace("'", "''") + "'");
            }
            return Query;
        }

        /// <summary>The pre-query of a control, from t_pre_query (QueryType 0 = DOCUMENT keyed by DocId,
        /// 1 = MASTER keyed by entity name, "*" for none): getPreQuery answers its text, getQuery the text
        /// with placeholders filled, getPreQueryResult its table, getPreQueryData its table, or all of
        /// its tables when it holds several statements (GetMultiPreQueryData). A control with none
        /// defined gets an empty text or an empty table.</summary>
        async Task<Reply> PreQuery(Req Q, string Answer)
        {
            int Type = int.TryParse(Q.Get("Type"), out int T) ? T : 0;
            string DocId = Q.Get("DocId");
            string Control = Q.Get("ControlName");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                object Query = await Db.Scalar(Conn, @"select Query from t_pre_query where QueryType = @t and ControlName = @c and DocId in (@d, '*')
                                                       order by DocId = @d desc limit 1", null, "@t", Type, "@c", Control, "@d", DocId == "" && Type == 1 ? "*" : DocId);
                if (Answer == "text") return Reply.Raw(Db.Text(Query));
                if (Query == null) return Answer == "query" ? Reply.Raw("") : Reply.Json(new JObject { ["schema"] = new JArray(), ["data"] = new JArray() });
                string Sql = FillPlaceholders(Db.Text(Query), Q, Type == 0);
                if (Answer == "query") return Reply.Raw(Sql);
                if (Answer == "result") return Reply.Json(await Db.QueryTable(Conn, Sql));
                string Tables = await Db.QueryTables(Conn, Sql);
                JArray All = JArray.Parse(Tables);
                if (All.Count == 1) return Reply.Json(All[0]);
                return Reply.Json(Tables);
            }
        }

        // ------------------------------------------------------------------ masters

        /// <summary>An entity of t_srv_entity: EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey.</summary>
        static async Task<Dictionary<string, object>> Entity(MySqlConnection Conn, string Name, bool Required)
        {
            var Rows = await Db.Rows(Conn, "select * from t_srv_entity where EntityName = @e", null, "@e", Name);
            if (Rows.Count == 0 && Required) throw new ClientError(404, "Entity " + Name + " is not defined on the server");
            return Rows.Count == 0 ? null : Rows[0];
        }

        async Task<Reply> ShowMasterData(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var E = await Entity(Conn, Q.Get("EntityName"), true);
                string Sql = Db.Text(E["BrowseQuery"]);
                if (Sql == "") Sql = "select * from " + Db.Quote((await Db.RequireTable(Conn, null, Db.Text(E["TableName"]))).Name);
                return Reply.Json(await Db.QueryTable(Conn, Sql, null, "@EntityCode", ""));
            }
        }

        async Task<Reply> GetGridMasterData(Req Q)
        {
            string Code = Q.Get("EntityCode");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var E = await Entity(Conn, Q.Get("EntityName"), true);
                string Sql = Db.Text(E["BrowseQuery"]);
                if (Sql == "")
                {
                    TableInfo T = await Db.RequireTable(Conn, null, Db.Text(E["TableName"]));
                    Sql = "select * from " + Db.Quote(T.Name);
                    if (Code != "" && Db.Text(E["ParentColumn"]) != "") Sql += " where " + Db.Quote(Db.Text(E["ParentColumn"])) + " = @EntityCode";
                }
                return Reply.Json(await Db.QueryTable(Conn, Sql, null, "@EntityCode", Code));
            }
        }

        /// <summary>Writes every table of the DataSet in order (insert, or update of an existing key; an
        /// empty key gets a new value; rows of later tables get the keys of earlier ones they point at; rows
        /// whose Parent column is empty share the value the table's first row got; a later table keyed by the
        /// Parent column holds all the rows of the first table's record: the stored ones it leaves out are deleted; a later
        /// table's empty one-column key takes the first record's Parent value).</summary>
        static async Task<List<Db.Saved>> SaveTables(MySqlConnection Conn, MySqlTransaction Tx, JToken DataSet, string Parent = "")
        {
            List<Db.Saved> Done = new List<Db.Saved>();
            foreach (var Table in Db.Tables(DataSet))
            {
                Db.Saved S = new Db.Saved { Table = await Db.RequireTable(Conn, Tx, Table.Key) };
                if (Done.Count > 0 && Done[0].Rows.Count > 0 && S.Table.Keys.Contains(S.Table.Column(Parent)) && Done[0].Rows[0].TryGetValue(Parent, out object Of))
                    await Db.Execute(Conn, "delete from " + Db.Quote(S.Table.Name) + " where " + Db.Quote(S.Table.Column(Parent).Name) + " = @p", Tx, "@p", Of);
                foreach (JObject Row in Table.Value.OfType<JObject>())
                {
                    var Values = Db.RowValues(S.Table, Row);
                    Db.Link(S.Table, Values, Done);
                    if (S.Rows.Count > 0 && Values.TryGetValue(Parent, out object P) && Db.Text(P) == "") Values[Parent] = S.Rows[0][Parent];
                    // A new parent's key is new in the whole table, not only among rows sharing the first row's other key values.
                    else if (S.Rows.Count == 0 && S.Table.Keys.Count > 1 && S.Table.Keys.Contains(S.Table.Column(Parent)) && Values.TryGetValue(Parent, out P) && Db.Text(P) == "")
                        Values[Parent] = await Db.NextKey(Conn, Tx, S.Table, S.Table.Column(Parent), new Dictionary<string, object>());
                    // A later table keyed by one column, posted empty, keeps its row under the first record's Parent value (an
                    // employee's party row of addresses is under the EmployeeId, where the employee view looks for it).
                    else if (Done.Count > 0 && Done[0].Rows.Count > 0 && S.Table.Keys.Count == 1 && (!Values.TryGetValue(S.Table.Keys[0].Name, out P) || Db.Text(P) == "")
                        && Done[0].Rows[0].TryGetValue(Parent, out object Own)) Values[S.Table.Keys[0].Name] = Own;
                    S.Rows.Add(await Db.Upsert(Conn, Tx, S.Table, Values));
                }
                Done.Add(S);
            }
            // An earlier row that posted empty the single key of a later table gets it (an employee's PartyId: the party row of its addresses).
            foreach (Db.Saved S in Done.Where(S => S.Rows.Count > 0))
                foreach (Db.Saved L in Done.Skip(Done.IndexOf(S) + 1).Where(L => L.Rows.Count > 0 && L.Table.Keys.Count == 1))
                    if (S.Rows[0].TryGetValue(L.Table.Keys[0].Name, out object V) && Db.Text(V) == "")
                    {
                        S.Rows[0][L.Table.Keys[0].Name] = L.Rows[0][L.Table.Keys[0].Name];
                        await Db.Upsert(Conn, Tx, S.Table, S.Rows[0]);
                    }
            return Done;
        }

        /// <summary>saveMasterDefinitions answers the key of the (first) saved record, "" when nothing
        /// was saved. saveIndependentMasters answers it too when the entity says ReturnKey 'Y' or, for an
        /// entity not defined, when the first table has a one-column key; otherwise "" (= saved).</summary>
        async Task<Reply> SaveMaster(Req Q, string Kind)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var E = await Entity(Conn, Q.Get("EntityName"), false);
                List<Db.Saved> Done;
                using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
                {
                    Done = await SaveTables(Conn, Tx, Q.BodyToken("jsondatatable"), E != null ? Db.Text(E["ParentColumn"]) : "");
                    await Tx.CommitAsync();
                }
                Db.Saved First = Done.FirstOrDefault(S => S.Rows.Count > 0);
                if (First == null) return Reply.Raw("");
                bool ReturnKey = Kind == "definitions" || (E != null ? Db.Text(E["ReturnKey"]) == "Y" : First.Table.Keys.Count == 1);
                if (!ReturnKey) return Reply.Raw("");
                string KeyName = E != null && Db.Text(E["KeyColumn"]) != "" ? Db.Text(E["KeyColumn"]) : First.Table.Keys.Select(K => K.Name).FirstOrDefault();
                return Reply.Raw(KeyName != null && First.Rows[0].TryGetValue(KeyName, out object V) ? Db.Text(V) : "");
            }
        }

        /// <summary>A grid master: the rows of one parent (EntityId) replace the stored ones: the rows
        /// whose parent column holds EntityId are deleted and the posted ones inserted. With Type=True
        /// (update) or no EntityId the rows are written one by one (update or insert). Answers "" when saved.
        /// The parent column is ParentColumn of the entity, else the key column holding EntityId in every row.</summary>
        async Task<Reply> SaveGridMaster(Req Q)
        {
            string EntityId = Q.Get("EntityId");
            bool Update = string.Equals(Q.Get("Type"), "True", StringComparison.OrdinalIgnoreCase);
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var E = await Entity(Conn, Q.Get("EntityName"), false);
                using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
                {
                    foreach (var Table in Db.Tables(Q.BodyToken("jsondatatable")))
                    {
                        TableInfo T = await Db.RequireTable(Conn, Tx, Table.Key);
                        List<JObject> Rows = Table.Value.OfType<JObject>().ToList();
                        string Parent = null;
                        if (E != null && Db.Text(E["ParentColumn"]) != "" && T.Column(Db.Text(E["ParentColumn"])) != null) Parent = T.Column(Db.Text(E["ParentColumn"])).Name;
                        else if (EntityId != "" && Rows.Count > 0)
                            Parent = T.Keys.Concat(T.Columns).Select(C => C.Name).FirstOrDefault(C => Rows.All(R => Convert.ToString(R.GetValue(C, StringComparison.OrdinalIgnoreCase)) == EntityId));
                        if (!Update && EntityId != "" && Parent != null)
                        {
                            await Db.Execute(Conn, "delete from " + Db.Quote(T.Name) + " where " + Db.Quote(Parent) + " = @p", Tx, "@p", EntityId);
                            foreach (JObject Row in Rows)
                            {
                                var Values = Db.RowValues(T, Row);
                                if (!Values.TryGetValue(Parent, out object V) || V is DBNull) Values[Parent] = Db.ToDb(EntityId, T.Column(Parent));
                                await Db.Upsert(Conn, Tx, T, Values);
                            }
                        }
                        else
                            foreach (JObject Row in Rows) await Db.Upsert(Conn, Tx, T, Db.RowValues(T, Row));
                    }
                    await Tx.CommitAsync();
                }
                return Reply.Raw("");
            }
        }

        /// <summary>Menu Access: the posted table holds every menu a user is denied (t_user_grant rows of
        /// FunctionType 'Menu'); it replaces the stored ones.</summary>
        async Task<Reply> SaveAccessibleMenuId(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
            {
                TableInfo T = await Db.RequireTable(Conn, Tx, "t_user_grant");
                await Db.Execute(Conn, "delete from t_user_grant where FunctionType = 'Menu'", Tx);
                foreach (JObject Row in Q.BodyToken("accessibleMenuId").OfType<JObject>()) await Db.Upsert(Conn, Tx, T, Db.RowValues(T, Row));
                await Tx.CommitAsync();
            }
            return Reply.Bool(true);
        }

        // ------------------------------------------------------------------ documents

        /// <summary>Every request key as an SQL parameter (@DocId, @UnitId ...); DocumentId,
        /// DocumentType, DocumentNo and the p-prefixed keys of GetEntryData also as @DocId, @DocType, @DocNo ...</summary>
        static object[] Parameters(Req Q)
        {
            Dictionary<string, object> P = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            void Add(string K, string V) { if (Regex.IsMatch(K, @"^\w+$") && !P.ContainsKey("@" + K)) P["@" + K] = V; }
            foreach (var K in Q.Query) Add(K.Key, K.Value);
            foreach (var K in Q.Form) Add(K.Key, K.Value);
            foreach (var K in Q.Body.Properties()) if (K.Value.Type != JTokenType.Object && K.Value.Type != JTokenType.Array) Add(K.Name, Convert.ToString(((JValue)K.Value).Value, CultureInfo.InvariantCulture));
            foreach (var K in P.Keys.ToList())
            {
                string Name = K.Substring(1);
                if (Regex.IsMatch(Name, "^p[A-Z]")) Add(Name.Substring(1), (string)P[K]);
            }
            Add("DocId", Q.Get("DocumentId", "DocId", "pDocId"));
            Add("DocType", Q.Get("DocumentType", "DocType", "pDocType"));
            Add("DocNo", Q.Get("DocumentNo", "DocNo", "pDocNo"));
            foreach (string K in new[] { "CompanyId", "UnitId", "UserId", "Status", "Action", "StageId", "StageSeqNo", "Message", "FileName", "ItemIds", "EndDate", "withWarehouse" }) Add(K, "");
            return P.SelectMany(Kv => new object[] { Kv.Key, Kv.Value }).ToArray();
        }

        /// <summary>Queries of t_srv_doc_query for an endpoint and document (DocId '*' = any document).</summary>
        static async Task<List<Dictionary<string, object>>> DocQueries(MySqlConnection Conn, string Endpoint, string DocId)
        {
            var Rows = await Db.Rows(Conn, "select DocId, TableName, Query from t_srv_doc_query where Endpoint = @e and DocId in (@d, '*') order by DocId = '*', SeqNo", null, "@e", Endpoint, "@d", DocId);
            string Own = Rows.Select(R => Db.Text(R["DocId"])).FirstOrDefault();
            return Rows.Where(R => Db.Text(R["DocId"]) == Own).ToList();
        }

        /// <summary>The tables of a document: the queries configured for the endpoint, else its header
        /// and detail (t_doc_header, t_doc_detail) by DocId, DocType, DocNo (DocNo -1: empty tables to fill).</summary>
        async Task<Reply> DocumentTables(Req Q, string Endpoint, bool DefaultTables)
        {
            object[] P = Parameters(Q);
            string DocId = Q.Get("DocumentId", "pDocId", "DocId");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Queries = await DocQueries(Conn, Endpoint, DocId);
                if (Queries.Count == 0)
                {
                    if (!DefaultTables) throw new ClientError(404, Endpoint + " of document " + DocId + " is not defined on the server");
                    return Reply.Json(await Db.QueryTables(Conn, "select * from t_doc_header where DocId = @DocId and DocType = @DocType and DocNo = @DocNo; select * from t_doc_detail where DocId = @DocId and DocType = @DocType and DocNo = @DocNo",
                        new[] { "t_doc_header", "t_doc_detail" }, null, P));
                }
                JArray All = new JArray();
                foreach (var D in Queries)
                {
                    string Name = Db.Text(D["TableName"]);
                    JArray Part = JArray.Parse(await Db.QueryTables(Conn, Db.Text(D["Query"]), null, null, P));
                    foreach (JObject T in Part) { if (Name != "") T.AddFirst(new JProperty("tableName", Part.Count == 1 ? Name : Name + (All.Count + 1))); All.Add(T); }
                }
                return Reply.Json(All);
            }
        }

        async Task<Reply> GetStock(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Queries = await DocQueries(Conn, "getStock", "*");
                if (Queries.Count == 0) throw new ClientError(404, "getStock is not defined on the server");
                return Reply.Json(await Db.QueryTable(Conn, Db.Text(Queries[0]["Query"]), null, Parameters(Q)));
            }
        }

        /// <summary>Approves or rejects a stage (the statements configured for authorizeDocument): only a pending stage (0) of a
        /// document waiting for approval (3), the one the view offers it on; else an error, which the view shows.</summary>
        async Task<Reply> AuthorizeDocument(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                if (await Db.Scalar(Conn, @"select 1 from t_doc_header h join t_doc_auths_trans a on a.DocId = h.DocId and a.DocType = h.DocType and a.DocNo = h.DocNo
                    where h.DocId = @DocId and h.DocType = @DocType and h.DocNo = @DocNo and h.Status = '3' and a.StageId = @StageId and (@StageSeqNo = '' or a.SeqNo = @StageSeqNo) and a.StageStatus = '0'", null, Parameters(Q)) == null)
                    throw new ClientError(409, "This stage of the document is not waiting for approval");
            await DocumentDml(Q, "authorizeDocument", "");
            return Reply.Bool(true);
        }

        /// <summary>Runs the statements configured for the endpoint and document in one transaction.</summary>
        async Task<Reply> DocumentDml(Req Q, string Endpoint, string Answer)
        {
            string DocId = Q.Get("DocId", "DocumentId");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Queries = await DocQueries(Conn, Endpoint, DocId);
                if (Queries.Count == 0) throw new ClientError(404, Endpoint + " of document " + DocId + " is not defined on the server");
                using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
                {
                    foreach (var D in Queries) await Db.Execute(Conn, Db.Text(D["Query"]), Tx, Parameters(Q));
                    await Tx.CommitAsync();
                }
            }
            return Reply.Raw(Answer);
        }

        /// <summary>Posts (Action P: Status 1) or rejects (Action R: Status 2) a document, or sets the
        /// Status given; statements configured for submitdocument run instead when there are any.
        /// A Post of a document already posted (1), waiting for approval (3, with a stage pending) or closed (4) changes nothing and answers so;
        /// one saved pending with no stage (a salary revision, Status 3) is posted.</summary>
        async Task<Reply> SubmitDocument(Req Q)
        {
            string Action = Q.Get("Action").ToUpperInvariant();
            string Status = Q.Get("Status");
            bool Post = Status == "" && Action == "P";
            if (Status == "") Status = Action == "P" ? "1" : Action == "R" ? "2" : "";
            if (Status == "") throw new ClientError(400, "Unknown action " + Action);
            string Answer = Action == "R" ? "Document Rejected Successfully" : "Document Posted Successfully";
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                // The document's Status, 3 only while one of its stages is pending.
                string Now = Post ? Db.Text(await Db.Scalar(Conn, @"select case when h.Status = '3' and not exists (select 1 from t_doc_auths_trans a
                    where a.DocId = h.DocId and a.DocType = h.DocType and a.DocNo = h.DocNo and a.StageStatus = '0') then '' else h.Status end
                    from t_doc_header h where h.DocId = @d and h.DocType = @t and h.DocNo = @n and (@u = '' or h.UnitId = @u)", null,
                    "@d", Q.Get("DocId"), "@t", Q.Get("DocType"), "@n", Q.Get("DocNo"), "@u", Q.Get("UnitId"))) : "";
                if (Now == "1" || Now == "4") return Reply.Raw("Document Already Posted");
                if (Now == "3") return Reply.Raw("Document Already Sent for Approval");
                if ((await DocQueries(Conn, "submitdocument", Q.Get("DocId"))).Count > 0) return await DocumentDml(Q, "submitdocument", Answer);
                int N = await Db.Execute(Conn, "update t_doc_header set Status = @s where DocId = @d and DocType = @t and DocNo = @n and (@u = '' or UnitId = @u)", null,
                    "@s", Status, "@d", Q.Get("DocId"), "@t", Q.Get("DocType"), "@n", Q.Get("DocNo"), "@u", Q.Get("UnitId"));
                if (N == 0) throw new ClientError(404, "Document " + Q.Get("DocId") + "/" + Q.Get("DocType") + "/" + Q.Get("DocNo") + " not found");
                return Reply.Raw(Answer);
            }
        }

        /// <summary>The numbers of a new document (the server's one numbering of t_doc_header): DocNo one above every
        /// document's, since the client finds a document by its DocNo alone, and DocSlNo, the number the user sees, one
        /// above the numeric DocSlNo of its DocId and DocType. SQL that writes a document (sumbitvoucher, db/40_common.sql)
        /// numbers it the same way.</summary>
        internal static async Task<(long DocNo, string DocSlNo)> NewDocNumbers(MySqlConnection Conn, MySqlTransaction Tx, object DocId, object DocType)
        {
            long No = Convert.ToInt64(await Db.Scalar(Conn, "select coalesce(max(DocNo), 0) + 1 from t_doc_header for update", Tx));
            object SlNo = await Db.Scalar(Conn, "select coalesce(max(cast(DocSlNo as unsigned)), 0) + 1 from t_doc_header where DocId = @d and DocType = @t and DocSlNo regexp '^[0-9]+$' for update", Tx, "@d", DocId, "@t", DocType);
            return (No, Convert.ToString(SlNo));
        }

        /// <summary>Saves a document DataSet: HEADER and DETAIL (or other aliases of t_srv_doc_table) name
        /// their tables, other tables go to the table of their own name. The header gets new numbers when
        /// it has no DocNo (NewDocNumbers; DocSlNo only when empty); the other tables
        /// take DocId, DocType, DocNo, UnitId from the header and replace that document's stored rows.
        /// A new document (DocumentAction 1) always gets the next DocNo, whatever number its rows carry (and, when
        /// its header carries one, the Status of a new save);
        /// rows of another document (DocId not the header's) keep theirs and get PredVchNo = the header's DocNo.
        /// A new leave or attendance (SlNoIsDocNo, SaveHRM) gets DocSlNo = DocNo, the number its entry writes back on a modify.
        /// Answers "DocNo@DocSlNo".</summary>
        async Task<Reply> SaveDocument(Req Q, Dictionary<string, string> HeaderDefaults, bool SlNoIsDocNo = false)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            using (MySqlTransaction Tx = await Conn.BeginTransactionAsync())
            {
                var Aliases = (await Db.Rows(Conn, "select Alias, TableName from t_srv_doc_table", Tx)).ToDictionary(R => Db.Text(R["Alias"]), R => Db.Text(R["TableName"]), StringComparer.OrdinalIgnoreCase);
                var Tables = Db.Tables(Q.BodyToken("jsondatatable"));
                List<Db.Saved> Done = new List<Db.Saved>();
                Dictionary<string, object> Header = null;
                string[] DocKeys = { "DocId", "DocType", "DocNo", "UnitId" };
                bool New = Q.Get("DocumentAction") == "1";
                int HeaderIndex = Tables.FindIndex(T => (Aliases.TryGetValue(T.Key, out string N) ? N : T.Key).Equals("t_doc_header", StringComparison.OrdinalIgnoreCase));
                if (HeaderIndex < 0) HeaderIndex = 0;
                foreach (int i in new[] { HeaderIndex }.Concat(Enumerable.Range(0, Tables.Count).Where(i => i != HeaderIndex)))
                {
                    if (i >= Tables.Count) break;
                    string Name = Aliases.TryGetValue(Tables[i].Key, out string Real) ? Real : Tables[i].Key;
                    List<JObject> Rows = Tables[i].Value.OfType<JObject>().ToList();
                    if (Header != null && Rows.Count == 0) continue;
                    Db.Saved S = new Db.Saved { Table = await Db.RequireTable(Conn, Tx, Name) };
                    if (Header == null)
                    {
                        if (Rows.Count == 0) throw new ClientError(400, "The document has no header row");
                        var Values = Db.RowValues(S.Table, Rows[0]);
                        ColumnInfo NoCol = S.Table.Column("DocNo"), StatusCol = S.Table.Column("Status"), SlNo = S.Table.Column("DocSlNo");
                        // A document generated from another or duplicating one carries its number and Status: it is saved with a new save's status.
                        if (New && NoCol != null && Values.TryGetValue(NoCol.Name, out object From) && Values.Remove(NoCol.Name) && !(From is DBNull) && StatusCol != null) Values.Remove(StatusCol.Name);
                        foreach (var D in HeaderDefaults)
                        {
                            ColumnInfo C = S.Table.Column(D.Key);
                            if (C != null && D.Value != "" && (!Values.TryGetValue(C.Name, out object V) || V is DBNull || Convert.ToString(V) == "")) Values[C.Name] = Db.ToDb(D.Value, C);
                        }
                        if (NoCol != null && SlNo != null && Db.Text(Values.TryGetValue(NoCol.Name, out object Given) ? Given : null) == "")
                        {
                            var (NewNo, NewSlNo) = await NewDocNumbers(Conn, Tx, Values.TryGetValue("DocId", out object Id) ? Id : null, Values.TryGetValue("DocType", out object Kind) ? Kind : null);
                            Values[NoCol.Name] = NewNo;
                            if (Db.Text(Values.TryGetValue(SlNo.Name, out object Sl) ? Sl : null) == "") Values[SlNo.Name] = SlNoIsDocNo ? Convert.ToString(NewNo) : NewSlNo;
                        }
                        Header = await Db.Upsert(Conn, Tx, S.Table, Values);
                        S.Rows.Add(Header);
                        Done.Add(S);
                        continue;
                    }
                    List<string> Own = DocKeys.Take(3).Where(K => S.Table.Column(K) != null && Header.ContainsKey(K)).ToList();
                    if (Own.Count == 3)
                        await Db.Execute(Conn, "delete from " + Db.Quote(S.Table.Name) + " where DocId = @d and DocType = @t and DocNo = @n", Tx, "@d", Header["DocId"], "@t", Header["DocType"], "@n", Header["DocNo"]);
                    foreach (JObject Row in Rows)
                    {
                        var Values = Db.RowValues(S.Table, Row);
                        // A row of another document (a bill a voucher settles) keeps its number and points at this one.
                        ColumnInfo IdCol = S.Table.Column("DocId"), Pred = S.Table.Column("PredVchNo");
                        bool Other = IdCol != null && Values.TryGetValue(IdCol.Name, out object RowDoc) && Convert.ToString(RowDoc) != "" && Convert.ToString(RowDoc) != Db.Text(Header["DocId"]);
                        foreach (string K in DocKeys)
                        {
                            ColumnInfo C = S.Table.Column(K);
                            if (C != null && Header.TryGetValue(K, out object HV) && ((New && K == "DocNo" && !Other) || !Values.TryGetValue(C.Name, out object V) || V is DBNull || Convert.ToString(V) == "")) Values[C.Name] = HV;
                        }
                        if (Other && Pred != null && (!Values.TryGetValue(Pred.Name, out object PV) || PV is DBNull || Convert.ToString(PV) == "")) Values[Pred.Name] = Header["DocNo"];
                        Db.Link(S.Table, Values, Done);
                        S.Rows.Add(await Db.Upsert(Conn, Tx, S.Table, Values));
                    }
                    Done.Add(S);
                }
                await Tx.CommitAsync();
                string DocNo = Db.Text(Header != null && Header.TryGetValue("DocNo", out object DN) ? DN : null);
                string DocSlNo = Db.Text(Header != null && Header.TryGetValue("DocSlNo", out object DS) ? DS : null);
                return Reply.Raw(DocNo + "@" + DocSlNo);
            }
        }

        // ------------------------------------------------------------------ reports

        /// <summary>The configuration of a report (t_srv_report.Config, a JSON object) with Name, Type,
        /// SubQuery (the names of its queries, t_srv_report_query) and Entity (its filters) filled in.</summary>
        async Task<Reply> GetReportConfig(Req Q)
        {
            string Id = Q.Get("ReportId");
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Rows = await Db.Rows(Conn, "select ReportId, Name, Type, Config from t_srv_report where ReportId = @r", null, "@r", Id);
                if (Rows.Count == 0) throw new ClientError(404, "Report " + Id + " is not defined");
                JObject Config = Db.Text(Rows[0]["Config"]).Trim() == "" ? new JObject() : JObject.Parse(Db.Text(Rows[0]["Config"]));
                Config["Id"] = Id;
                Config["Name"] = Db.Text(Rows[0]["Name"]);
                Config["Type"] = Db.Text(Rows[0]["Type"]);
                if (Config["SubQuery"] == null)
                    Config["SubQuery"] = new JArray((await Db.Rows(Conn, "select QrySeq, Name from t_srv_report_query where ReportId = @r order by QrySeq", null, "@r", Id))
                        .Select(R => new JObject { ["Name"] = Db.Text(R["Name"]), ["QrySeq"] = Convert.ToInt32(R["QrySeq"]) }));
                if (Config["Entity"] == null)
                    Config["Entity"] = new JArray((await Db.Rows(Conn, "select FilterId from t_srv_report_filter where ReportId = @r order by SeqNo", null, "@r", Id)).Select(R => Db.Text(R["FilterId"])));
                return Reply.Json(Config);
            }
        }

        async Task<Reply> GetReportFilters(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Rows = await Db.Rows(Conn, @"select f.FilterId, f.Name, f.IsMultiSelect, f.IsTreeList, f.Dependent, f.DependUponSeqNo, f.PreQry, f.Qry
                    from t_srv_report_filter r join t_srv_filter f on f.FilterId = r.FilterId where r.ReportId = @r order by r.SeqNo", null, "@r", Q.Get("ReportId"));
                return Reply.Json(new JArray(Rows.Select(R => new JObject
                {
                    ["Id"] = Db.Text(R["FilterId"]), ["Name"] = Db.Text(R["Name"]),
                    ["IsMultiSelect"] = Db.Text(R["IsMultiSelect"]) == "Y", ["IsTreeList"] = Db.Text(R["IsTreeList"]) == "Y", ["Dependent"] = Db.Text(R["Dependent"]) == "Y",
                    ["DependUponSeqNo"] = R["DependUponSeqNo"] == null ? 0 : Convert.ToInt32(R["DependUponSeqNo"]),
                    ["PreQry"] = Db.Text(R["PreQry"]), ["Qry"] = Db.Text(R["Qry"])
                })));
            }
        }

        /// <summary>The values of a filter (val, name, p_val) from its query in t_srv_filter; the query may use @UserId.</summary>
        async Task<Reply> GetFilterData(Req Q)
        {
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                object Query = await Db.Scalar(Conn, "select Qry from t_srv_filter where FilterId = @f", null, "@f", Q.Get("FilterId"));
                if (Query == null) throw new ClientError(404, "Filter " + Q.Get("FilterId") + " is not defined");
                return Reply.Json(await Db.QueryTable(Conn, Db.Text(Query), null, "@UserId", Q.Get("UserId")));
            }
        }

        static readonly Regex SqlList = new Regex(@"^\s*'(?:[^'\\]|'')*'(?:\s*,\s*'(?:[^'\\]|'')*')*\s*$");

        /// <summary>Runs a report query (t_srv_report_query of ReportId and QrySeq, else its first one)
        /// with :start_date, :end_date (yyyy-MM-dd), :entity1..n (the filter values, each a list of
        /// quoted literals as the client sends them) and :userid filled in; with a searchString, only the rows
        /// whose column SearchOnColumn (of the report's configuration) holds it. "zip": a ZIP of
        /// Report_&lt;id&gt;_Table&lt;n&gt;_Data.json files, one table each (ExecuteReportZip); "size": the row count.</summary>
        async Task<Reply> ExecuteReport(Req Q, string Answer)
        {
            string Id = Q.Get("ReportId");
            int Seq = int.TryParse(Q.Get("QrySeq"), out int S) ? S : 0;
            int Take = int.TryParse(Q.Get("Take"), out int T) ? T : 0;
            int Skip = int.TryParse(Q.Get("skip"), out int K) ? K : 0;
            List<string> Entities = new List<string>();
            JToken Filter = Q.BodyToken("FilterData");
            if (Filter is JArray Arr) Entities.AddRange(Arr.Select(V => Convert.ToString(V)));
            else if (Q.Get("FilterData") != "") Entities.AddRange(Q.Get("FilterData").Split('&'));
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                var Rows = await Db.Rows(Conn, "select Query from t_srv_report_query where ReportId = @r order by QrySeq = @s desc, QrySeq limit 1", null, "@r", Id, "@s", Seq);
                if (Rows.Count == 0) throw new ClientError(404, "Report " + Id + " has no query");
                string Sql = Db.Text(Rows[0]["Query"]);
                for (int i = Entities.Count; i >= 1; i--)
                {
                    string V = Entities[i - 1];
                    if (!SqlList.IsMatch(V)) throw new ClientError(400, "Filter value " + i + " is not a list of quoted values");
                    Sql = Sql.Replace(":entity" + i, V);
                }
                Sql = Sql.Replace(":start_date", "@StartDate").Replace(":end_date", "@EndDate").Replace(":userid", "@UserId");
                object[] P = { "@StartDate", DateOf(Q.Get("StartDate")), "@EndDate", DateOf(Q.Get("EndDate")), "@UserId", Q.Get("UserId") };
                string Search = Q.Get("searchString").Trim();
                string Column = Search == "" ? "" : Db.Text(await Db.Scalar(Conn, "select json_value(Config, '$.SearchOnColumn') from t_srv_report where ReportId = @r", null, "@r", Id));
                Func<MySqlDataReader, bool> Keep = null;
                if (Column != "")
                    Keep = R => { int c = Enumerable.Range(0, R.FieldCount).FirstOrDefault(i => R.GetName(i).Equals(Column, StringComparison.OrdinalIgnoreCase), -1);
                        return c < 0 || Convert.ToString(R.GetValue(c), CultureInfo.InvariantCulture).IndexOf(Search, StringComparison.OrdinalIgnoreCase) >= 0; };
                List<string> Files = new List<string>();
                int Count = 0;
                using (MySqlCommand Cmd = Db.Command(Conn, Sql, null, P))
                using (MySqlDataReader R = await Cmd.ExecuteReaderAsync())
                {
                    do
                    {
                        if (R.FieldCount == 0) continue;
                        StringWriter Text = new StringWriter(CultureInfo.InvariantCulture);
                        using (JsonTextWriter W = new JsonTextWriter(Text)) await Db.WriteTable(W, R, null, Skip, Take, Keep);
                        Files.Add(Text.ToString());
                        if (Files.Count == 1) Count = JObject.Parse(Files[0])["data"].Count();
                    } while (await R.NextResultAsync());
                }
                if (Answer == "size") return Reply.Raw(Count.ToString(CultureInfo.InvariantCulture));
                if (Answer == "tables") return Reply.Json("[" + string.Join(",", Files) + "]");
                using (MemoryStream Zip = new MemoryStream())
                {
                    using (ZipArchive A = new ZipArchive(Zip, ZipArchiveMode.Create, true))
                        for (int i = 0; i < Files.Count; i++)
                            using (Stream E = A.CreateEntry("Report_" + Id + "_Table" + (i + 1) + "_Data.json").Open())
                            {
                                byte[] B = Encoding.UTF8.GetBytes(Files[i]);
                                E.Write(B, 0, B.Length);
                            }
                    return new Reply { ContentType = "application/zip", Body = Zip.ToArray() };
                }
            }
        }

        static object DateOf(string Text)
        {
            if (Text == "") return DBNull.Value;
            return Db.ToDb(Text, new ColumnInfo { Name = "date", DataType = "date" });
        }
    }
}
