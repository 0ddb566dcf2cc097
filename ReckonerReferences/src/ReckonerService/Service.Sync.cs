// The synchronous calls of four web methods that the proxy declares only through their
// OperationCompleted fields and events; the report screens call them through
// Reckoner.References.Current.ObjService. Same shape as the proxy's other web methods.
namespace Reckoner.References.ReckonerService {
    
    public partial class Service {
        
        /// <summary>
        /// The SOAP action, the request and response namespaces and the wrapped literal style fix
        /// the message the server expects. UploadTemplateAsync in Service.WebMethods.cs looks this
        /// method up by name, so both calls share this shape, and fileData travels as base64 text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/UploadTemplate", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTemplate([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName, string Type, string Profileid) {
            // Invoke blocks until the reply arrives and serializes the array by position against
            // this method's parameters, so the order must match the signature.
            object[] results = this.Invoke("UploadTemplate", new object[] {
                        fileData,
                        fileName,
                        Type,
                        Profileid});
            // A SOAP fault or a transport failure is thrown from Invoke, so this cast runs only on
            // a received reply, where results[0] holds the return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The return attribute makes the serializer decode the base64 text of the reply back into
        /// the byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/DownloadTemplate", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadTemplate(string ProfileId, string FileName, string Type) {
            object[] results = this.Invoke("DownloadTemplate", new object[] {
                        ProfileId,
                        FileName,
                        Type});
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetView", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetView(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocumentNo) {
            // GetView sends its six identifiers as plain strings in this order. Since they all
            // share one type, a swapped pair still compiles and goes unnoticed until the server
            // replies.
            object[] results = this.Invoke("GetView", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocumentNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// DocumentDetail is written as the DataSet's schema followed by a DiffGram, so added,
        /// modified and deleted row states reach the server along with the values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/AuthoriseDocument", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuthoriseDocument(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocumentNo, System.Data.DataSet DocumentDetail) {
            object[] results = this.Invoke("AuthoriseDocument", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocumentNo,
                        DocumentDetail});
            return ((bool)(results[0]));
        }
    }
}
