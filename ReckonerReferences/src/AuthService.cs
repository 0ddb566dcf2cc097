/*
 * Calls a JSON HTTP service for login, user, module, OTP, MAC and password operations, and turns
 * its replies into DataSet, DataTable, string or deserialized objects. SetAuthUrl must run first.
 * It checks connectivity, probes the current and then the configured service address, and stores
 * the one that answers in Current.AuthServiceUrl, which every wrapper method reads. Each wrapper
 * passes an endpoint name and an anonymous object to Get or Post, and ParseUrlParam turns that
 * object into a query string. Table replies go through ParseDataTableFromJson, and non-success
 * replies become a ServiceException carrying the body's message field.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using Newtonsoft.Json;
using Reckoner.References;
using Reckoner.References.CommonResources;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Dynamic;
using MomentSharp;
using System.Reflection;
using System.ComponentModel.Design;
using System.Net.NetworkInformation;

namespace Reckoner.References
{
    public class AuthService
    {
        /// <summary>
        /// Returns true only for a 2xx reply to a GET at Url plus the query built from UrlParam.
        /// Any exception, including an unreachable host or a malformed Url, yields false. A bare
        /// object has no properties, so the request goes to Url itself.
        /// </summary>
        public bool AuthServerTest(string Url, object UrlParam)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var timstart = System.Environment.TickCount;
                    client.BaseAddress = new Uri(Url);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    HttpResponseMessage response = client.GetAsync(ParseUrlParam(UrlParam)).Result;
                    if (response.IsSuccessStatusCode)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Succeeds if a stream to the InternetCheckUrl setting can be opened, or to the built-in
        /// fallback address when that setting is absent; any failure returns false.
        /// </summary>
        public bool IsConnectedToInternet(string Url)
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://127.0.0.1:2820/"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Chooses the auth service address and must run before the wrapper methods, which all read
        /// Current.AuthServiceUrl. The current value wins if it answers; otherwise the
        /// AuthServiceUrl setting, or its fallback, is probed and stored. If neither answers, or
        /// the connectivity check fails, an exception is thrown.
        /// </summary>
        public void SetAuthUrl()
        {
            try
            {
                if (!IsConnectedToInternet("www.google.com"))
                {
                    ServiceException se = new ServiceException("Internet connection not found please check your network connection");
                    throw se;
                }
                else
                {
                    if (AuthServerTest(Current.AuthServiceUrl, new Object()))
                    {
                        Current.AuthServiceUrl = Current.AuthServiceUrl;
                        return;
                    }
                    else if (AuthServerTest(System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"] ?? "http://127.0.0.1:3010/", new Object()))
                    {
                        Current.AuthServiceUrl = System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"] ?? "http://127.0.0.1:3010/";
                        return;
                    }
                    else
                    {
                        throw new Exception("Server Currently Undergoing Maintenance." + Environment.NewLine + "Please contact your system admin...");
                    }
                }
            }
            catch (Exception e)
            {
                // Rewraps every failure, including the ServiceException above, as a plain
                // Exception with the same message, so callers cannot catch ServiceException from
                // this method and the original stack trace is dropped.
                throw new Exception(e.Message);
            }
        }
        public DataSet authLoginUser(string ClientId, string MacId, string UserId, string Password, string IP, string OS, string Version, string Status, string Remarks)
        {
            DataSet dtResult = new DataSet();
            // Sends a GET with every field in the query string. The reply must be a JSON array of
            // table objects, and each one becomes one DataTable of the returned set.
            dtResult = Get<DataSet>(Current.AuthServiceUrl, "authLogin", new { ClientId = ClientId, AppId = '5', MacId = MacId, UserId = UserId, Password = Password, IP = IP, OS = OS, Version = Version, Status = Status, Remarks = Remarks });
            return dtResult;
        }
        public DataSet GetUserList(bool Type = false)
        {
            DataSet dtResult = new DataSet();
            // Type is sent in its ToString form, so the query carries Type=False or Type=True.
            dtResult = Get<DataSet>(Current.AuthServiceUrl, "getUserList", new { ClientId = Current.AuthClientId, UserId = Current.UserId, AppId = '5', Type = Type });
            return dtResult;
        }
        public DataSet GetModuleList(string ClientId)
        {
            DataSet dtResult = new DataSet();
            dtResult = Get<DataSet>(Current.AuthServiceUrl, "getClientModule", new { ClientId = ClientId, AppId = '5' });
            return dtResult;
        }

        public string Saveuser(string UserId, DataTable dt)
        {
            string dtResult = "";
            // The client, user and AppId go in the query string, while the table is serialized
            // into the JSON body under the key dt; the reply text is returned unparsed.
            dtResult = Post<string>(Current.AuthServiceUrl, "UserSave", new { ClientId = Current.AuthClientId, UserId = UserId, AppId = '5' }, new { dt = dt });
            return dtResult;
        }
        public string GetOtp(string UserId, string EmailId)
        {
            string dtResult = "";
            dtResult = Get<string>(Current.AuthServiceUrl, "sendOTP", new { ClientId = Current.ClientId, AppId = '5', EmailId = EmailId, UserId = UserId });
            return dtResult;
        }
        public string ChangeMacId(string UserId, string MacId, string NewMacId)
        {
            string dtResult = "";
            // An empty anonymous object yields an empty query, so the request targets the endpoint
            // itself and all fields travel in the JSON body.
            dtResult = Post<string>(Current.AuthServiceUrl, "userMacIdChange", new { }, new { ClientId = Current.AuthClientId, UserId = UserId, AppId = '5', MacId = MacId, NewMacId = NewMacId });
            return dtResult;
        }
        public string ChangePassword(string UserId, string OldPassword, string NewPassword)
        {
            string dtResult = "";
            dtResult = Post<string>(Current.AuthServiceUrl, "userPasswordChange", new { }, new { ClientId = Current.AuthClientId, UserId = UserId, AppId = '5', OldPassword = OldPassword, NewPassword = NewPassword });
            return dtResult;
        }
        /// <summary>
        /// Builds a query string from the public properties of ob, escaping each value with
        /// Uri.EscapeDataString. For new { ClientId = "A 1", AppId = '5' } the result is
        /// "?ClientId=A%201&amp;AppId=5". An object with no properties gives "", and a null
        /// property value throws from ToString.
        /// </summary>
        private String ParseUrlParam(object ob)
        {
            string urlParam = "";
            foreach (PropertyInfo prop in ob.GetType().GetProperties())
            {
                urlParam = urlParam + "&" + prop.Name + "=" + Uri.EscapeDataString(prop.GetValue(ob).ToString());
            }
            // Substring(1) drops the leading & that the loop adds before every pair.
            return urlParam == "" ? "" : "?" + urlParam.Substring(1);
        }
        /// <summary>
        /// Expects an object with a schema array of {name, type} entries and a data array of row
        /// objects keyed by column name. Known type names map to int, decimal, long, short or
        /// DateTime; any other name, including Time, gives a string column.
        /// </summary>
        public DataTable ParseDataTableFromJson(JObject json)
        {
            JObject tableResult = json;
            var rsLocal = new DataTable("Table1");
            JArray arrayColumns = (JArray)tableResult["schema"];
            foreach (JObject column in arrayColumns)
            {
                var col = new DataColumn((string)column["name"]);
                col.DataType = typeof(string);
                string colType = (string)column["type"];
                if (colType == "Int") col.DataType = typeof(int);
                else if (colType == "Decimal") col.DataType = typeof(Decimal);
                else if (colType == "BigInt") col.DataType = typeof(long);
                else if (colType == "SmallInt") col.DataType = typeof(short);
                else if (colType == "DateTime") col.DataType = typeof(DateTime);
                else if (colType == "Date") col.DataType = typeof(DateTime);
                else if (colType == "Time") col.DataType = typeof(string);
                rsLocal.Columns.Add(col);
            }
            JArray arrayRows = (JArray)tableResult["data"];
            foreach (JObject row in arrayRows)
            {
                Moment me = new Moment(false);
                DataRow dr = rsLocal.NewRow();
                foreach (var column in rsLocal.Columns)
                {
                    var col = (DataColumn)column;
                    JToken va = row[col.ColumnName];
                    // A value wrapped in an array is reduced to its first element, so [7] is
                    // stored as 7.
                    if (va is JArray)
                        va = va.First;
                    if (col.DataType == typeof(DateTime))
                    {
                        // A missing key makes va null, and the string cast of null is null, so
                        // absent fields become DBNull just as empty ones do.
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else
                        {
                            // Dates whose text starts with 0000 become DateTime.MinValue, since
                            // DateTime cannot hold year zero. Other dates are converted from the
                            // JSON value and shifted to local time.
                            if (va.ToString().StartsWith("0000")) dr[col] = DateTime.MinValue;
                            else dr[col] = ((DateTime)va).ToLocalTime();
                        }
                    }
                    else if (col.DataType == typeof(TimeSpan))
                    {
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else
                        {
                            DateTime Origin = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                            TimeSpan diff = ((DateTime)va) - Origin;
                            dr[col] = diff;
                        }
                    }
                    else if (col.DataType == typeof(decimal))
                    {
                        // The string check runs before the numeric cast, so an empty or missing
                        // value gives DBNull instead of a cast failure.
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else dr[col] = (decimal)va;
                    }
                    else if (col.DataType == typeof(int))
                    {
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else dr[col] = (int)va;
                    }
                    else if (col.DataType == typeof(short))
                    {
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else dr[col] = (short)va;
                    }
                    else if (col.DataType == typeof(long))
                    {
                        if (string.IsNullOrEmpty((string)va)) dr[col] = DBNull.Value;
                        else dr[col] = (long)va;
                    }
                    else dr[col] = va;
                }
                rsLocal.Rows.Add(dr);
            }
            return rsLocal;
        }
        /// <summary>
        /// POSTs Content as UTF-8 JSON to BaseAdd + Url, with UrlParam as the query string, and
        /// converts the reply by T. DataTable expects one table object, DataSet expects an array of
        /// them, string returns the raw text, and any other type is deserialized by Json.NET.
        /// BaseAdd must end with a slash, because the two parts are joined as plain strings.
        /// </summary>
        public T Post<T>(string BaseAdd, string Url, object UrlParam, object Content)
          where T : class
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(BaseAdd + Url);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    StringContent sc = new StringContent(JsonConvert.SerializeObject(Content), Encoding.UTF8, "application/json");
                    // .Result blocks until the reply arrives; a transport failure surfaces as an
                    // AggregateException, which the catch below rewraps.
                    HttpResponseMessage response = client.PostAsync(ParseUrlParam(UrlParam), sc).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        var responseText = response.Content.ReadAsStringAsync().Result;
                        var TypeT = typeof(T);
                        if (TypeT == typeof(DataTable))
                        {
                            JObject tableResult = JObject.Parse(responseText);
                            return ParseDataTableFromJson(tableResult) as T;
                        }
                        else if (TypeT == typeof(DataSet))
                        {
                            DataSet dsRes = new DataSet();
                            JArray TablesVal = JArray.Parse(responseText);
                            int TableNo = 1;
                            foreach (JObject tableResult in TablesVal)
                            {
                                DataTable dtRes = ParseDataTableFromJson(tableResult);
                                // Tables without a tableName are named by their position among all
                                // tables, so an unnamed second entry becomes Table2 even when the
                                // first one was named.
                                if (tableResult["tableName"] == null)
                                    dtRes.TableName = "Table" + TableNo;
                                else
                                    dtRes.TableName = tableResult["tableName"].ToString();
                                TableNo = TableNo + 1;
                                dsRes.Tables.Add(dtRes);
                            }
                            return dsRes as T;
                        }
                        else if (TypeT == typeof(string))
                        {
                            return responseText as T;
                        }
                        else
                        {
                            return JsonConvert.DeserializeObject<T>(responseText);
                        }
                    }
                    else
                    {
                        var responseText = response.Content.ReadAsStringAsync().Result;
                        // The error body must be a JSON object with a message field. Otherwise
                        // parsing or the lookup throws instead, and that exception's message is
                        // the one passed on.
                        var resultError = JObject.Parse(responseText);
                        ServiceException se = new ServiceException(resultError["message"].ToString());
                        throw se;
                    }
                }
            }
            catch (Exception es)
            {
                throw new Exception(es.Message);
            }
        }
        /// <summary>
        /// Converts replies the same way as Post, but sends a GET and has no try/catch.
        /// ServiceException and transport failures therefore reach callers with their own types,
        /// and the blocking .Result calls wrap transport failures in AggregateException.
        /// </summary>
        public T Get<T>(string BaseAdd, string Url, object UrlParam)
           where T : class
        {
            using (var client = new HttpClient())
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // With BaseAdd ending in / and Url set to getUserList, the base is the joined
                // address, and the query string from ParseUrlParam is resolved against it. An
                // empty query sends the request to the base itself.
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = client.GetAsync(ParseUrlParam(UrlParam)).Result;
                sw.Stop();
                TimeSpan ts = sw.Elapsed;

                if (response.IsSuccessStatusCode)
                {
                    var responseText = response.Content.ReadAsStringAsync().Result;
                    var TypeT = typeof(T);
                    if (TypeT == typeof(DataTable))
                    {
                        JObject tableResult = JObject.Parse(responseText);
                        return ParseDataTableFromJson(tableResult) as T;
                    }
                    else if (TypeT == typeof(DataSet))
                    {
                        DataSet dsRes = new DataSet();
                        JArray TablesVal = JArray.Parse(responseText);
                        int TableNo = 1;
                        foreach (JObject tableResult in TablesVal)
                        {
                            DataTable dtRes = ParseDataTableFromJson(tableResult);
                            if (tableResult["tableName"] == null)
                                dtRes.TableName = "Table" + TableNo;
                            else
                                dtRes.TableName = tableResult["tableName"].ToString();
                            TableNo = TableNo + 1;
                            dsRes.Tables.Add(dtRes);
                        }
                        return dsRes as T;
                    }
                    else if (TypeT == typeof(string))
                    {
                        return responseText as T;
                    }
                    else
                    {
                        return JsonConvert.DeserializeObject<T>(responseText);
                    }
                }
                else
                {
                    var responseText = response.Content.ReadAsStringAsync().Result;
                    var resultError = JObject.Parse(responseText);
                    ServiceException se = new ServiceException(resultError["message"].ToString());
                    throw se;
                }
            }
        }
    }

}
