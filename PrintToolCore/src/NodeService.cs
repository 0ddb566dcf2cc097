/*
 * Sends requests to a JSON data server whose root address is given at construction, and turns the
 * replies into .NET objects. Get and Post build a query string from an object's public properties,
 * send the request with a new HttpClient, block until it completes, and pass the elapsed time and
 * body size to Current.internetSpeedTime. The typed overloads turn the body into a DataTable or
 * DataSet through ParseDataTableFromJson, return it as raw text for string, or hand it to Json.NET
 * for any other type. A non-success reply is parsed as JSON and thrown with its "message" field.
 * DownloadFile and UploadFile move template files through the dms endpoints.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Net.Http.Headers;
using System.Reflection;

namespace PrintToolCore
{
    public class NodeService
    {
        string BaseAdd = "";

        public NodeService(string BaseAddress)
        {
            BaseAdd = BaseAddress;
        }

        /// <summary>
        /// Produces "?name=value&amp;..." with one pair per public property, each value escaped by
        /// Uri.EscapeDataString. For example, new { a = 1, b = "x y" } gives "?a=1&amp;b=x%20y". An
        /// object with no properties gives "", so the request goes to BaseAdd + Url unchanged.
        /// </summary>
        private string ParseUrlParam(object ob)
        {
            string param = "";
            PropertyInfo[] propInfos = ob.GetType().GetProperties();
            foreach(PropertyInfo propInfo in propInfos)
            {
                param += "&" + propInfo.Name + "=" + Uri.EscapeDataString(propInfo.GetValue(ob).ToString());
            }
            // Substring(1) drops the "&" in front of the first pair.
            return param == "" ? "" : "?" + param.Substring(1);
        }

        public T Get<T>(string Url, object UrlParam) where T : class
        {
            // TickCount is in milliseconds. The timing covers both the request and the reading of
            // the body.
            double strTime = Environment.TickCount;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // .Result blocks the calling thread until the server answers.
                HttpResponseMessage response = client.GetAsync(ParseUrlParam(UrlParam)).Result;

                if (response.IsSuccessStatusCode)
                {
                    var dataObjects = response.Content.ReadAsStringAsync().Result;
                    double endTime = Environment.TickCount;
                    Current.internetSpeedTime(strTime, endTime, dataObjects);

                    Type t = typeof(T);
                    // For DataTable the body must be one object with "schema" and "data". For
                    // DataSet it must be a JSON array of such objects.
                    if (t == typeof(DataTable))
                    {
                        JObject json = JObject.Parse(dataObjects);
                        return ParseDataTableFromJson(json) as T;
                    }
                    else if (t == typeof(DataSet))
                    {
                        DataSet ds = new DataSet();
                        JArray tables = JArray.Parse(dataObjects);
                        int cnt = 1;
                        foreach(JObject jo in tables)
                        {
                            DataTable dt = ParseDataTableFromJson(jo);
                            // A table without "tableName" is named after its position, because cnt
                            // advances for every table, named or not. For example, if the first
                            // table is named, an unnamed second table becomes "Table2".
                            dt.TableName = (jo["tableName"] == null) ? "Table" + cnt : jo["tableName"].ToString();
                            cnt++;
                            ds.Tables.Add(dt);
                        }
                        return ds as T;
                    }
                    else if (t == typeof(string))
                    {
                        // For string the body is returned exactly as received, with no parsing.
                        return dataObjects as T;
                    }
                    else
                    {
                        // Any other T is filled by Json.NET from the body.
                        return JsonConvert.DeserializeObject<T>(dataObjects);
                    }
                }
                else
                {
                    // The error body is expected to be a JSON object. Its "message" value and the
                    // status code make up the exception text.
                    var err = response.Content.ReadAsStringAsync().Result;
                    JObject json = JObject.Parse(err);
                    throw new Exception("Error in calling service. Code : " + response.StatusCode + ". Response : " + json["message"]);
                }
            }
        }

        /// <summary>
        /// Returns Json.NET's untyped result, such as a JObject or JArray, with no DataTable
        /// conversion.
        /// </summary>
        public Object Get(string Url, object UrlParam)
        {
            double strTime = Environment.TickCount;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                HttpResponseMessage response = client.GetAsync(ParseUrlParam(UrlParam)).Result;

                if (response.IsSuccessStatusCode)
                {
                    var dataObjects = response.Content.ReadAsStringAsync().Result;
                    double endTime = Environment.TickCount;
                    Current.internetSpeedTime(strTime, endTime, dataObjects);

                    return JsonConvert.DeserializeObject(dataObjects);
                }
                else
                {
                    var err = response.Content.ReadAsStringAsync().Result;
                    JObject json = JObject.Parse(err);
                    throw new Exception("Error in calling service. Code : " + response.StatusCode + ". Response : " + json["message"]);
                }
            }
        }

        /// <summary>
        /// Content is serialized to a UTF-8 JSON body, while UrlParam still goes into the query
        /// string.
        /// </summary>
        public Object Post(string Url, object UrlParam, object Content)
        {
            double strTime = Environment.TickCount;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                StringContent content = new StringContent(JsonConvert.SerializeObject(Content), Encoding.UTF8, "application/json");
                HttpResponseMessage response = client.PostAsync(ParseUrlParam(UrlParam), content).Result;

                if (response.IsSuccessStatusCode)
                {
                    var dataObjects = response.Content.ReadAsStringAsync().Result;
                    double endTime = Environment.TickCount;
                    Current.internetSpeedTime(strTime, endTime, dataObjects);

                    return JsonConvert.DeserializeObject(dataObjects);
                }
                else
                {
                    var err = response.Content.ReadAsStringAsync().Result;
                    JObject json = JObject.Parse(err);
                    throw new Exception("Error in calling service. Code : " + response.StatusCode + ". Response : " + json["message"]);
                }
            }
        }

        /// <summary>
        /// Converts the reply by the same rules on T as Get&lt;T&gt;.
        /// </summary>
        public T Post<T>(string Url, object UrlParam, object Content) where T : class
        {
            double strTime = Environment.TickCount;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                StringContent content = new StringContent(JsonConvert.SerializeObject(Content), Encoding.UTF8, "application/json");
                HttpResponseMessage response = client.PostAsync(ParseUrlParam(UrlParam), content).Result;

                if (response.IsSuccessStatusCode)
                {
                    var dataObjects = response.Content.ReadAsStringAsync().Result;
                    double endTime = Environment.TickCount;
                    Current.internetSpeedTime(strTime, endTime, dataObjects);

                    Type t = typeof(T);
                    if (t == typeof(DataTable))
                    {
                        JObject json = JObject.Parse(dataObjects);
                        return ParseDataTableFromJson(json) as T;
                    }
                    else if (t == typeof(DataSet))
                    {
                        DataSet ds = new DataSet();
                        JArray tables = JArray.Parse(dataObjects);

                        int cnt = 1;
                        foreach (JObject jo in tables)
                        {
                            DataTable dt = ParseDataTableFromJson(jo);
                            dt.TableName = (jo["tableName"] == null) ? "Table" + cnt : jo["tableName"].ToString();
                            cnt++;

                            ds.Tables.Add(dt);
                        }

                        return ds as T;
                    }
                    else if (t == typeof(string))
                    {
                        return dataObjects as T;
                    }
                    else
                    {
                        return JsonConvert.DeserializeObject<T>(dataObjects);
                    }

                }
                else
                {
                    var err = response.Content.ReadAsStringAsync().Result;
                    JObject json = JObject.Parse(err);
                    throw new Exception("Error in calling service. Code : " + response.StatusCode + ". Response : " + json["message"]);
                }
            }
        }

        /// <summary>
        /// Only FileName is encoded, by HttpUtility.UrlEncode, so a space becomes "+". ClientId and
        /// Folder go into the query exactly as given.
        /// </summary>
        public void DownloadFile(string ClientId, string Folder, string FileName, string DestinationFilePath)
        {
            using (var cl = new System.Net.WebClient())
            {
                string encFileName = HttpUtility.UrlEncode(FileName);
                cl.DownloadFile(BaseAdd + "dms/downloadTemplateFile?client=" + ClientId + "&folder=" + Folder + "&filename=" + encFileName, DestinationFilePath);
            }
        }

        /// <summary>
        /// Returns the raw bytes of the server's reply to the upload.
        /// </summary>
        public byte[] UploadFile(string ClientId, string Folder, string FileToUploadPath) {
            using (var cl = new System.Net.WebClient()) {
                return cl.UploadFile(BaseAdd + "dms/uploadTemplateFile?client=" + ClientId + "&folder=" + Folder, FileToUploadPath);
            }
        }

        /// <summary>
        /// Each "schema" entry gives a column name and type. Int, Decimal, BigInt, SmallInt and
        /// DateTime map to int, decimal, long, short and DateTime, and every other type becomes
        /// string. The table is always named "Table1"; the DataSet branches of Get and Post rename
        /// it.
        /// </summary>
        public DataTable ParseDataTableFromJson(JObject json)
        {
            JObject dt = json;
            DataTable dataTable = new DataTable("Table1");
            
            JArray a = (JArray)dt["schema"];
            foreach (JObject c in a)
            {
                DataColumn dc = new DataColumn((string)c["name"]);
                dc.DataType = typeof(string);
                string strType = (string)c["type"];
                if (strType == "Int") dc.DataType = typeof(int);
                else if (strType == "Decimal") dc.DataType = typeof(decimal);
                else if (strType == "BigInt") dc.DataType = typeof(long);
                else if (strType == "SmallInt") dc.DataType = typeof(short);
                else if (strType == "DateTime") dc.DataType = typeof(DateTime);
                dataTable.Columns.Add(dc);
            }

            JArray dataRows = (JArray)dt["data"];
            // Rows are added in the order of the "data" array. Row fields are looked up by column
            // name, so keys not in the schema are ignored.
            foreach (JObject jobj in dataRows)
            {
                DataRow dr = dataTable.NewRow();
                foreach (DataColumn dc in dataTable.Columns)
                {
                    JToken token = jobj[dc.ColumnName];

                    // A value sent as an array keeps only its first element.
                    if(token is JArray) token = token.First;

                    if (dc.DataType == typeof(DateTime))
                    {
                        // For the typed columns, a missing key, a JSON null or an empty string all
                        // store DBNull. Dates are also converted to local time, so a UTC value is
                        // shifted by the machine's offset.
                        if (string.IsNullOrEmpty((string)token)) dr[dc] = DBNull.Value;
                        else dr[dc] = ((DateTime)token).ToLocalTime();
                    }
                    else if (dc.DataType == typeof(decimal))
                    {
                        // Decimal values go through Json.NET's explicit conversion, so a numeric
                        // string such as "12.50" becomes 12.50m.
                        if (string.IsNullOrEmpty((string)token)) dr[dc] = DBNull.Value;
                        else dr[dc] = (decimal)token;
                    }
                    else if (dc.DataType == typeof(int))
                    {
                        if (string.IsNullOrEmpty((string)token)) dr[dc] = DBNull.Value;
                        else dr[dc] = (int)token;
                    }
                    else if (dc.DataType == typeof(short))
                    {
                        if (string.IsNullOrEmpty((string)token)) dr[dc] = DBNull.Value;
                        else dr[dc] = (short)token;
                    }
                    else if (dc.DataType == typeof(long))
                    {
                        if (string.IsNullOrEmpty((string)token)) dr[dc] = DBNull.Value;
                        else dr[dc] = (long)token;
                    }
                    else dr[dc] = token;
                }
                dataTable.Rows.Add(dr);
            }
            return dataTable;
        }
    }
}
