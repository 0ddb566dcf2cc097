/*
 * Implements the SOAP client side of a remote service on SoapHttpClientProtocol, offering each web
 * method as a blocking call and as an event-based asynchronous call. A blocking method passes its
 * arguments to Invoke in signature order and casts results[0] to its return type. Each Async
 * overload without a user state forwards null to the overload that does the work, which creates
 * the method's SendOrPostCallback field on first use and then starts InvokeAsync. When the reply
 * arrives, the private On...Completed method wraps the raw InvokeCompletedEventArgs into a typed
 * argument object and raises the matching event if it has subscribers. InvokeAsync finds its web
 * method by the name string, so every async path needs a blocking method of that name that carries
 * the SOAP attribute.
 */
namespace Reckoner.References.ReckonerService {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the upload without blocking. The SOAP action, the namespaces and the base64
        /// encoding of fileData come from the blocking UploadTemplate in Service.Sync.cs, which is
        /// found through the name string passed below.
        /// </summary>
        public void UploadTemplateAsync(byte[] fileData, string fileName, string Type, string Profileid, object userState) {
            // The callback delegate is built on the first async call and kept in this field, so
            // later UploadTemplate calls reuse the one instance.
            if ((this.UploadTemplateOperationCompleted == null)) {
                this.UploadTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTemplateOperationCompleted);
            }
            // InvokeAsync returns at once. A non-null userState that is still held by a pending
            // call on this proxy is rejected with an ArgumentException, while null may be used by
            // several pending calls.
            this.InvokeAsync("UploadTemplate", new object[] {
                        fileData,
                        fileName,
                        Type,
                        Profileid}, this.UploadTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync started, which on a UI
        /// thread means that thread, so handlers may touch controls directly.
        /// </summary>
        private void OnUploadTemplateOperationCompleted(object arg) {
            // With no subscriber the completed call, including any Error it carries, is not
            // reported anywhere.
            if ((this.UploadTemplateCompleted != null)) {
                // InvokeAsync hands the callback an InvokeCompletedEventArgs boxed as object, and
                // this cast recovers it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments keep all four values: the raw Results array, the Error that
                // takes the place of a thrown exception, the Cancelled flag, and the caller's
                // userState for matching a reply to its request.
                this.UploadTemplateCompleted(this, new UploadTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveSalaryDocument posts the profile id, an integer action code and a DataSet written as
        /// schema plus DiffGram, so row states travel with the data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveSalaryDocument", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveSalaryDocument(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave) {
            // The int DocumentAction is boxed into the array. The argument order must match the
            // parameter list, because Invoke maps values by position.
            object[] results = this.Invoke("SaveSalaryDocument", new object[] {
                        ProfileId,
                        DocumentAction,
                        DatasetSave});
            // The returned string is passed through unchanged, and its meaning is decided by the
            // server, not by this proxy.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completions of several overlapping calls made through
        /// this overload cannot be told apart by their state.
        /// </summary>
        public void SaveSalaryDocumentAsync(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave) {
            this.SaveSalaryDocumentAsync(ProfileId, DocumentAction, DatasetSave, null);
        }
        
        /// <summary>
        /// Does the work for both SaveSalaryDocumentAsync overloads, and userState comes back
        /// unchanged in the completed event's arguments.
        /// </summary>
        public void SaveSalaryDocumentAsync(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave, object userState) {
            // Creates the callback once per proxy instance, and the delegate points at the private
            // completion method below.
            if ((this.SaveSalaryDocumentOperationCompleted == null)) {
                this.SaveSalaryDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSalaryDocumentOperationCompleted);
            }
            // The values go out in the blocking method's parameter order, and the cached callback
            // is handed over to run when the reply or an error arrives.
            this.InvokeAsync("SaveSalaryDocument", new object[] {
                        ProfileId,
                        DocumentAction,
                        DatasetSave}, this.SaveSalaryDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives every finished SaveSalaryDocument call started on this proxy, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnSaveSalaryDocumentOperationCompleted(object arg) {
            if ((this.SaveSalaryDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed on as it is, and reading the typed result is left to
                // the SaveSalaryDocumentCompletedEventArgs class.
                this.SaveSalaryDocumentCompleted(this, new SaveSalaryDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveHRM sends a login id alongside the profile id and a DataSet, using the same wrapped
        /// literal message shape as the other methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveHRM", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveHRM(string ProfileId, string LoginId, System.Data.DataSet DsDocument) {
            // Invoke throws a SoapException when the server answers with a SOAP fault and a
            // WebException on a transport failure, so a failed save never reaches the cast.
            object[] results = this.Invoke("SaveHRM", new object[] {
                        ProfileId,
                        LoginId,
                        DsDocument});
            // results[0] holds the single return element of the response, converted to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that do not need to match responses to requests.
        /// </summary>
        public void SaveHRMAsync(string ProfileId, string LoginId, System.Data.DataSet DsDocument) {
            this.SaveHRMAsync(ProfileId, LoginId, DsDocument, null);
        }
        
        /// <summary>
        /// All SaveHRM async calls meet here, and the InvokeAsync rule on non-null userState values
        /// applies to the value given.
        /// </summary>
        public void SaveHRMAsync(string ProfileId, string LoginId, System.Data.DataSet DsDocument, object userState) {
            // Because this is a null check and not an assignment in a constructor, the delegate
            // exists only after the first async SaveHRM call.
            if ((this.SaveHRMOperationCompleted == null)) {
                this.SaveHRMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveHRMOperationCompleted);
            }
            // ProfileId, LoginId and DsDocument are sent in that order, matching the blocking
            // SaveHRM.
            this.InvokeAsync("SaveHRM", new object[] {
                        ProfileId,
                        LoginId,
                        DsDocument}, this.SaveHRMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for SaveHRM, which forwards to SaveHRMCompleted only when that event
        /// has handlers.
        /// </summary>
        private void OnSaveHRMOperationCompleted(object arg) {
            if ((this.SaveHRMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, so a handler shared by several proxies can tell
                // them apart.
                this.SaveHRMCompleted(this, new SaveHRMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetDocumentDetail takes six string identifiers, the last named DocSlNo where GetView in
        /// Service.Sync.cs uses DocumentNo. Both methods send them in the same positional order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetDocumentDetail", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDocumentDetail(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo) {
            // All six arguments are strings, so a swapped pair still compiles and reaches the
            // server in the wrong elements. Keep this order equal to the signature.
            object[] results = this.Invoke("GetDocumentDetail", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo});
            // The DataSet is rebuilt on the client from the schema and data carried in the reply.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState, and the reply arrives through GetDocumentDetailCompleted.
        /// </summary>
        public void GetDocumentDetailAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo) {
            this.GetDocumentDetailAsync(ProfileId, CompanyId, UnitId, DocumentId, DocumentType, DocSlNo, null);
        }
        
        /// <summary>
        /// Starts the detail fetch without blocking the caller's thread.
        /// </summary>
        public void GetDocumentDetailAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, object userState) {
            if ((this.GetDocumentDetailOperationCompleted == null)) {
                this.GetDocumentDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentDetailOperationCompleted);
            }
            // The same six values in the same order as the blocking call, plus the cached callback
            // and userState.
            this.InvokeAsync("GetDocumentDetail", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo}, this.GetDocumentDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentDetailCompleted with the fetched DataSet still inside the raw Results
        /// array.
        /// </summary>
        private void OnGetDocumentDetailOperationCompleted(object arg) {
            if ((this.GetDocumentDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentDetailCompleted(this, new GetDocumentDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetXmlData sends one path string and gets a DataSet back. The proxy neither checks nor
        /// rewrites the path.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetXmlData", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetXmlData(string xmlpath) {
            // A single-element array, because the web method takes one parameter.
            object[] results = this.Invoke("GetXmlData", new object[] {
                        xmlpath});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetXmlData.
        /// </summary>
        public void GetXmlDataAsync(string xmlpath) {
            this.GetXmlDataAsync(xmlpath, null);
        }
        
        /// <summary>
        /// Sets up GetXmlDataOperationCompleted on first use and then starts the call.
        /// </summary>
        public void GetXmlDataAsync(string xmlpath, object userState) {
            if ((this.GetXmlDataOperationCompleted == null)) {
                this.GetXmlDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetXmlDataOperationCompleted);
            }
            this.InvokeAsync("GetXmlData", new object[] {
                        xmlpath}, this.GetXmlDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw result into GetXmlDataCompletedEventArgs for the GetXmlDataCompleted
        /// subscribers.
        /// </summary>
        private void OnGetXmlDataOperationCompleted(object arg) {
            if ((this.GetXmlDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetXmlDataCompleted(this, new GetXmlDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetXmlLayout returns an XmlNode, so the XML in the reply comes back as a node rather
        /// than as a serialized object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetXmlLayout", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetXmlLayout(string FileName, string Type, string ProfileId) {
            // The order here is FileName, Type, ProfileId, which differs from the ProfileId-first
            // order of SaveXmlLayout, so copy calls between the two with care.
            object[] results = this.Invoke("GetXmlLayout", new object[] {
                        FileName,
                        Type,
                        ProfileId});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void GetXmlLayoutAsync(string FileName, string Type, string ProfileId) {
            this.GetXmlLayoutAsync(FileName, Type, ProfileId, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the other async overloads, using
        /// GetXmlLayoutOperationCompleted.
        /// </summary>
        public void GetXmlLayoutAsync(string FileName, string Type, string ProfileId, object userState) {
            if ((this.GetXmlLayoutOperationCompleted == null)) {
                this.GetXmlLayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetXmlLayoutOperationCompleted);
            }
            this.InvokeAsync("GetXmlLayout", new object[] {
                        FileName,
                        Type,
                        ProfileId}, this.GetXmlLayoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for GetXmlLayout. The handlers are read from getXmlLayoutCompleted and called
        /// with this proxy as the sender.
        /// </summary>
        private void OnGetXmlLayoutOperationCompleted(object arg) {
            if ((this.getXmlLayoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getXmlLayoutCompleted(this, new GetXmlLayoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveXmlLayout sends the XmldDoc node as literal XML inside the wrapper element and gets
        /// a boolean back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveXmlLayout", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveXmlLayout(string ProfileId, System.Xml.XmlNode XmldDoc, string FileName, string Type) {
            // Four values in signature order: profile id, layout node, file name and type.
            object[] results = this.Invoke("SaveXmlLayout", new object[] {
                        ProfileId,
                        XmldDoc,
                        FileName,
                        Type});
            return ((bool)(results[0]));
        }
        
        public void SaveXmlLayoutAsync(string ProfileId, System.Xml.XmlNode XmldDoc, string FileName, string Type) {
            this.SaveXmlLayoutAsync(ProfileId, XmldDoc, FileName, Type, null);
        }
        
        /// <summary>
        /// Does the work for both SaveXmlLayoutAsync overloads.
        /// </summary>
        public void SaveXmlLayoutAsync(string ProfileId, System.Xml.XmlNode XmldDoc, string FileName, string Type, object userState) {
            if ((this.SaveXmlLayoutOperationCompleted == null)) {
                this.SaveXmlLayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveXmlLayoutOperationCompleted);
            }
            this.InvokeAsync("SaveXmlLayout", new object[] {
                        ProfileId,
                        XmldDoc,
                        FileName,
                        Type}, this.SaveXmlLayoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for SaveXmlLayout. The handlers come from saveXmlLayoutCompleted and receive
        /// the raw Results, with the boolean at index 0.
        /// </summary>
        private void OnSaveXmlLayoutOperationCompleted(object arg) {
            if ((this.saveXmlLayoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveXmlLayoutCompleted(this, new SaveXmlLayoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveSalDocument adds a DocumentDate. A DateTime is written as xsd:dateTime, with an
        /// offset for Local values, a Z for Utc and neither for Unspecified, so its Kind decides
        /// how the server reads the date.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveSalDocument", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveSalDocument(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid) {
            // Nine values in signature order, ending with DocumentDate, the DataSet and
            // ReckonerUserid; DocumentDate is boxed as a DateTime.
            object[] results = this.Invoke("SaveSalDocument", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo,
                        DocumentDate,
                        DsDocument,
                        ReckonerUserid});
            // The string reply is returned as the server sent it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine values with a null userState.
        /// </summary>
        public void SaveSalDocumentAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid) {
            this.SaveSalDocumentAsync(ProfileId, CompanyId, UnitId, DocumentId, DocumentType, DocSlNo, DocumentDate, DsDocument, ReckonerUserid, null);
        }
        
        /// <summary>
        /// Starts the save without blocking, and the DataSet goes out as schema plus DiffGram, as
        /// in the blocking call.
        /// </summary>
        public void SaveSalDocumentAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid, object userState) {
            if ((this.SaveSalDocumentOperationCompleted == null)) {
                this.SaveSalDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSalDocumentOperationCompleted);
            }
            this.InvokeAsync("SaveSalDocument", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo,
                        DocumentDate,
                        DsDocument,
                        ReckonerUserid}, this.SaveSalDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for SaveSalDocument, whose handlers come from saveSalDocumentCompleted.
        /// </summary>
        private void OnSaveSalDocumentOperationCompleted(object arg) {
            if ((this.saveSalDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveSalDocumentCompleted(this, new SaveSalDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveMastersData sends a profile id, an entity id and a DataSet of rows, and returns the
        /// server's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveMastersData", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveMastersData(string ProfileId, string EntityId, System.Data.DataSet DsDataToSave) {
            // Arguments in signature order: ProfileId, EntityId, DsDataToSave.
            object[] results = this.Invoke("SaveMastersData", new object[] {
                        ProfileId,
                        EntityId,
                        DsDataToSave});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for SaveMastersData.
        /// </summary>
        public void SaveMastersDataAsync(string ProfileId, string EntityId, System.Data.DataSet DsDataToSave) {
            this.SaveMastersDataAsync(ProfileId, EntityId, DsDataToSave, null);
        }
        
        /// <summary>
        /// Creates SaveMastersDataOperationCompleted once, then starts the call.
        /// </summary>
        public void SaveMastersDataAsync(string ProfileId, string EntityId, System.Data.DataSet DsDataToSave, object userState) {
            if ((this.SaveMastersDataOperationCompleted == null)) {
                this.SaveMastersDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMastersDataOperationCompleted);
            }
            this.InvokeAsync("SaveMastersData", new object[] {
                        ProfileId,
                        EntityId,
                        DsDataToSave}, this.SaveMastersDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for SaveMastersData, whose handlers come from saveMastersDataCompleted.
        /// </summary>
        private void OnSaveMastersDataOperationCompleted(object arg) {
            if ((this.saveMastersDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveMastersDataCompleted(this, new SaveMastersDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveReportDocument takes the same nine parameters as SaveSalDocument but posts a
        /// different SOAP action, so the operation that runs is decided by the method called, not
        /// by the data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveReportDocument", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveReportDocument(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid) {
            // Uses the same argument order as SaveSalDocument. The two can be swapped at a call
            // site without any compile error, so choose the method deliberately.
            object[] results = this.Invoke("SaveReportDocument", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo,
                        DocumentDate,
                        DsDocument,
                        ReckonerUserid});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveReportDocumentAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid) {
            this.SaveReportDocumentAsync(ProfileId, CompanyId, UnitId, DocumentId, DocumentType, DocSlNo, DocumentDate, DsDocument, ReckonerUserid, null);
        }
        
        public void SaveReportDocumentAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string DocSlNo, System.DateTime DocumentDate, System.Data.DataSet DsDocument, string ReckonerUserid, object userState) {
            if ((this.SaveReportDocumentOperationCompleted == null)) {
                this.SaveReportDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveReportDocumentOperationCompleted);
            }
            this.InvokeAsync("SaveReportDocument", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        DocSlNo,
                        DocumentDate,
                        DsDocument,
                        ReckonerUserid}, this.SaveReportDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for SaveReportDocument, whose handlers come from saveReportDocumentCompleted.
        /// </summary>
        private void OnSaveReportDocumentOperationCompleted(object arg) {
            if ((this.saveReportDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveReportDocumentCompleted(this, new SaveReportDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetProfileList takes no arguments and returns a DataTable, rebuilt on the client from
        /// the schema and rows in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetProfileList", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetProfileList() {
            // An empty array, because the web method has no parameters; the request still carries
            // the empty GetProfileList wrapper element.
            object[] results = this.Invoke("GetProfileList", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload, which takes no other arguments.
        /// </summary>
        public void GetProfileListAsync() {
            this.GetProfileListAsync(null);
        }
        
        public void GetProfileListAsync(object userState) {
            if ((this.GetProfileListOperationCompleted == null)) {
                this.GetProfileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileListOperationCompleted);
            }
            // Starts the call with an empty argument array and the cached callback.
            this.InvokeAsync("GetProfileList", new object[0], this.GetProfileListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for GetProfileList, whose handlers come from getProfileListCompleted.
        /// </summary>
        private void OnGetProfileListOperationCompleted(object arg) {
            if ((this.getProfileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProfileListCompleted(this, new GetProfileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveAttachment sends a DataTable. DataTable serialization throws an
        /// InvalidOperationException when the table has no TableName, so DtAttachInfo needs one
        /// set, apart from the separate TableName string argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveAttachment", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveAttachment(string ProfileId, string TableName, System.Data.DataTable DtAttachInfo) {
            // Invoke writes DtAttachInfo during this call, so a table without a name fails inside
            // this Invoke.
            object[] results = this.Invoke("SaveAttachment", new object[] {
                        ProfileId,
                        TableName,
                        DtAttachInfo});
            return ((string)(results[0]));
        }
        
        public void SaveAttachmentAsync(string ProfileId, string TableName, System.Data.DataTable DtAttachInfo) {
            this.SaveAttachmentAsync(ProfileId, TableName, DtAttachInfo, null);
        }
        
        /// <summary>
        /// Creates SaveAttachmentOperationCompleted on first use and starts the call, and the same
        /// table-naming rule applies to DtAttachInfo here.
        /// </summary>
        public void SaveAttachmentAsync(string ProfileId, string TableName, System.Data.DataTable DtAttachInfo, object userState) {
            if ((this.SaveAttachmentOperationCompleted == null)) {
                this.SaveAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAttachmentOperationCompleted);
            }
            this.InvokeAsync("SaveAttachment", new object[] {
                        ProfileId,
                        TableName,
                        DtAttachInfo}, this.SaveAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for SaveAttachment, whose handlers come from saveAttachmentCompleted.
        /// </summary>
        private void OnSaveAttachmentOperationCompleted(object arg) {
            if ((this.saveAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveAttachmentCompleted(this, new SaveAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProfileEdit sends an XmlNode and an integer ActionType whose values are interpreted by
        /// the server, and the reply is a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/ProfileEdit", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProfileEdit(string ProfileId, System.Xml.XmlNode XmlDocument, int ActionType) {
            // The node is embedded in the request as literal XML, and ActionType is boxed as an
            // int.
            object[] results = this.Invoke("ProfileEdit", new object[] {
                        ProfileId,
                        XmlDocument,
                        ActionType});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ProfileEdit.
        /// </summary>
        public void ProfileEditAsync(string ProfileId, System.Xml.XmlNode XmlDocument, int ActionType) {
            this.ProfileEditAsync(ProfileId, XmlDocument, ActionType, null);
        }
        
        public void ProfileEditAsync(string ProfileId, System.Xml.XmlNode XmlDocument, int ActionType, object userState) {
            if ((this.ProfileEditOperationCompleted == null)) {
                this.ProfileEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProfileEditOperationCompleted);
            }
            this.InvokeAsync("ProfileEdit", new object[] {
                        ProfileId,
                        XmlDocument,
                        ActionType}, this.ProfileEditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for ProfileEdit, whose handlers come from profileEditCompleted.
        /// </summary>
        private void OnProfileEditOperationCompleted(object arg) {
            if ((this.profileEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.profileEditCompleted(this, new ProfileEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteSelectStatement sends the StrSql text as a plain string and returns whatever
        /// DataSet the server builds from it. The proxy does not inspect the text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/ExecuteSelectStatement", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteSelectStatement(string ProfileId, string StrSql) {
            // Two values in order: ProfileId, then StrSql.
            object[] results = this.Invoke("ExecuteSelectStatement", new object[] {
                        ProfileId,
                        StrSql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteSelectStatementAsync(string ProfileId, string StrSql) {
            this.ExecuteSelectStatementAsync(ProfileId, StrSql, null);
        }
        
        /// <summary>
        /// Starts the query without blocking, and the DataSet arrives inside the completed event's
        /// Results.
        /// </summary>
        public void ExecuteSelectStatementAsync(string ProfileId, string StrSql, object userState) {
            if ((this.ExecuteSelectStatementOperationCompleted == null)) {
                this.ExecuteSelectStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSelectStatementOperationCompleted);
            }
            this.InvokeAsync("ExecuteSelectStatement", new object[] {
                        ProfileId,
                        StrSql}, this.ExecuteSelectStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for ExecuteSelectStatement, whose handlers come from
        /// executeSelectStatementCompleted.
        /// </summary>
        private void OnExecuteSelectStatementOperationCompleted(object arg) {
            if ((this.executeSelectStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.executeSelectStatementCompleted(this, new ExecuteSelectStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetFolderAndFileList sends a single Path string and receives a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetFolderAndFileList", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetFolderAndFileList(string Path) {
            object[] results = this.Invoke("GetFolderAndFileList", new object[] {
                        Path});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetFolderAndFileListAsync(string Path) {
            this.GetFolderAndFileListAsync(Path, null);
        }
        
        /// <summary>
        /// Creates the cached callback on first use, then starts the call with the one path value.
        /// </summary>
        public void GetFolderAndFileListAsync(string Path, object userState) {
            if ((this.GetFolderAndFileListOperationCompleted == null)) {
                this.GetFolderAndFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderAndFileListOperationCompleted);
            }
            this.InvokeAsync("GetFolderAndFileList", new object[] {
                        Path}, this.GetFolderAndFileListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for GetFolderAndFileList, whose handlers come from
        /// getFolderAndFileListCompleted.
        /// </summary>
        private void OnGetFolderAndFileListOperationCompleted(object arg) {
            if ((this.getFolderAndFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFolderAndFileListCompleted(this, new GetFolderAndFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteDmlStatement sends a statement string and receives a boolean. Its first parameter
        /// is spelled profileId in lower case, unlike the other methods, and the element name in
        /// the request follows that spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/ExecuteDmlStatement", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecuteDmlStatement(string profileId, string Strsql) {
            // Two values in order: profileId, then Strsql.
            object[] results = this.Invoke("ExecuteDmlStatement", new object[] {
                        profileId,
                        Strsql});
            return ((bool)(results[0]));
        }
        
        public void ExecuteDmlStatementAsync(string profileId, string Strsql) {
            this.ExecuteDmlStatementAsync(profileId, Strsql, null);
        }
        
        /// <summary>
        /// Starts the statement without blocking, and the boolean arrives inside the completed
        /// event's Results.
        /// </summary>
        public void ExecuteDmlStatementAsync(string profileId, string Strsql, object userState) {
            if ((this.ExecuteDmlStatementOperationCompleted == null)) {
                this.ExecuteDmlStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDmlStatementOperationCompleted);
            }
            this.InvokeAsync("ExecuteDmlStatement", new object[] {
                        profileId,
                        Strsql}, this.ExecuteDmlStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for ExecuteDmlStatement, whose handlers come from executeDmlStatementCompleted.
        /// </summary>
        private void OnExecuteDmlStatementOperationCompleted(object arg) {
            if ((this.executeDmlStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.executeDmlStatementCompleted(this, new ExecuteDmlStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TableSchemaReader sends a query string and gets a DataTable back, rebuilt on the client
        /// from the schema and rows in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/TableSchemaReader", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TableSchemaReader(string ProfileId, string Query) {
            // Two values in order: ProfileId, then Query.
            object[] results = this.Invoke("TableSchemaReader", new object[] {
                        ProfileId,
                        Query});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void TableSchemaReaderAsync(string ProfileId, string Query) {
            this.TableSchemaReaderAsync(ProfileId, Query, null);
        }
        
        /// <summary>
        /// Creates TableSchemaReaderOperationCompleted once and starts the call.
        /// </summary>
        public void TableSchemaReaderAsync(string ProfileId, string Query, object userState) {
            if ((this.TableSchemaReaderOperationCompleted == null)) {
                this.TableSchemaReaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTableSchemaReaderOperationCompleted);
            }
            this.InvokeAsync("TableSchemaReader", new object[] {
                        ProfileId,
                        Query}, this.TableSchemaReaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for TableSchemaReader, whose handlers come from tableSchemaReaderCompleted.
        /// </summary>
        private void OnTableSchemaReaderOperationCompleted(object arg) {
            if ((this.tableSchemaReaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tableSchemaReaderCompleted(this, new TableSchemaReaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DecryptPassword sends one string and returns the string the server computes from it; the
        /// proxy only forwards the value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/DecryptPassword", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DecryptPassword(string EncryptPassword) {
            object[] results = this.Invoke("DecryptPassword", new object[] {
                        EncryptPassword});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for DecryptPassword.
        /// </summary>
        public void DecryptPasswordAsync(string EncryptPassword) {
            this.DecryptPasswordAsync(EncryptPassword, null);
        }
        
        public void DecryptPasswordAsync(string EncryptPassword, object userState) {
            if ((this.DecryptPasswordOperationCompleted == null)) {
                this.DecryptPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecryptPasswordOperationCompleted);
            }
            this.InvokeAsync("DecryptPassword", new object[] {
                        EncryptPassword}, this.DecryptPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for DecryptPassword, whose handlers come from decryptPasswordCompleted.
        /// </summary>
        private void OnDecryptPasswordOperationCompleted(object arg) {
            if ((this.decryptPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.decryptPasswordCompleted(this, new DecryptPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CheckOldPassword sends an integer UserId between two strings and returns a string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/CheckOldPassword", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckOldPassword(string ProfileId, int UserId, string RoleType) {
            // UserId is boxed as an int and written as an integer element.
            object[] results = this.Invoke("CheckOldPassword", new object[] {
                        ProfileId,
                        UserId,
                        RoleType});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for CheckOldPassword.
        /// </summary>
        public void CheckOldPasswordAsync(string ProfileId, int UserId, string RoleType) {
            this.CheckOldPasswordAsync(ProfileId, UserId, RoleType, null);
        }
        
        /// <summary>
        /// Creates the cached callback on first use, then starts the call like the other async
        /// overloads.
        /// </summary>
        public void CheckOldPasswordAsync(string ProfileId, int UserId, string RoleType, object userState) {
            if ((this.CheckOldPasswordOperationCompleted == null)) {
                this.CheckOldPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOldPasswordOperationCompleted);
            }
            // The three values follow the parameter order of CheckOldPassword, and the reply comes
            // back through the cached callback with userState unchanged.
            this.InvokeAsync("CheckOldPassword", new object[] {
                        ProfileId,
                        UserId,
                        RoleType}, this.CheckOldPasswordOperationCompleted, userState);
        }
    }
}
