/*
 * Wraps a NodeService with one method per server operation. Each method names an endpoint path and
 * passes its arguments as anonymous objects. Calls go straight through with no caching or retries,
 * so every call is a round trip, and exceptions from NodeService reach the caller unchanged. The
 * print settings code uses DownloadFile to fetch missing template files.
 */
using System;
using System.Data;
using System.Xml;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PrintToolCore
{
    public class iReckonerService
    {
        private NodeService _service;
        /// <summary>
        /// Settable, so the whole wrapper can be pointed at another NodeService; every method reads
        /// it on each call.
        /// </summary>
        public NodeService Service
        {
            get { return _service; }
            set { _service = value; }
        }

        public iReckonerService(string BaseAdd)
        {
            Service = new NodeService(BaseAdd);
        }

        public DataTable GetProfileList()
        {
            DataTable dtprofList = Service.Get<DataTable>("common/getProfileList", new { });
            return dtprofList;
        }

        public DataSet ExecuteSelectStatement(string ProfileId, string StrSql)
        {
            DataSet ds = new DataSet();
            // Post calls send identifying values in one anonymous object and the payload, here the
            // SQL text, in a second.
            ds = Service.Post<DataSet>("common/executeMultipleSelectStatement", new { ProfileId = ProfileId }, new
            {
                StrSql = StrSql
            });

            return ds;
        }

        public DataSet GetPrintData(string ProfileId, string UnitId, string DocId, string DocType, string DocNo, string PrintId)
        {
            DataSet ds = new DataSet();
            ds = Service.Get<DataSet>("common/getPrintData", new { ProfileId, UnitId, DocId, DocType, DocNo, PrintId });
            return ds;
        }

        public XmlDocument GetXmlLayout(string FileName, string Type, string ProfileId)
        {
            string xReportValue = Service.Get<string>("common/getXmlLayout", new { FileName, Type, ProfileId });
            // An empty or null layout string returns null instead of an empty document. Non-empty
            // text that is not well-formed XML makes LoadXml throw an XmlException.
            if (string.IsNullOrEmpty(xReportValue)) return null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xReportValue);
            return xmlDoc;
        }

        public bool SaveXmlLayout(string ProfileId, XmlDocument XmlDoc, string FileName, string Type)
        {
            // The untyped result is unboxed to bool, so a null or non-boolean reply throws rather
            // than returning false.
            return (bool)Service.Post("common/saveXmlLayout", new { ProfileId, FileName, Type },
                new
                {
                    content = XmlDoc.OuterXml
                });
        }

        public void DownloadFile(string ClientId, string Folder, string FileName, string DestinationFilePath)
        {
            Service.DownloadFile(ClientId, Folder, FileName, DestinationFilePath);
        }

        public byte[] UploadFile(string ClientId, string Folder, string FileToUploadPath) {
            return Service.UploadFile(ClientId, Folder, FileToUploadPath);
        }

        public JArray GetAllFilesName(string ClientId, string Folder)
        {
            JArray fileNames = Service.Get<JArray>("dms/getAllTemplateFilesName", new { client = ClientId, folder = Folder});
            return fileNames;
        }

        public JArray GetMenuJson()
        {
            JArray menuJson = Service.Get<JArray>("common/getMenuJson", new { });
            return menuJson;
        }
    }
}
