/*
 * Wraps HTTP calls to a server whose root address is given once at construction. Each Get and Post
 * call runs two checks in order before its real request. First, a configured check URL must open.
 * Second, a GET with no query to the root address must succeed. Only then is the request sent to
 * the root plus a relative path, with a query string built from an object's public properties.
 * Successful bodies become a DataTable or DataSet (from "schema"/"data" JSON), a raw string, or a
 * Json.NET result; failed bodies are read for "message" and thrown. Elapsed time and body size go
 * to status captions on Current, and the file methods use WebClient against "dms/..." endpoints
 * under the same root.
 */
using System;
using System.Data;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Security;
using System.Net.Http.Headers;
using System.Reflection;
using MomentSharp;

namespace Reckoner.References
{
    public class NodeService
    {
        public string BaseAdd="";

        public NodeService(string BaseAddress)
        {
            BaseAdd = BaseAddress;
        }

        /// <summary>
        /// Reads every public instance property of the object by reflection, in the order
        /// GetProperties returns them. Only the values are escaped; the property names go in as
        /// written.
        /// </summary>
        private string ParseUrlParam(object ob)
        {
            string ParsedStr="";
            foreach(var prop in ob.GetType().GetProperties())
            {
                ParsedStr += "&"+prop.Name +"="+ Uri.EscapeDataString(prop.GetValue(ob).ToString());
            }

            // This drops the leading "&" and prefixes "?". For example, new { a = 1, b = "x" }
            // becomes "?a=1&b=x". An object with no properties yields an empty string. Values go
            // in as their escaped ToString text, so a null property value throws NullReferenceException.
            return ParsedStr != ""?"?"+ParsedStr.Substring(1):"";
        }

        /// <summary>
        /// Sends one GET to Url with the query from UrlParam and blocks on .Result. It returns true
        /// only for a 2xx status; a non-success status or any exception, such as a bad Uri, gives
        /// false rather than throwing.
        /// </summary>
        public bool iRckonerServerTest(string Url,object UrlParam)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var StartTime = Environment.TickCount;
                    client.BaseAddress = new Uri(Url);
                    client.DefaultRequestHeaders
                    .Accept
                    .Add(new MediaTypeWithQualityHeaderValue("application/json"));//ACCEPT header

                    HttpResponseMessage response =client.GetAsync((ParseUrlParam(UrlParam))).Result;

