/*
 * Wraps a NodeService client with the calls a desktop client makes to a remote business server.
 * The constructor first records Current.ServiceUrl, then checks that an outside URL and the
 * server's base address both answer, and only then creates the NodeService that most of the
 * remaining methods call. Those methods pass their arguments, plus ambient values from Current
 * such as Profileid, ClientId, UserId and MaCId, as anonymous objects to a named route. They
 * return the typed result, sometimes after wrapping a lone DataTable in a new DataSet, loading XML
 * text into an XmlDocument, or deserializing JSON text into a DataSet and taking its first table.
 * SaveEntityFile and ExecuteReportZip use WebClient directly. ExecuteReportZip downloads a zipped
 * report, extracts it under Current.Template_path, and rebuilds a DataSet from the JSON files
 * through DirSearch and ParseDataTableFromJson, then reports time and size through
 * internetSpeedTime.
 */
using DevExpress.XtraEditors;
using MomentSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Reckoner.References
{
    public class NodeServiceWrapper
    {
        /// <summary>
        /// Client behind the forwarding methods; it is set by the constructor only after both
        /// reachability checks pass, so a constructed wrapper has a usable client unless Service is
        /// later set otherwise.
        /// </summary>
        private NodeService _service;
        /// <summary>
        /// Replacing the client through this setter redirects every method that goes through
        /// _service, but not SaveEntityFile or ExecuteReportZip, which build their own WebClient
        /// requests.
        /// </summary>
        public NodeService Service { get { return _service; } set { _service = value; } }

        /// <summary>
        /// Construction can fail in two distinct ways: a ServiceException when the outside probe
        /// fails, or a plain Exception naming BaseAdd when the server itself does not answer with a
        /// success status.
        /// </summary>
        public NodeServiceWrapper(string BaseAdd)
        {
            // This is assigned before either check, so Current.ServiceUrl holds BaseAdd even when
            // the constructor then throws; ExecuteReportZip and other code read this shared value
            // later.
            Current.ServiceUrl = BaseAdd;
            // The probe target is not this argument; IsConnectedToInternet opens the
            // InternetCheckUrl app setting, or the local fallback address when the setting is
            // absent.
            if (!IsConnectedToInternet("www.google.com"))
            {
                ServiceException ex = new ServiceException("Internet connection not found please check your network connection");
                throw ex;
            }
            // An empty anonymous object makes ParseUrlParam return an empty string, so the probe
            // is a GET on BaseAdd itself; any non-2xx status or exception leads here.
            if (!iRckonerServerTest(BaseAdd, new { })) throw new Exception(BaseAdd + " Server Currently Undergoing Maintenance." + Environment.NewLine + "Please contact your system admin...");
            _service = new NodeService(BaseAdd);
        }

        /// <summary>
        /// Reachability probe that answers true as soon as a read stream to the configured check
        /// URL can be opened.
        /// </summary>
        public bool IsConnectedToInternet(string Url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Opening the stream is enough to prove the connection; the body is never
                    // read, and the using block closes the stream and the client straight away.
                    using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://127.0.0.1:2820/"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                // WebClient raises WebException for DNS failures, timeouts and HTTP error statuses
                // alike, so each of them, and any other exception, is reported as no connection
                // rather than thrown.
                return false;
            }
        }

        /// <summary>
        /// Answers true only when a GET to Url plus the query built from UrlParam returns a 2xx
        /// status; every failure is folded into false.
        /// </summary>
        public bool iRckonerServerTest(string Url, object UrlParam)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    double Starttime = Environment.TickCount;
                    client.BaseAddress = new Uri(Url);
                    // The JSON Accept header is added to each request this client sends, including
                    // the single probe below.
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    // Calling .Result blocks the calling thread until the response arrives;
                    // ParseUrlParam turns UrlParam's properties into a query string relative to
                    // BaseAddress.
                    HttpResponseMessage response = client.GetAsync(ParseUrlParam(UrlParam)).Result;
                    if (response.IsSuccessStatusCode)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                // A malformed Url (thrown by the Uri constructor), network errors and the
                // AggregateException raised through .Result all end up here and give false.
                return false;
            }


        }

        /// <summary>
        /// Chooses the authentication server in a fixed order: the URL already in
        /// Current.AuthServiceUrl, then the AuthServiceUrl app setting, or its local fallback when
        /// that setting is missing.
        /// </summary>
        public void SetAuthUrl()
        {
            try
            {
                // When the current URL answers, nothing changes; the assignment below leaves the
                // value as it was.
                if (iRckonerServerTest(Current.AuthServiceUrl, new { }))
                {
                    Current.AuthServiceUrl = Current.AuthServiceUrl;
                }
                else if (iRckonerServerTest(System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"] ?? "http://127.0.0.1:3010/", new { }))
                {
                    // The stored URL is the exact expression that was just probed, so
                    // Current.AuthServiceUrl only takes a value that answered with a success
                    // status.
                    Current.AuthServiceUrl = System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"] ?? "http://127.0.0.1:3010/";
                }
                else
                {
                    // Reached only when both candidates fail; the message does not say which URLs
                    // were tried.
                    throw new Exception("Server Currently Undergoing Maintenance." + Environment.NewLine + "Please contact your system admin...");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the one thrown just above, is rethrown as a plain
                // Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        public DataTable GetProfileList()
        {
            // Needs no arguments; the profile list comes back typed as a DataTable by
            // NodeService.Get.
            return _service.Get<DataTable>("common/getProfileList", new { });
        }


        public string GetitalvoVioVersion()
        {
            return _service.Get<String>("common/talvoVioVersion", new { });
        }

        /// <summary>
        /// Both version getters hit the same route, so they always return the same text.
        /// </summary>
        public string GetiiReckonerVersion()
        {
            return GetitalvoVioVersion();
        }

        public String selectPassword(string selectQry)
        {
            // selectPassword and executePassword both send their argument under the body key
            // "update" and differ only in route.
            string getvalue = _service.Post<string>("common/selectPassword", new { }, new { update = selectQry });
            return getvalue;

        }

        public string executePassword(string updateQry)
        {
            string getvalue = _service.Post<string>("common/ExecutePassword", new { }, new { update = updateQry });
            return getvalue;
        }

        public DataSet ExecuteSelectStatement(string ProfileId, string StrSql)
        {
            DataSet result = new DataSet();
            // The DataSet built on the line above is discarded and replaced by the service result;
            // the SQL text goes in the second object under "qry", next to the caller's ProfileId
            // and the session's UserId and MaCId in the first.
            result = _service.Post<DataSet>("common/executeMultipleSelectStatement", new { ProfileId = ProfileId, UserId = Current.UserId, MaCId = Current.MaCId }, new { qry = StrSql });
            return result;

        }

        public string ExecuteScalar(string ProfileId, string StrSql)
        {
            // Same argument layout as ExecuteSelectStatement, but the result is read back as a
            // single string rather than a DataSet.
            string result = _service.Post<string>("common/executeScalar", new { ProfileId = ProfileId, UserId = Current.UserId, MaCId = Current.MaCId }, new { qry = StrSql });
            return result;
        }

        public string GetBackup()
        {
            // Takes no arguments; the client and profile come from Current, so Current.ClientId
            // and Current.Profileid must already be set.
            return _service.Get<string>("common/getDumpFile", new { Clientid = Current.ClientId, ProfileId = Current.Profileid });
        }

        public JObject getEmailSetting(string DocId, string DocNo)
        {
            // UserId is taken from Current while the document keys come from the caller.
            return _service.Get<JObject>("common/getEmailSetting", new { Clientid = Current.ClientId, ProfileId = Current.Profileid, DocId = DocId, DocNo = DocNo, UserId = Current.UserId });
        }

        public JObject getdefoultFileTime()
        {
            JObject result = _service.Get<JObject>("dms/getFileTime", new { });
            return result;
        }

        public bool ExecuteDmlStatement(string profileId, string Strsql)
        {
            // The result is ignored and true is returned whenever Post returns, so a failed
            // statement shows up only as an exception from Post.
            var result = _service.Post("common/executeDmlQuery", new { ProfileId = profileId }, new { qry = Strsql });
            return true;
        }

        public DataTable TableSchemaReader(string ProfileId, string Query)
        {
            // Only ProfileId goes in the first object; unlike ExecuteSelectStatement, no UserId or
            // MaCId is sent.
            DataTable result = _service.Post<DataTable>("common/tableSchemaReader", new { ProfileId = ProfileId }, new { qry = Query });
            return result;

        }

        public String DecryptPassword(string EncryptPassword)
        {
            // Decryption is done by the server's ncst route; the password string is passed in the
            // parameter object under "password".
            return _service.Get<String>("ncst/decryptPassword", new { password = EncryptPassword });
        }

        public System.Data.DataSet getPrintDetail(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, string DocNo)
        {
            return _service.Get<DataSet>("document/GetPrintDetail", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocId = DocId, DocType = DocType, DocNo = DocNo });
        }

        public System.Data.DataSet loginUser(string ProfileId, string LoginId, string Version)
        {
            // Version is passed through unchanged with the login id, and the service result is
            // returned as a DataSet.
            return _service.Get<DataSet>("common/loginUser", new { ProfileId = ProfileId, LoginId = LoginId, Version = Version });
        }

        public String EncryptPassword(string DecryptPassword)
        {
            return _service.Get<string>("ncst/encryptPassword", new { password = DecryptPassword });
        }

        public string IsValidUserAtLogin(string ProfileId, string LoginId, string Password, string WsName, DateTime WsDate, string WsLoginUser, bool FrLogin, int Counter)
        {
            // WsDate is formatted as yyyy-MM-dd, so its time of day is not sent; FrLogin and
            // Counter are passed as typed values.
            return _service.Get<String>("ncst/Login", new { ProfileId = ProfileId, LoginId = LoginId, password = Password, WsName = WsName, WsDate = WsDate.ToString("yyyy-MM-dd"), WsLoginUser = WsLoginUser, FrLogin = FrLogin, Counter = Counter });
        }

        public bool NcstLogout(string ProfileId, string UserId, string SessionId)
        {
            // The untyped result of Get is cast straight to bool, so the route has to produce a
            // boolean value.
            var result = _service.Get("ncst/Logout", new { ProfileId = ProfileId, UserId = UserId, SessionId = SessionId });
            return (bool)result;
        }

        public bool IsValidUser(string ProfileId, string UserId, string SessionId)
        {
            var result = _service.Get("ncst/isValidUser", new { ProfileId = ProfileId, UserId = UserId, SessionId = SessionId });
            // Same pattern as NcstLogout: the untyped result is cast to bool.
            return (bool)result;

        }

        public DataSet GetTableSchema(string ProfileId, string Tables)
        {
            DataSet result = new DataSet();
            // Tables is sent to the server under the key "Path"; the placeholder DataSet is
            // replaced by the result.
            result = _service.Get<DataSet>("common/getTableSchema", new { ProfileId = ProfileId, Path = Tables });
            return result;

        }

        public DataSet GetAppMenuId(string ProfileId, string UserRole)
        {
            DataSet ds = new DataSet();
            // The returned DataTable becomes the only table of a fresh DataSet; GetTableFromXml,
            // ShowMasterData, GetGridMasterData and the pre-query readers follow the same
            // wrapping.
            DataTable result = _service.Get<DataTable>("common/getAppMenuId", new { ProfileId = ProfileId, UserRole = UserRole });
            ds.Tables.Add(result);
            return ds;
        }

        public string SaveDocument(string ProfileId, int DocumentAction, DataSet DatasetSave)
        {
            // The whole DataSet goes in the body under "jsondatatable"; DocumentAction is passed
            // as an int in the first object.
            string result = _service.Post<string>("document/saveDocument", new { ProfileId = ProfileId, DocumentAction = DocumentAction }, new { jsondatatable = DatasetSave });
            return result;
        }
        public string SubmitDocument(string ProfileId, string UnitId, string DocId, string DocType, string DocNo, string Status, string UserId, string Action)
        {
            // All arguments go in the first object and the body object is empty.
            string result = _service.Post<string>("document/submitdocument", new { ProfileId = ProfileId, UnitId = UnitId, DocId = DocId, DocType = DocType, DocNo = DocNo, Status = Status, UserId = UserId, Action = Action }, new { });
            return result;
        }

        public string sumbitvoucher(string ProfileId, string UnitId, string PartyId, string DocDate, string dtdetail, string Currency, string Amount, string DocId, string DocType, string DocSlNo, string DocNo, string Status, string UserId, string Action)
        {
            // Only dtdetail goes in the body; every other argument, including the amount and
            // currency as strings, goes in the first object.
            string result = _service.Post<string>("document/sumbitvoucher", new { ProfileId = ProfileId, PartyId = PartyId, UnitId = UnitId, DocId = DocId, DocDate = DocDate, Currency = Currency, Amount = Amount, DocType = DocType, DocSlNo = DocSlNo, DocNo = DocNo, Status = Status, UserId = UserId, Action = Action }, new { dtdetail = dtdetail });
            return result;
        }

        public string DocStatus(string DocId, string DocType, string DocNo, string Status)
        {
            // The profile comes from Current.Profileid rather than from an argument.
            return _service.Get<String>("document/docStatus", new { ProfileId = Current.Profileid , DocId= DocId, DocType= DocType, DocNo=DocNo,Status=Status});
        }

        public string SaveSalDocument(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, DateTime DocumentDate, DataSet DsDocument, string ReckonerUserid)
        {
            // DocumentDate is passed as a DateTime, leaving its text form to NodeService.
            string result = _service.Post<string>("document/SaveSalDocument", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, DocSlNo = DocSlNo, DocumentDate = DocumentDate, ReckonerUserid = ReckonerUserid }, new { jsondatatable = DsDocument });
            return result;
        }

        public DataTable CopyFrom(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType)
        {
            // Returns the service's DataTable as is, with no wrapping.
            return _service.Get<DataTable>("document/copyFrom", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType });
        }

        public DataSet GetDocumentInfo(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, long DocumentNo)
        {
            DataSet result = new DataSet();
            // DocumentNo is a long here, while GetDocumentDetail takes the same key as a string.
            result = _service.Get<DataSet>("document/getDocumentInfo", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, DocumentNo = DocumentNo });
            return result;

        }

        public DataSet GetDocumentDetail(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocumentNo)
        {
            DataSet result = new DataSet();
            result = _service.Get<DataSet>("document/getDocumentDetail", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, DocumentNo = DocumentNo });
            return result;

        }

        public bool AuthorizeDocument(string UnitId, string DocId, string DocType, string DocNo, string UserId, string Action, string StageId = "", string StageSeqNo = "", string Message = "", string FileName = "")
        {

            // Omitted optional stage arguments are sent as empty strings; Message and FileName
            // travel in the second object, and the untyped result is cast to bool.
            var result = _service.Post("document/authorizeDocument", new { ProfileId = Current.Profileid, UnitId = UnitId, DocId = DocId, DocType = DocType, DocNo = DocNo, UserId = UserId, Action = Action, StageId = StageId, StageSeqNo = StageSeqNo }, new { Message = Message, FileName = FileName });
            return (bool)result;
        }


        public object DownloadSpeed()
        {
            // Returns whatever NodeService.DownloadSpeed returns, untyped.
            return _service.DownloadSpeed();
        }

        public DataTable GetBrowserData(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string FilterString)
        {
            // Document keys and the filter string go in the body, while profile, user and machine
            // ids go in the first object.
            return _service.Post<DataTable>("document/getBrowserData", new { ProfileId = ProfileId, UserId = Current.UserId, MaCId = Current.MaCId }, new { CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, FilterString = FilterString });
        }

        public DataSet GetTableFromXml(string xmlName)
        {
            DataSet ds = new DataSet();
            // The file name is sent under "filename"; the single table is wrapped in a new
            // DataSet.
            DataTable result = _service.Get<DataTable>("common/XmlReader", new { filename = xmlName });
            ds.Tables.Add(result);
            return ds;
        }

        public DataSet ShowMasterData(string ProfileId, string EntityName)
        {
            DataSet ds = new DataSet();
            DataTable result = _service.Get<DataTable>("master/showMasterData", new { ProfileId = ProfileId, EntityName = EntityName });
            ds.Tables.Add(result);
            return ds;
        }

        public string SaveMasterDefinitions(string ProfileId, string EntityName, DataSet DataToUpdate)
        {

            // DataToUpdate is posted whole under "jsondatatable", keyed by profile and entity
            // name.
            string result = _service.Post<string>("master/saveMasterDefinitions", new { ProfileId = ProfileId, EntityName = EntityName }, new { jsondatatable = DataToUpdate });
            return result;
        }
        public string DeleteMaster(string ProfileId, string EntityName, string Id)
        {

            // Deletion uses a GET with the entity name and id in the parameters; the server's
            // string reply is returned.
            string result = _service.Get<string>("master/DeleteMasters", new { ProfileId = ProfileId, EntityName = EntityName, Id = Id });
            return result;
        }

        public string SaveIndependentMasters(string ProfileId, string EntityName, DataSet DataToChange)
        {
            // Same argument layout as SaveMasterDefinitions but sent to a different route.
            string result = _service.Post<string>("master/saveIndependentMasters", new { ProfileId = ProfileId, EntityName = EntityName }, new { jsondatatable = DataToChange });
            return result;
        }

        public string SaveGridMaster(string ProfileId, DataSet DataToUpdate, string EntityId, string EntityName, Boolean Type = false)
        {

            // Type defaults to false and is passed as a boolean with the entity id and name.
            string result = _service.Post<string>("master/saveGridMaster", new { ProfileId = ProfileId, EntityName = EntityName, EntityId = EntityId, Type = Type }, new { jsondatatable = DataToUpdate });
            return result;
        }

        public DataSet GetGridMasterData(string ProfileId, string EntityCode, string EntityName)
        {
            DataSet ds = new DataSet();
            DataTable result = _service.Get<DataTable>("master/getGridMasterData", new { ProfileId = ProfileId, EntityCode = EntityCode, EntityName = EntityName });
            ds.Tables.Add(result);
            return ds;
        }




        public DataTable GetAccessibleMenuId(string ProfileId, string UserId)
        {
            // Returns the service's DataTable directly.
            DataTable result = _service.Get<DataTable>("common/getAccessibleMenuId", new { ProfileId = ProfileId, UserId = UserId });
            return result;
        }

        public bool SaveAccessibleMenuId(string ProfileId, DataTable DtAccessibleMenuId)
        {
            // The table goes in the body under "accessibleMenuId", and the untyped reply is cast
            // to bool.
            bool result = (bool)_service.Post("common/saveAccessibleMenuId", new { ProfileId = ProfileId }, new { accessibleMenuId = DtAccessibleMenuId });
            return result;
        }

        public DataTable GetAccessibleDocTypes(string ProfileId, string UserId, string UnitId, string DocumentId, string Action)
        {
            // Action is passed through with the unit and document ids to filter the returned
            // document types.
            DataTable result = _service.Get<DataTable>("common/getAccessibleDocTypes", new { ProfileId = ProfileId, UserId = UserId, UnitId = UnitId, DocumentId = DocumentId, Action = Action });
            return result;
        }

        public string RestoreLayoutTemplate(string ClientId, string Directory = "", string FileName = "")
        {
            // Directory and FileName default to empty strings, which are then sent as empty
            // values.
            var result = _service.Get<string>("common/restoreLayoutTemplate", new { ClientId = ClientId, Directory = Directory, FileName = FileName });
            return result;
        }

        public string restoredefaultLayoutTemplate(string ClientId, string Directory = "", string FileName = "")
        {
            // Same arguments as RestoreLayoutTemplate, sent to a separate route.
            var result = _service.Get<string>("common/restoredefaultLayoutTemplate", new { ClientId = ClientId, Directory = Directory, FileName = FileName });
            return result;
        }

        public DataTable Customersync(string ProfileId)
        {
            // The route returns JSON text rather than a typed object; it is deserialized here with
            // Json.NET.
            var result = _service.Get<string>("common/apifront", new { ProfileId = ProfileId });
            // Json.NET's DataSet converter expects an object whose properties are arrays of rows,
            // one table per property.
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            // Only the first table is returned; a reply that deserializes to a DataSet with no
            // tables makes this index throw.
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }


        public DataTable Suppliersync(string ProfileId)
        {
            // Same flow as Customersync: fetch JSON text, deserialize to a DataSet, return its
            // first table.
            var result = _service.Get<string>("common/apihit", new { ProfileId = ProfileId });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }

        public DataTable Itemsync(string ProfileId)
        {
            // Same flow as Customersync against the item route.
            var result = _service.Get<string>("common/apiitemhit", new { ProfileId = ProfileId });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }

        public DataTable SalesInvoicesync(string ProfileId, string start_date, string End_date)
        {
            // start_date and End_date are passed as strings, so the caller chooses their format.
            var result = _service.Get<string>("common/Apisaleinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // The server signals an empty range with this exact text instead of JSON; the ==
            // comparison is ordinal and case-sensitive.
            if (result == "No data return by the api")
            {
                // The message repeats the server text, so callers can tell an empty range from
                // other failures only by message.
                throw new Exception("No data return by the api");
            }

            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }
        public DataTable SalesInvoicesDetailync(string ProfileId, string start_date, string End_date)
        {
            // The detail route's text goes straight to deserialization without the sentinel
            // comparison used by SalesInvoicesync.
            var result = _service.Get<string>("common/ApisaleDetailinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }
        public DataTable SalesInvoicesDetailync1(string ProfileId, string start_date, string End_date)
        {
            // Same as SalesInvoicesDetailync but under the "common1" route prefix; the methods
            // ending in 1 mirror their counterparts in this way.
            var result = _service.Get<string>("common1/ApisaleDetailinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }



        public DataTable SalesReturnsync(string ProfileId, string start_date, string End_date)
        {

            var result = _service.Get<string>("common/ApisaleReturn", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // Same empty-range sentinel and exception as SalesInvoicesync.
            if (result == "No data return by the api")
            {
                throw new Exception("No data return by the api");
            }
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;

        }


        public DataTable PurchaseInvoicesync(string ProfileId, string start_date, string End_date)
        {
            var result = _service.Get<string>("common/Apipurnvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // Same empty-range sentinel and exception as SalesInvoicesync.
            if (result == "No data return by the api")
            {
                throw new Exception("No data return by the api");
            }
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }




        public string UpdateSalesInvoiceApi(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // The DataSet goes in the body under "JSONDataset", and the date range goes in the
            // first object.
            string result = _service.Post<string>("common/saleinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }

        public string UpdateSalesReturnApi(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // Same layout as UpdateSalesInvoiceApi against the return route.
            string result = _service.Post<string>("common/saveReturn", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }


        public string UpdatePurchaseInvoiceApi(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // Same layout as UpdateSalesInvoiceApi against the purchase route.
            string result = _service.Post<string>("common/purnvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }


        public DataTable Customersync1(string ProfileId)
        {
            // Mirror of Customersync under the "common1" prefix.
            var result = _service.Get<string>("common1/apifront", new { ProfileId = ProfileId });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }


        public DataTable Suppliersync1(string ProfileId)
        {
            // Mirror of Suppliersync under the "common1" prefix.
            var result = _service.Get<string>("common1/apihit", new { ProfileId = ProfileId });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }

        public DataTable Itemsync1(string ProfileId)
        {
            // Mirror of Itemsync under the "common1" prefix.
            var result = _service.Get<string>("common1/apiitemhit", new { ProfileId = ProfileId });
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }

        public DataTable SalesInvoicesync1(string ProfileId, string start_date, string End_date)
        {
            var result = _service.Get<string>("common1/Apisaleinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // Same sentinel handling as SalesInvoicesync.
            if (result == "No data return by the api")
            {
                throw new Exception("No data return by the api");
            }
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }



        public DataTable SalesReturnsync1(string ProfileId, string start_date, string End_date)
        {

            var result = _service.Get<string>("common1/ApisaleReturn", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // Same sentinel handling as SalesReturnsync.
            if (result == "No data return by the api")
            {
                throw new Exception("No data return by the api");
            }
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;

        }


        public DataTable PurchaseInvoicesync1(string ProfileId, string start_date, string End_date)
        {
            var result = _service.Get<string>("common1/Apipurnvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date, });
            // Same sentinel handling as PurchaseInvoicesync.
            if (result == "No data return by the api")
            {
                throw new Exception("No data return by the api");
            }
            DataSet dsConsData = JsonConvert.DeserializeObject<DataSet>(result);
            DataTable dtCon = dsConsData.Tables[0];
            return dtCon;
        }




        public string UpdateSalesInvoiceApi1(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // Mirror of UpdateSalesInvoiceApi under "common1".
            string result = _service.Post<string>("common1/saleinvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }

        public string UpdateSalesReturnApi1(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // Mirror of UpdateSalesReturnApi under "common1".
            string result = _service.Post<string>("common1/saveReturn", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }


        public string UpdatePurchaseInvoiceApi1(string ProfileId, string start_date, string End_date, DataSet ds)
        {
            // Mirror of UpdatePurchaseInvoiceApi under "common1".
            string result = _service.Post<string>("common1/purnvoice", new { ProfileId = ProfileId, start_date = start_date, End_date = End_date }, new { JSONDataset = ds });
            return result;

        }

        //URL:: (common/getUserInfo)
        public DataTable GetUserInfo(string ProfileId, string SessionId)
        {
            // The session id is passed with the profile to select the user; the service's
            // DataTable is returned.
            DataTable result = _service.Get<DataTable>("common/getUserInfo", new { ProfileId = ProfileId, SessionId = SessionId });
            return result;
        }

        public String GetImage(string client, string folder, string filename)
        {
            // Returns the reply as a string; how the image is encoded in it is decided by the
            // server.
            var result = _service.Get<string>("dms/downloadImage", new { client = client, folder = folder, filename = filename });
            return result;
        }

        public DataSet GetPrintData(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocumentNo)
        {
            DataSet result = _service.Get<DataSet>("document/getPrintData", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, DocumentNo = DocumentNo });
            return result;
        }

        public XmlDocument GetLayoutTemplate(string CompanyId, string UnitId, string DocumentId, string DocumentType, string Type, string Document, string LayoutType)
        {
            // Client and profile come from Current; an empty or null reply means no stored layout.
            string result = _service.Get<string>("common/getLayoutTemplate", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, Type = Type, Document = Document, LayoutType = LayoutType });
            if (string.IsNullOrEmpty(result))
                return null; // if no layout in DB return null
            XmlDocument xmlDoc = new XmlDocument();
            // Non-empty text that is not well-formed XML makes LoadXml throw an XmlException to
            // the caller.
            xmlDoc.LoadXml(result);
            return xmlDoc;
        }

        public DataSet GetAllFiles(string Dir, string SearchPattern, string ProfileId = "")
        {
            DataSet ds = new DataSet();
            // The profile sent is Current.Profileid with Current.ClientId.
            DataTable result = _service.Get<DataTable>("common/getAllFiles", new { Dir = Dir, SearchPattern = SearchPattern, ProfileId = Current.Profileid, Clientid = Current.ClientId });
            ds.Tables.Add(result);
            return ds;
        }

        public XmlDocument GetMasterLayoutTemplate(string CompanyId, string Document, string LayoutType, string LayoutName)
        {
            // Same null-or-XmlDocument contract as GetLayoutTemplate, keyed by layout name instead
            // of unit and document.
            string result = _service.Get<string>("common/getMasterLayoutTemplate", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, CompanyId = CompanyId, Document = Document, LayoutType = LayoutType, LayoutName = LayoutName });
            if (string.IsNullOrEmpty(result))
                return null; // if no layout in DB return null
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(result);
            return xmlDoc;
        }

        public bool SaveTemplateXml(string CompanyId, string UnitId, string DocumentId, string DocumentType, string Type, string Document, int UserId, XmlDocument LayoutXml, string LayoutType)
        {
            // The layout is sent as its OuterXml text, so LayoutXml must be non-null; the reply is
            // cast to bool.
            return (bool)_service.Post("common/saveTemplateXml", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, CompanyId = CompanyId, UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, Type = Type, Document = Document, UserId = UserId, LayoutType = LayoutType }, new { LayoutXml = LayoutXml.OuterXml });
        }

        /// <summary>
        /// Builds a query string from the public properties of an anonymous object, for example new
        /// { a = 1, b = "x" } gives "&amp;a=1&amp;b=x" in the loop and "?a=1&amp;b=x" on return,
        /// while an object with no properties gives "".
        /// </summary>
        private string ParseUrlParam(object ob)
        {
            string res = "";
            PropertyInfo[] props = ob.GetType().GetProperties();
            foreach (var prop in props)
                res += "&" + prop.Name + "=" + prop.GetValue(ob).ToString();
            // Substring(1) drops the leading "&" added before the first pair.
            return (res != "") ? "?" + res.Substring(1) : "";
        }

        public bool SaveEntityFile(string FileFolder, string _FileName, string filePath)
        {
            bool success = false;

            // This upload goes to Current.R3ServiceUrl through its own WebClient rather than
            // through _service.
            WebClient client = new WebClient();
            // The query is built by plain concatenation of ClientId, FileFolder as EntityType and
            // _FileName.
            var uri = new Uri(Current.R3ServiceUrl + "common/saveEntityFile?ClientId=" + Current.ClientId + "&EntityType=" + FileFolder + "&FileName=" + _FileName);
            // The header carries the local file's own name, which can differ from the _FileName
            // sent in the query.
            client.Headers.Add("FileName", Path.GetFileName(filePath));
            client.UploadFile(uri, filePath);

            // Reached only when UploadFile returns; any upload failure leaves as an exception
            // instead of a false result.
            success = true;
            return success;
        }

        public bool SaveMasterTemplateXml(string CompanyId, string Document, int UserId, XmlDocument LayoutXml, string LayoutType, string LayoutName)
        {
            // Same serialization as SaveTemplateXml: OuterXml text in the body, bool cast on the
            // reply.
            return (bool)_service.Post("common/saveMasterTemplateXml", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, CompanyId = CompanyId, Document = Document, UserId = UserId, LayoutType = LayoutType, LayoutName = LayoutName }, new { LayoutXml = LayoutXml.OuterXml });
        }

        public bool SaveGenericFile(XmlDocument LayoutXml, string FileName)
        {
            // The file is named by FileName alone within the current client and profile.
            return (bool)_service.Post("common/saveGenericFile", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, FileName = FileName }, new { LayoutXml = LayoutXml.OuterXml });
        }
        public XmlDocument GetGenericFile(string FileName)
        {
            // Counterpart of SaveGenericFile; an empty reply gives null.
            string result = _service.Get<string>("common/getGenericFile", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, FileName = FileName });
            if (string.IsNullOrEmpty(result))
                return null; // if no layout in DB return null
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(result);
            return xmlDoc;
        }

        public XmlDocument GetXmlLayout(string FileName, string Type, string ProfileId)
        {
            // The profile sent is Current.Profileid.
            string result = _service.Get<string>("common/getXmlLayout", new { ClientId = Current.ClientId, FileName = FileName, Type = Type, ProfileId = Current.Profileid });
            if (string.IsNullOrEmpty(result))
                return null; // if no layout in DB return null
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(result);
            return xmlDoc;
        }

        public bool SaveXmlLayout(string ProfileId, XmlDocument XmlDoc, string FileName, string Type)
        {
            // Stores under FileName and Type for Current.ClientId and Current.Profileid; the reply
            // is cast to bool.
            return (bool)_service.Post("common/saveXmlLayout", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, FileName = FileName, Type = Type }, new { LayoutXml = XmlDoc.OuterXml });
        }

        public string GetPreQuery(string ControlName, string DocId, int Type)
        {
            // Returns the query text itself; GetPreQueryData reads the rows that belong to the
            // same key.
            string result = _service.Get<string>("common/getPreQuery", new { ProfileId = Current.Profileid, ControlName = ControlName, DocId = DocId, Type = Type });
            return result;
        }

        public DataSet GetPreQueryData(string ProfileId, string ControlName, string DocId, int Type)
        {
            DataSet ds = new DataSet();
            // Same route and arguments as GetMultiPreQueryData, but typed as one DataTable that is
            // then wrapped.
            DataTable result = _service.Get<DataTable>("common/getPreQueryData", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, ControlName = ControlName, DocId = DocId, Type = Type });
            ds.Tables.Add(result);
            return ds;
        }

        public DataSet GetMultiPreQueryData(string ProfileId, string ControlName, string DocId, int Type)
        {
            DataSet ds = new DataSet();
            // Typed as a whole DataSet and returned directly, so several result tables survive.
            DataSet result = _service.Get<DataSet>("common/getPreQueryData", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, ControlName = ControlName, DocId = DocId, Type = Type });
            return result;
        }

        public DataSet getDocBrowser(string UnitId, string DocId, string DocType, string UserId, string ControlName, string StartDate, string EndDate, string Type, string SearchString, int Take, int Skip, string WarehouseId = "")
        {
            DataSet ds = new DataSet();
            // Several arguments are renamed on the wire: Type becomes DataType, SearchString
            // FilterString and WarehouseId warehouse; Take and Skip are passed through as ints.
            DataTable result = _service.Get<DataTable>("browser/GetBrowserData", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, UnitId = UnitId, DocId = DocId, DocType = DocType, UserId = Current.UserId, MaCId = Current.MaCId, ControlName = ControlName, StartDate = StartDate, EndDate = EndDate, DataType = Type, FilterString = SearchString, Take = Take, Skip = Skip, warehouse = WarehouseId });
            ds.Tables.Add(result);
            return ds;
        }

        public DataTable GetAuthList(string ProfileId, string UnitId, string DocumentId, string DocumentType, long DocumentNo, DataSet DocumentDetail)
        {
            // The document detail DataSet travels in the body with the document keys; only
            // ProfileId is in the first object.
            DataTable result = _service.Post<DataTable>("document/getAuthList", new { ProfileId = ProfileId }, new { UnitId = UnitId, DocumentId = DocumentId, DocumentType = DocumentType, DocumentNo = DocumentNo, DocumentDetail = DocumentDetail });
            return result;
        }

        public DataSet GetPreQueryResult(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, string ControlName, int Type)
        {
            DataSet ds = new DataSet();
            // The single returned table is wrapped in a new DataSet.
            DataTable result = _service.Get<DataTable>("common/getPreQueryResult", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocId = DocId, DocType = DocType, ControlName = ControlName, Type = Type });
            ds.Tables.Add(result);
            return ds;
        }

        public DataSet GetPreDataEntry(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, string DocNo)
        {
            DataSet ds = new DataSet();
            // Posts to the "getPreQueryEntryData" route with the document number and wraps the
            // table.
            DataTable result = _service.Get<DataTable>("common/getPreQueryEntryData", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocId = DocId, DocType = DocType, DocNo = DocNo });
            ds.Tables.Add(result);
            return ds;
        }

        public String GetQuery(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, string ControlName, int Type)
        {
            // Returns the query text for the control, typed as string.
            string result = _service.Get<string>("common/getQuery", new { ProfileId = ProfileId, CompanyId = CompanyId, UnitId = UnitId, DocId = DocId, DocType = DocType, ControlName = ControlName, Type = Type });
            return result;
        }

        public string[] GetProfileInfo(string ProfileId)
        {
            // The untyped reply is cast to JArray, so the route has to return a JSON array.
            JArray result = (JArray)_service.Get("common/getProfileInfo", new { ProfileId = ProfileId });
            var names = new string[result.Count];
            int indexOfArray = 0;
            foreach (var item in result)
            {
                // Each element's ToString is stored, so string values come out without quotes and
                // nested objects as JSON text; an array of two strings gives a two-element array
                // in the same order.
                names[indexOfArray] = item.ToString();
                indexOfArray = indexOfArray + 1;
            }
            return names;
        }

        public bool setProfileInfo(string ProfileId, string ClientId)
        {
            // The untyped reply is cast to bool.
            bool result = (bool)_service.Get("common/setProfileInfo", new { ProfileId = ProfileId, ClientId = ClientId });
            return result;
        }

        public String SaveHRM(string ProfileId, string LoginId, DataSet DsDocument)
        {
            // The login id is sent under lower-case "loginId" with the DataSet in the body.
            String Message = _service.Post<string>("document/saveHRM", new { ProfileId = ProfileId, loginId = LoginId }, new { jsondatatable = DsDocument });
            return Message;
        }

        public DataTable GetStock(List<string> ItemIds, bool withWarehouse, string EndDate)
        {
            DataTable dt;
            // The "*" seed lets the loop prefix every id with a comma; for ["A","B"] ids becomes
            // "*,A,B" and then "A,B" after the Replace.
            string ids = "*";
            // A null or empty EndDate becomes today's local date formatted yyyy-MM-dd.
            EndDate = string.IsNullOrEmpty(EndDate) ? DateTime.Now.ToString("yyyy-MM-dd") : EndDate;
            ItemIds.ForEach(delegate (string i)
            {
                ids = ids + "," + i;
            });
            // With an empty ItemIds list nothing follows the seed, so "*" itself is sent.
            ids = ids.Replace("*,", "");


            // withWarehouse is sent as the text "true" or "false" in lower case.
            dt = _service.Get<DataTable>("document/getStock", new { ProfileId = Current.Profileid, ItemIds = ids, withWarehouse = withWarehouse.ToString().ToLower(), EndDate = EndDate });
            return dt;
        }

        public DataSet GetInitEntryData(string pProfileId, string pUnitId, string pDocId, string pDocType, string pDocNo, string pDocDate, string pCurrencyId)
        {
            try
            {
                // Argument names are sent with their "p" prefixes unchanged.
                DataSet ds = _service.Get<DataSet>("document/GetEntryData", new { pProfileId = pProfileId, pUnitId = pUnitId, pDocId = pDocId, pDocType = pDocType, pDocNo = pDocNo, pDocDate = pDocDate, pCurrencyId = pCurrencyId });
                return ds;
            }
            catch (Exception exp)
            {
                // Failures are rethrown as a plain Exception with only the original message.
                throw new Exception(exp.Message);
            }

        }

        public DataSet GetEntityData(string pProfileId, string pEntityId, string pUnitId, string pDocId, string pDocType, string pRefDocId, string pRefDocType, string pTaxGroupColumn, string pHeaderEntity, string pExtraParam)
        {
            try
            {
                // All ten arguments go in the parameter object under their "p"-prefixed names.
                DataSet ds = _service.Get<DataSet>("document/GetEntityDocData", new { pProfileId = pProfileId, pEntityId = pEntityId, pUnitId = pUnitId, pDocId = pDocId, pDocType = pDocType, pRefDocId = pRefDocId, pRefDocType = pRefDocType, pTaxGroupColumn = pTaxGroupColumn, pHeaderEntity = pHeaderEntity, pExtraParam = pExtraParam });
                return ds;
            }
            catch (Exception exp)
            {
                // Same message-only rethrow as GetInitEntryData.
                throw new Exception(exp.Message);
            }
        }

        public DataSet GetXmlData(string FileName)
        {
            DataSet ds = new DataSet();
            try
            {
                // Reads the same route as GetGenericFile but loads the text into a DataSet instead
                // of an XmlDocument.
                string result = _service.Get<string>("common/getGenericFile", new { ClientId = Current.ClientId, ProfileId = Current.Profileid, FileName = FileName });
                if (string.IsNullOrEmpty(result))
                    return null;
                ds = new DataSet();
                StringReader theReader = new StringReader(result);
                // ReadXml builds tables from the XML, inferring a schema when the text has none
                // inline.
                ds.ReadXml(theReader);
            }
            catch (Exception exc)
            {
                // Parse and transport errors are rethrown as plain Exceptions carrying the message
                // only.
                throw new Exception(exc.Message);
            }
            return ds;
        }

        public JArray GetTemplateStructure(string ClientId = "")
        {
            // An omitted ClientId is sent as an empty string.
            JArray result = _service.Get<JArray>("dms/getTemplateStructure", new { ClientId = ClientId });
            return result;
        }

        public bool GenerateLocalDataForSync(bool Save = false, string EntityName = "Item")
        {
            string result = _service.Get<string>("common/generateLocalData", new { ProfileId = Current.Profileid, Save = Save, EntityName = EntityName });
            // Success means the server replied with an empty string; any text, or null, gives
            // false.
            return result == "";
        }

        public String SaveEvent(String ProfileId, DataRow DataToSave)
        {
            // A single DataRow is posted under "data"; its wire form is left to NodeService.
            string result = _service.Post<string>("common/saveEvent", new { ProfileId = ProfileId }, new { data = DataToSave });
            return result;
        }

        public void DownloadFile(string Folder, string FileName, string DestinationFilePath)
        {
            // The client folder is always Current.ClientId.
            _service.DownloadFile(Current.ClientId, Folder, FileName, DestinationFilePath);
        }

        public byte[] UploadFile(string Folder, string FileToUploadPath)
        {
           // Returns the bytes NodeService gives back for the upload.
           return _service.UploadFile(Current.ClientId, Folder,FileToUploadPath);
        }

        public void DownloadExactFile(bool FromClientFolder, string Folder, string FileName, string DestinationFilePath)
        {
            // FromClientFolder picks Current.ClientId as the client segment, otherwise an empty
            // string.
            _service.DownloadExactFile(FromClientFolder ? Current.ClientId : "", Folder, FileName, DestinationFilePath);
        }

        public void DownloadZipFile(bool FromClientFolder, string Folder, string FileName, string DestinationFilePath)
        {
            // The client segment is chosen the same way as in DownloadExactFile.
            _service.DownloadZipFile(FromClientFolder?Current.ClientId:"", FromClientFolder, FileName, DestinationFilePath);
        }


        /// <summary>
        /// Names of the client's template files in Folder (dms/getAllTemplateFilesName) that start
        /// with StartWith.
        /// </summary>
        public string[] GetAllTemplatesName(string ProfileId, string StartWith,string Folder)
        {
            // Names are matched with string.StartsWith, so an empty StartWith keeps every name.
            JArray result = _service.Get<JArray>("dms/getAllTemplateFilesName", new { client = Current.ClientId, folder = Folder });
            return result.Select(name => Convert.ToString(name)).Where(name => name.StartsWith(StartWith)).ToArray();
        }

        /// <summary>
        /// A template file of the client (dms/downloadTemplateFile), e.g. an image under
        /// Templates\Custom\Images\Document; null when the server has none.
        /// </summary>
        public byte[] DownloadFile(string FileName, string Path)
        {
            // The parameter named Path hides System.IO.Path, so the full name is needed to get a
            // temp file.
            string FilePath = System.IO.Path.GetTempFileName();
            try
            {
                // Backslashes become slashes and outer slashes are trimmed, so
                // "\Templates\Custom\" is sent as "Templates/Custom".
                _service.DownloadFile(Current.ClientId, Path.Replace('\\', '/').Trim('/'), FileName, FilePath);
                byte[] bytes = File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : new byte[0];
                // A missing or zero-length download is reported as null, the same as a 404.
                return bytes.Length == 0 ? null : bytes;
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                // Only a 404 is turned into null; other web errors propagate.
                return null;
            }
            finally
            {
                // The temp file is removed on every path, including after an exception.
                File.Delete(FilePath);
            }
        }

        public byte[] DownloadTemplate(string ProfileId, string FileName, string Folder)
        {
            return null;
        }

        public void UploadTemplate(byte[] file, string FileName, string Folder, string ProfileId)
        {
            
        }

        public JObject GetReportConfig(string ReportId)
        {
            // Returns the report's configuration object as given by the service.
            JObject result = _service.Get<JObject>("report/getReportConfig", new { ReportId = ReportId });
            return result;
        }

        public string executeReportReturnSize(string ReportId, DateTime StartDate, DateTime EndDate,List<string> FilterData, int QrySeq = 0, int Take=0, int skip=0, string SearchString="")
        {
            // Takes the same arguments as ExecuteReport against a different route and returns the
            // reply as text; UserId is sent in both objects.
            string result = _service.Post<string>("report/executeReportReturnSize",
                    new { ProfileId = Current.Profileid, ReportId = ReportId, UserId = Current.UserId, MaCId = Current.MaCId },
                    new { StartDate = StartDate, EndDate = EndDate , FilterData = FilterData, QrySeq = QrySeq, UserId= Current.UserId , Take =Take, skip = skip, searchString= SearchString});
            return result;
        }
        public DataSet ExecuteReport(string ReportId, DateTime StartDate, DateTime EndDate, List<string> FilterData,int  QrySeq=0, int Take = 0, int skip = 0, string SearchString = "")
        {
            
            // Profile, user and machine ids come from Current; dates, filters, paging values and
            // search text go in the body.
            DataSet result = _service.Post<DataSet>("report/executeReport",
                    new { ProfileId = Current.Profileid, ReportId = ReportId, UserId = Current.UserId , MaCId = Current.MaCId },
                    new { StartDate = StartDate, EndDate = EndDate, FilterData = FilterData, QrySeq = QrySeq , UserId = Current.UserId, Take = Take, skip = skip, searchString = SearchString});
            return result;
        }

        /// <summary>
        /// Builds a DataTable from an object with a "schema" array of name and type pairs and a
        /// "data" array of row objects; the table is named "Table1" until the caller renames it.
        /// </summary>
        public DataTable ParseDataTableFromJson(JObject json)
        {
            JObject table = json;
            DataTable data = new DataTable("Table1");

            JArray schema = (JArray)table["schema"];

            foreach (JObject jj in schema)
            {
                DataColumn c = new DataColumn((string)jj["name"]);
                // String is the default, so any type name not matched below, and "Time", give a
                // string column.
                c.DataType = typeof(string);
                var typ = (string)jj["type"];
                // Type names are compared case-sensitively, so "int" would stay a string column.
                if (typ == "Int")
                    c.DataType = typeof(int);
                else if (typ == "Decimal")
                    c.DataType = typeof(decimal);
                else if (typ == "BigInt")
                    c.DataType = typeof(long);
                else if (typ == "SmallInt")
                    c.DataType = typeof(Int16);
                else if (typ == "DateTime")
                    c.DataType = typeof(DateTime);
                else if (typ == "Date")
                    c.DataType = typeof(DateTime);
                else if (typ == "Time")
                    c.DataType = typeof(String);
                data.Columns.Add(c);
            }
            JArray datain = (JArray)table["data"];

            foreach (JObject row in datain)
            {
                Moment dateMoment = new Moment();
                DataRow dr = data.NewRow();
                foreach (DataColumn cc in data.Columns)
                {


                    // A row that lacks the column gives a null token, which is treated like an
                    // empty value below.
                    var temp = row[cc.ColumnName];
                    // A value wrapped in an array is replaced by its first element.
                    if (temp is JArray)
                        temp = temp.First;
                    if (cc.DataType == typeof(DateTime))
                    {
                        // A null, missing or empty date becomes DBNull.
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                        {
                            // Zero dates such as "0000-00-00" cannot be parsed as a DateTime, so
                            // they are stored as DateTime.MinValue.
                            if (temp.ToString().StartsWith("0000"))
                                dr[cc] = DateTime.MinValue;
                            else
                                dr[cc] = ((DateTime)temp).ToLocalTime();
                        }
                    }
                    else if (cc.DataType == typeof(TimeSpan))
                    {
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                        {
                        DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                        TimeSpan time = (DateTime)temp - epoch;
                        dr[cc] = time;
                        }
                        
                    }
                    else if (cc.DataType == typeof(decimal))
                    {
                        // Empty numeric values become DBNull; otherwise Json.NET's explicit
                        // conversion turns numbers or numeric strings into decimal.
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                            dr[cc] = (decimal)temp;
                    }
                    else if (cc.DataType == typeof(int))
                    {
                        // Same empty-to-DBNull rule for int columns.
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                            dr[cc] = (int)temp;
                    }
                    else if (cc.DataType == typeof(Int16))
                    {
                        // Same rule for Int16 columns.
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                            dr[cc] = (Int16)temp;
                    }
                    else if (cc.DataType == typeof(long))
                    {
                        // Same rule for long columns.
                        if (string.IsNullOrEmpty((string)temp))
                            dr[cc] = DBNull.Value;
                        else
                            dr[cc] = (long)temp;
                    }
                    else
                        dr[cc] = temp;
                }
                data.Rows.Add(dr);
            }
            return data;
        }



        /// <summary>
        /// Recursively lists files, each directory's own files before those of its subdirectories.
        /// </summary>
        private List<string> DirSearch(string sDir)
        {
            List<string> files = new List<string>();
            try
            {
                foreach (string f in Directory.GetFiles(sDir))
                {
                    files.Add(f);
                }
                foreach (string d in Directory.GetDirectories(sDir))
                {
                    // Each subdirectory's files are appended after the parent's, depth first.
                    files.AddRange(DirSearch(d));
                }
            }
            catch (System.Exception)
            {
            }

            // Errors are swallowed, so an unreadable directory adds whatever was collected before
            // the failure and the search goes on.
            return files;
        }

        /// <summary>
        /// Writes elapsed whole seconds and a size in KB to the status captions on Current, when
        /// they exist.
        /// </summary>
        public void internetSpeedTime(double StartTime, double EndTime, double Size)
        {
            try
            {
                // The tick difference is in milliseconds; for 2500 ms, Floor gives 2500, dividing
                // by 1000 gives 2.5 and the int cast gives 2 seconds.
                double ts = (Math.Floor(EndTime - StartTime) / 1000);
                int sec = (int)ts;
                // Either caption may be absent; each is updated only when present.
                if(Current.barstaticitem_Timetaken!=null)
                Current.barstaticitem_Timetaken.Caption = "Time Taken : " + sec.ToString() + " Sec";
                if (Current.ResponseSpeed != null)
                {
                    Current.ResponseSpeed.Caption =  "Data Size: "+Size+" KB";
                }
            }
            catch (Exception e)
            {

            }
        }

        public DataSet ExecuteReportZip(string ReportId, DateTime StartDate, DateTime EndDate, List<string> FilterData, int QrySeq = 0, int Take = 0, int skip = 0, string SearchString = "")
        {
            // Ticks are taken before the checks, so the reported time covers the probes, the
            // download and the parsing.
            var pTick = Environment.TickCount;
            DataSet FinalResult;
            try
            {
                // The probe URL comes from configuration, not from this empty argument.
                if (!IsConnectedToInternet(""))
                {
                    throw new Exception("Internet connection not found please check your network connection");
                }
                // Probes the base URL recorded by the constructor, with an empty query.
                if (!iRckonerServerTest(Current.ServiceUrl, new { }))
                {
                    throw new Exception("Server connection not found please contact your system administrator");
                }

                FinalResult = new DataSet();
                using (WebClient webClient = new WebClient())
                {
                    // Template_path is joined without a separator, so it must end with one; the
                    // zip goes to Templates\Client\<ClientId>\Data\Report_<ReportId>.zip.
                    var filePath = Current.Template_path + "Templates\\Client\\" + Current.ClientId + "\\Data\\Report_" + ReportId + ".zip";
                    var DataFolder= Current.Template_path + "Templates\\Client\\" + Current.ClientId + "\\Data";

                    // The query is built by concatenation from Current's profile, user and machine
                    // ids and the report id.
                    var query = new Uri(Current.ServiceUrl + "report/executeReportzipFile?" + "ProfileId=" + Current.Profileid + "&ReportId=" + ReportId + "&UserId=" + Current.UserId + "&MaCId=" + Current.MaCId);

                    NameValueCollection obj = new NameValueCollection();
                    String[] filterdata = FilterData.Select(i => i.ToString()).ToArray();

                    // Filters are joined into one form field, for example ["a=1","b=2"] becomes
                    // "a=1&b=2".
                    string filterValue = string.Join("&", filterdata);

                    // Both dates are sent as yyyy-MM-dd without a time of day.
                    obj.Add("StartDate", StartDate.ToString("yyyy-MM-dd"));
                    obj.Add("EndDate", EndDate.ToString("yyyy-MM-dd"));
                    obj.Add("FilterData", filterValue);
                    obj.Add("QrySeq", QrySeq.ToString());
                    obj.Add("UserId", Current.UserId);
                    obj.Add("Take", Take.ToString());
                    obj.Add("skip", skip.ToString());
                    obj.Add("searchString", SearchString);
                    
                    // UploadValues sends the fields as a form POST, and the returned bytes are the
                    // zip archive.
                    var response = webClient.UploadValues(query, "POST", obj);

                    // Any earlier zip for the same report is overwritten.
                    File.WriteAllBytes(filePath, response);
                    // ExtractToDirectory throws when a target file already exists, so the old
                    // extraction folder is removed first.
                    if (Directory.Exists(DataFolder + "\\Report_" + ReportId))
                    {
                        Directory.Delete(DataFolder + "\\Report_" + ReportId, true);
                    }
                    Directory.CreateDirectory(DataFolder + "\\Report_" + ReportId);

                    ZipFile.ExtractToDirectory(filePath, DataFolder + "\\Report_" + ReportId);
                    FileInfo ZipFileInfo = new FileInfo(filePath);

                    // Sorting fixes the order in which files are read and therefore the order of
                    // merged rows.
                    List<string> FilesList = DirSearch(DataFolder + "\\Report_" + ReportId);
                    FilesList.Sort();
                    foreach (string FileToRead in FilesList)
                    {

                        FileInfo yourFile = new FileInfo(FileToRead);
                        var Name = yourFile.Name;
                        var FullName = yourFile.FullName;
                        yourFile = null;

                        // The table name is the file name before "_Data" with the report prefix
                        // removed; "Report_7_Sales_Data1.json" for report 7 gives "Sales".
                        string TableName = Name.Split(new[] { "_Data" }, StringSplitOptions.None)[0].ToString();
                        TableName = TableName.Replace("Report_"+ReportId+"_", "");

                        // FileShare.ReadWrite lets the file be opened even if another handle still
                        // has it open.
                        using (FileStream fs = new FileStream(FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {

                            using (var sz = new StreamReader(fs))
                            using (var reader = new JsonTextReader(sz))
                            {
                                // Each Load below consumes a whole array or object, so only
                                // top-level tokens reach these checks.
                                while (reader.Read())
                                {
                                    // An array file holds several table objects, each becoming its
                                    // own table.
                                    if (reader.TokenType == JsonToken.StartArray)
                                    {
                                        JArray outerArray = JArray.Load(reader);
                                        int i = 1;
                                        foreach (JObject json in outerArray)
                                        {
                                            DataTable temp = ParseDataTableFromJson(json);

                                            // Tables without a "tableName" are numbered from 1 in
                                            // array order.
                                            if (json["tableName"] == null)
                                                temp.TableName = "Table" + i;
                                            else
                                                temp.TableName = json["tableName"].ToString();

                                            i++;
                                            FinalResult.Tables.Add(temp);
                                        }
                                        outerArray = null;
                                    }

                                    // An object file holds one table, named from the file name.
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        JObject json = JObject.Load(reader);
                                        DataTable temp = ParseDataTableFromJson(json);
                                        temp.TableName = TableName;
                                        // The DataTableCollection string indexer returns null when
                                        // no table has that name.
                                        if (FinalResult.Tables[TableName] == null)
                                        {
                                            FinalResult.Tables.Add(temp.Copy());
                                            temp = null;
                                        }
                                        else
                                        {
                                            // Without primary keys Merge appends rows, so files
                                            // "Sales_Data1" with 100 rows and "Sales_Data2" with
                                            // 50 give one "Sales" table of 150 rows.
                                            DataTable dt = FinalResult.Tables[TableName].Copy();
                                            dt.Merge(temp.Copy());
                                            FinalResult.Tables.Remove(TableName);
                                            FinalResult.Tables.Add(dt.Copy());
                                            dt = null; temp = null;
                                        }

                                        json = null;
                                    }
                                }

                            }

                            fs.Dispose();
                            Current.GCCollect();
                        }
                        yourFile = null;
                        Current.GCCollect();
                    }
                    
                    Current.GCCollect();

                    // Tick counts are turned into time and shown with the zip size.
                    double pTickEnd = Environment.TickCount;
                    internetSpeedTime(pTick,
                        pTickEnd,
                        Math.Round(double.Parse((ZipFileInfo.Length/1024).ToString()), 2));
                }
            }
            catch (Exception exc)
            {
                // On failure the time is still shown, with 1 as the size.
                double pTickEnd = Environment.TickCount;
                internetSpeedTime(pTick,
                    pTickEnd,
                    1);
                // Rethrown as a plain Exception carrying only the message.
                throw new Exception(exc.Message);
            }
            return FinalResult;
        }


        public DataTable GetReportFilterData(string FilterId)
        {
            // Profile, user and machine ids come from Current; only FilterId is from the caller.
            DataTable result = _service.Get<DataTable>("report/getFilterData",
                    new { ProfileId = Current.Profileid, FilterId = FilterId, UserId = Current.UserId, MaCId = Current.MaCId });
            return result;
        }

        public JArray GetReportFiltersInfo(string ReportId)
        {
            // Returns the report's filter descriptions as a JSON array.
            JArray result = _service.Get<JArray>("report/getReportFilters", new { ReportId = ReportId });
            return result;
        }

        public bool AdjustVoucher(string ProfileId, string UnitId, string DocId, string DocType, long DocNo, int EntNo, DataTable DtRecPay)
        {
            // The profile sent is Current.Profileid, and the receipt and payment table goes in the
            // body under "RecDocData"; the reply is cast to bool.
            return (bool)_service.Post("document/adjustVoucher", new { ProfileId = Current.Profileid, UnitId = UnitId, DocId = DocId, DocType = DocType, DocNo = DocNo, EntNo = EntNo }, new { RecDocData = DtRecPay });
        }

        public JArray GetMenuJson()
        {
            // Returns the menu as a JSON array with no arguments.
            JArray result = _service.Get<JArray>("common/getMenuJson", new { });
            return result;
        }
    }
}