                    if (response.IsSuccessStatusCode)
                     return true;
                    else return false;
                }
            }
            catch(Exception){ return false; }
        }

        // server connection test
        public bool IsConnectedToInternet(string Url)
        {
            // Success means only that a stream could be opened from the "InternetCheckUrl" app
            // setting, or from the local fallback when that key is absent. Any exception, not only
            // a missing server, maps to false.
            try
            {
                using (WebClient wb = new WebClient())
                using (wb.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckUrl"] ?? "http://127.0.0.1:2820/"))
                    return true;
            }
            catch
            {
                //server not found
                return false;
            }
        }

        /// <summary>
        /// Writes the elapsed whole seconds to the time caption and, when a body is given, its
        /// UTF-8 size in KB to the size caption. Each caption is written only when that object on
        /// Current is non-null, and any exception is swallowed so display problems never fail a
        /// request.
        /// </summary>
        public void internetSpeedTime(Double StartTime,Double EndTime,string responseDataLength="")
        {
            try
            {
                // Times are TickCount milliseconds. For example, StartTime 1000 and EndTime 3750
                // give 2750 ms, then 2.75, and the int cast below truncates to show "Time Taken :
                // 2 Sec".
                double timetaken = (Math.Floor(EndTime-StartTime))/1000;

                int time = (int)timetaken;

                if(Current.barstaticitem_Timetaken!=null)
                    Current.barstaticitem_Timetaken.Caption = "Time Taken : " + time.ToString()+" Sec";

                if(Current.ResponseSpeed!=null && responseDataLength.Length>0)
                {
                    var length =System.Text.Encoding.UTF8.GetBytes(responseDataLength);
                    // The division is integer before widening to double, so sizes round down to
                    // whole KB: 3000 bytes gives 2, and anything under 1024 bytes shows 0 KB.
                    double actualLength = length.Length/1024;
                    Current.ResponseSpeed.Caption="Data Size: "+ actualLength + " KB";
                }


            }
            catch(Exception){}

        }





        /// <summary>
        /// The result form is chosen from T: DataTable, DataSet and string are built by hand, and
        /// every other class goes through JsonConvert. Both checks throw ServiceException before
        /// any request is made, and a non-2xx reply is also turned into a ServiceException carrying
        /// the server's message.
        /// </summary>
        public T Get<T>(string Url,object UrlParam)where T:class
        {
            if (!IsConnectedToInternet("www.google.com") ) 
            {
                var serviceException = new ServiceException("Internet connection not found please check your network connection");
                throw serviceException;
            }
            // An empty anonymous object has no properties, so ParseUrlParam returns "" and the
            // probe is a plain GET on BaseAdd itself.
            if(!iRckonerServerTest(BaseAdd,new{}))
            {
                var serviceException = new ServiceException("Server connection not found please contact your system administrator");
                throw serviceException;
            }
            using (var client = new HttpClient())
            {
                var StartTime = Environment.TickCount;
                // The path goes into BaseAddress and only the query is passed to GetAsync, which
                // relies on the relative-query resolution described in iRckonerServerTest.
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders
                .Accept
                .Add(new MediaTypeWithQualityHeaderValue("application/json"));//ACCEPT header

                HttpResponseMessage response =client.GetAsync((ParseUrlParam(UrlParam))).Result;
                var EndTime = Environment.TickCount;
                 // The first call has no body, so it updates only the time caption. The call after
                 // a successful read passes the body so the size caption is filled as well.
                 internetSpeedTime(StartTime, EndTime);

                if (response.IsSuccessStatusCode)
                {
                    string res = response.Content.ReadAsStringAsync().Result;
                    internetSpeedTime(StartTime, EndTime, res);

                    Type type = typeof(T);
                    if(type == typeof(DataTable))
                    {
                        JObject data = JObject.Parse(res);
                        return ParseDataTableFromJson(data) as T;
                    }
                    else if(type == typeof(DataSet))
                    {
                        DataSet ds = new DataSet();

                        // For DataSet the body must be a JSON array whose items are each an object
                        // with "schema" and "data", as ParseDataTableFromJson expects.
                        JArray dataArr = JArray.Parse(res);
                        int count = 1;
                        foreach(JObject obj in dataArr)
                        {
                            DataTable dt = ParseDataTableFromJson(obj);
                            // count follows array position whether or not a name was given. For
                            // example, items [{tableName:"A"}, {}] become tables "A" and "Table2".
                            if (obj["tableName"] == null) dt.TableName = "Table" + count.ToString();
                            else dt.TableName = obj["tableName"] + "";
                            count++;
                            ds.Tables.Add(dt);
                        }
                        return ds as T;
                    }
                    else if(type == typeof(string))
                    {
                        return res as T;
                    }
                    else
                    {
                        // Covers every T except the three above, deserializing the whole body into
                        // that type.
                        return JsonConvert.DeserializeObject<T>(res);
                    }
                }
                else
                {
                    string responseStr = response.Content.ReadAsStringAsync().Result;
                    // The error body must be a JSON object with a "message" property. A non-JSON
                    // body makes JObject.Parse throw, and a missing property makes ToString throw
                    // NullReferenceException, instead of raising ServiceException.
                    JObject errObj = JObject.Parse(responseStr);
                    var serviceException = new ServiceException(errObj["message"].ToString());
                    
                    throw serviceException;
                }
            }
        }

        /// <summary>
        /// Same checks, request and error handling as Get&lt;T&gt;, but the body is deserialized
        /// untyped, so JSON objects and arrays come back as Json.NET JObject and JArray.
        /// </summary>
        public object Get(string Url,object UrlParam)
        {
            if (!IsConnectedToInternet("www.google.com") ) 
            {
                var serviceException = new ServiceException("Internet connection not found please check your network connection");
                throw serviceException;
            }
            if(!iRckonerServerTest(BaseAdd,new{}))
            {
                var serviceException = new ServiceException("Server connection not found please contact your system administrator");
                throw serviceException;
            }
            using (var client = new HttpClient())
            {
                var StartTime = Environment.TickCount;
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders
                .Accept
                .Add(new MediaTypeWithQualityHeaderValue("application/json"));//ACCEPT header

                HttpResponseMessage response =client.GetAsync((ParseUrlParam(UrlParam))).Result;
                var EndTime = Environment.TickCount;
                 internetSpeedTime(StartTime, EndTime);

                if (response.IsSuccessStatusCode)
                {
                    string res = response.Content.ReadAsStringAsync().Result;
                    internetSpeedTime(StartTime, EndTime, res);

                    return JsonConvert.DeserializeObject(res);
                }
                else
                {
                    string responseStr = response.Content.ReadAsStringAsync().Result;
                    JObject errObj = JObject.Parse(responseStr);
                    var serviceException = new ServiceException(errObj["message"].ToString());
                    
                    throw serviceException;
                }
            }
        }

        
        /// <summary>
        /// Content is serialized to JSON and sent as a UTF-8 "application/json" body to BaseAdd +
        /// Url, with UrlParam as the query. The time and size captions are updated only after the
        /// body is read, on both success and failure.
        /// </summary>
        public object Post(string Url,object UrlParam, object Content)
        {
            if (!IsConnectedToInternet("www.google.com") ) 
            {
                var serviceException = new ServiceException("Internet connection not found please check your network connection");
                throw serviceException;
            }
            if(!iRckonerServerTest(BaseAdd,new{}))
            {
                var serviceException = new ServiceException("Server connection not found please contact your system administrator");
                throw serviceException;
            }
            using (var client = new HttpClient())
            {
                var StartTime = Environment.TickCount;
                client.BaseAddress = new Uri(BaseAdd + Url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var json = new StringContent(
                    JsonConvert.SerializeObject(Content),
                    Encoding.UTF8, 
                    "application/json");
                
                HttpResponseMessage response = client.PostAsync((ParseUrlParam(UrlParam)), json).Result;

                var EndTime = Environment.TickCount;

                if (response.IsSuccessStatusCode)
                {
                    string res = response.Content.ReadAsStringAsync().Result;
                    internetSpeedTime(StartTime, EndTime, res);
                    return JsonConvert.DeserializeObject(res);
                }
                else
                {
                    string responseStr = response.Content.ReadAsStringAsync().Result;
                    internetSpeedTime(StartTime, EndTime, responseStr);
                    JObject errObj = JObject.Parse(responseStr);
                    var serviceException = new ServiceException(errObj["message"].ToString());
                    
                    throw serviceException;
                }
            }
        }


        /// <summary>
        /// Typed counterpart of Post, with the same T dispatch as Get&lt;T&gt;.
        /// </summary>
        public T Post<T>(string Url,object UrlParam, object Content) where T:class
        {
            try
            {
                if (!IsConnectedToInternet("www.google.com")) 
                {
                    var serviceException = new ServiceException("Internet connection not found please check your network connection");
                    throw serviceException;
                }
                if(!iRckonerServerTest(BaseAdd,new{}))
                {
                    var serviceException = new ServiceException("Server connection not found please contact your system administrator");
                    throw serviceException;
                }
                using (var client = new HttpClient())
                {
                    var StartTime = Environment.TickCount;

                    
                    client.BaseAddress = new Uri(BaseAdd + Url);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var json = new StringContent(
                        JsonConvert.SerializeObject(Content),
                        Encoding.UTF8, 
                        "application/json");
                    
                    HttpResponseMessage response = client.PostAsync((ParseUrlParam(UrlParam)), json).Result;

                    var EndTime = Environment.TickCount;
                    string res;

                    if (response.IsSuccessStatusCode) // http status code
                    {
                        res = response.Content.ReadAsStringAsync().Result;
                        internetSpeedTime(StartTime, EndTime, res);
                        Type type = typeof(T);
                        if(type == typeof(DataTable))
                        {
                            JObject data = JObject.Parse(res);
                            return ParseDataTableFromJson(data) as T;
                        }
                        else if(type == typeof(DataSet))
                        {
                            DataSet ds = new DataSet();

                            JArray dataArr = JArray.Parse(res);
                            int count = 1;
                            foreach(JObject obj in dataArr)
                            {
                                DataTable dt = ParseDataTableFromJson(obj);
                                if (obj["tableName"] == null) dt.TableName = "Table" + count.ToString();
                                else dt.TableName = obj["tableName"] + "";
                                count++;
                                ds.Tables.Add(dt);
                            }
                            return ds as T;
                        }
                        else if(type == typeof(string))
                        {
                            return res as T;
                        }
                        else
                        {
                            return JsonConvert.DeserializeObject<T>(res);
                        }
                    }
                    else
                    {
                        res = response.Content.ReadAsStringAsync().Result;
                        internetSpeedTime(StartTime, EndTime, res);
                        JObject errObj = JObject.Parse(res);
                        var serviceException = new ServiceException(errObj["message"].ToString());
                        
                        throw serviceException;
                    }
                }

            }
            catch(Exception ex)
            {
                // Every failure, including the ServiceException thrown above, reaches the caller
                // as a plain Exception holding only the message. The original type, stack and
                // inner exception are not kept.
                throw new Exception(ex.Message);
            }

        }







        private void Process(string Url,string UrlParam)
        {
        }
        
        /// <summary>
        /// Builds a table named "Table1" from a "schema" array of {name, type} items and a "data"
        /// array of row objects keyed by column name. A missing "schema" or "data" key fails at the
        /// JArray cast or the foreach.
        /// </summary>
        public DataTable ParseDataTableFromJson(JObject json)
        {
            JObject jO = json as JObject;
            DataTable dt = new DataTable("Table1");
            JArray schemaToken = (JArray)jO["schema"];

            //Columns Schema
            foreach (JObject schemaItem in schemaToken)
            {
                DataColumn column = new DataColumn((string) schemaItem["name"]);
                
                column.DataType = typeof(string);
                string type = (string) schemaItem["type"];
                // Types outside this list, and "Time", stay string, so an unknown type name still
                // produces a usable column.
                if (type == "Int")          column.DataType = typeof(int);
                else if (type == "Decimal") column.DataType = typeof(decimal);
                else if (type == "BigInt")  column.DataType = typeof(long);
                else if (type == "SmallInt")column.DataType = typeof(short);
                else if (type == "DateTime")column.DataType = typeof(DateTime);
                else if (type == "Date")    column.DataType = typeof(DateTime);
                else if (type == "Time")    column.DataType = typeof(string);

                dt.Columns.Add(column);
            }

            //Data Rows
            Moment dtMom;
            JArray dataToken = (JArray)jO["data"];
            foreach (JObject dataItem in dataToken)
            {
                dtMom = new Moment(false);

                DataRow row = dt.NewRow();

                foreach (DataColumn col in dt.Columns)
                {
                    // A key missing from a row object gives a null token, which each typed branch
                    // below stores as DBNull.
                    JToken token = dataItem[col.ColumnName];

                    // A value sent as an array keeps only its first element; an empty array yields
                    // null here.
                    if (token is JArray) token = token.First;

                    if (col.DataType == typeof(DateTime))
                    {
                        // Casting a numeric or date token to string gives its text, so only null,
                        // JSON null or "" reach DBNull here.
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value;
                        else
                        {
                            // Text such as "0000-00-00..." cannot be parsed as a DateTime, so it
                            // is stored as DateTime.MinValue instead of being cast.
                            if (token.ToString().StartsWith("0000"))
                                row[col] = DateTime.MinValue;
                            else
                            {
                                // Json.NET converts the token to DateTime, and the value is then
                                // shifted to the machine's local time zone.
                                row[col] = ((DateTime)token).ToLocalTime();
                            }
                        }
                    }
                    else if (col.DataType == typeof(TimeSpan))
                    {
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value;
                        else 
                        {
                            DateTime originTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                            TimeSpan timeSpan = (DateTime)token - originTime;
                            row[col] = timeSpan;
                        }
                    }
                    else if (col.DataType == typeof(decimal))
                    {
                        // The explicit casts convert the JSON number or numeric string. A value
                        // that does not fit, such as 40000 for a short column, throws.
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value; else row[col] = (decimal)token;
                    }
                    else if (col.DataType == typeof(int))
                    {
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value; else row[col] = (int)token;
                    }
                    else if (col.DataType == typeof(short))
                    {
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value; else row[col] = (short)token;
                    }
                    else if (col.DataType == typeof(long))
                    {
                        if (string.IsNullOrEmpty((string)token)) row[col] = DBNull.Value; else row[col] = (long)token;
                    }
                    else
                        row[col] = token;
                }

                dt.Rows.Add(row);
            }
            return dt;
        }

        //---------- file transfer ------------
        public void DownloadFile(string ClientId,string Folder,string FileName, string DestinationFilePath)
        {
           // Only FileName is URL-encoded; ClientId and Folder are appended as given, so they must
           // already be safe for a query string. An existing file at DestinationFilePath is
           // overwritten.
           using(WebClient wc = new WebClient())
            {
                try
                {
                    string encFileName = System.Web.HttpUtility.UrlEncode(FileName);
                    wc.DownloadFile(this.BaseAdd+"dms/downloadTemplateFile?client="+ClientId+"&folder="+Folder+"&filename="+encFileName, 
                        DestinationFilePath);
                }
                catch (Exception ex)
                {
                    // Failures are written to the console and passed on to the caller.
                    for (Exception exSub = ex; exSub != null; exSub = exSub.InnerException)
                    {
                        Console.WriteLine(exSub.Message);
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// WebClient.UploadFile posts the file as multipart/form-data to the upload endpoint for
        /// the given client and folder.
        /// </summary>
        public byte[] UploadFile(string ClientId,string Folder,string FileToUploadPath)
        {
            using(WebClient wc = new WebClient())
            {
                // Returns the raw response body. Unlike DownloadZipFile, exceptions propagate
                // to the caller.
                return wc.UploadFile(this.BaseAdd+"dms/uploadTemplateFile?client="+ClientId+"&folder="+Folder, FileToUploadPath);
            }
        }

        /// <summary>
        /// Measures download speed by fetching a fixed file into Current.Template_path and timing
        /// it with a Stopwatch. Download errors are only written to the console and do not stop the
        /// method.
        /// </summary>
        public object DownloadSpeed()
        {
            object obj = null;

            // Template_path is joined by plain concatenation, so it must end with a separator.
            string destinationFile = Current.Template_path + "tempfile.tmp";
            WebClient client = new WebClient();

            Console.WriteLine("Downloading file....");
            var watch = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                client.DownloadFile(this.BaseAdd + "dms/downloadTemplateFile?folder=General&filename=AppMenu.json",
                        destinationFile);
            }
            catch (Exception ex)
            {
                for (Exception exSub = ex; exSub != null; exSub = exSub.InnerException)
                {
                    Console.WriteLine(exSub.Message);
                }
            }

            watch.Stop();
            // When the download failed and no file exists at that path, reading fi.Length below
            // throws FileNotFoundException.
            FileInfo fi = new FileInfo(destinationFile);

            // Converts milliseconds to seconds. For example, 2500 ms gives 2.5, and 0 ms gives 0,
            // which makes the speed division throw DivideByZeroException.
            decimal responseTime = decimal.Parse(watch.ElapsedMilliseconds.ToString()) / 1000;


            // speed is KB per second: fi.Length / 1024 is integer division first. For example,
            // 51200 bytes in 2.5 s gives 50 / 2.5 = 20.
            obj = new { filename = fi, responseTime = responseTime, speed = fi.Length / 1024 / responseTime };

            return obj;
        }

        public void DownloadZipFile(string ClientId,bool isClient,string FileName, string DestinationFilePath)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string encFileName = System.Web.HttpUtility.UrlEncode(FileName);
                    // isClient is concatenated as the bool's text, "True" or "False". Any failure
                    // here is written to the console and then discarded, so the caller gets no
                    // signal that the file is missing.
                    wc.DownloadFile(BaseAdd+"dms/downloadZipFile?client="+ClientId+"&isClient="+isClient+"&filename=" + encFileName, DestinationFilePath);
                }
            }
            catch (Exception ex)
            {
                for (Exception exSub = ex; exSub != null; exSub = exSub.InnerException)
                {
                    Console.WriteLine(exSub.Message);
                }
            }
        }

        /// <summary>
        /// Same URL shape and error logging as DownloadFile but against the downloadExactFile
        /// endpoint. The original exception is rethrown with its stack intact after every message
        /// in the inner chain is printed.
        /// </summary>
        public void DownloadExactFile(string ClientId,string Folder,string FileName, string DestinationFilePath)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string encFileName = System.Web.HttpUtility.UrlEncode(FileName);
                    wc.DownloadFile(BaseAdd+"dms/downloadExactFile?client="+ClientId+"&folder="+Folder+"&filename=" + encFileName, DestinationFilePath);
                }
            }
            catch (Exception ex)
            {
                for (Exception exSub = ex; exSub != null; exSub = exSub.InnerException)
                {
                    Console.WriteLine(exSub.Message);
                }
                throw;
            }
        }
        //-------------------------------------



    }
}
