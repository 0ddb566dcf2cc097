/*
 * Wraps a remote SOAP web service as a client proxy, giving each remote operation a blocking
 * method and a pair of Async overloads. The blocking method hands the operation name and an
 * ordered argument array to the base class Invoke, then casts the first slot of the returned array
 * to the declared type. The short Async overload forwards a null userState to the long one. The
 * long one builds its completion callback once, keeps it in a per-operation field and starts
 * InvokeAsync. When the call ends, the matching On...Completed method wraps the raw completion
 * data in a typed event-args object and raises that operation's Completed event, so a handler must
 * be attached before the call starts.
 */
namespace Reckoner.References.iReckonerService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the WarningSaveDoc call without blocking and returns at once. The outcome comes
        /// back only through the WarningSaveDocCompleted event, and userState is handed back
        /// unchanged so a caller can tell overlapping calls apart or cancel one through
        /// CancelAsync.
        /// </summary>
        public void WarningSaveDocAsync(string ProfileId, System.Data.DataSet DocumentDataset, object userState) {
            // The callback delegate is built on first use and then reused by later calls of this
            // operation on the same proxy, so repeated calls allocate no new delegate and all of
            // them land in the completion method below.
            if ((this.WarningSaveDocOperationCompleted == null)) {
                this.WarningSaveDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarningSaveDocOperationCompleted);
            }
            // The base class looks up the operation by this name among the proxy's methods, so the
            // string must keep its exact spelling. Values are bound by position, so the array
            // order must match the parameter order: ProfileId first, then the DataSet.
            this.InvokeAsync("WarningSaveDoc", new object[] {
                        ProfileId,
                        DocumentDataset}, this.WarningSaveDocOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the base class reports that the call has ended, whether it succeeded, failed
        /// or was cancelled. It is posted through the synchronization context captured when the
        /// call started, so in a UI application it runs on the thread that began the call.
        /// </summary>
        private void OnWarningSaveDocOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded. A server fault or network error is not
            // thrown anywhere in that case; it simply goes unread.
            if ((this.WarningSaveDocCompleted != null)) {
                // The base class passes its completion data as a plain object, so it is cast back
                // to reach the results array, the error, the cancel flag and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed through unchanged. A failed or cancelled call still
                // raises the event, so handlers must check Error and Cancelled before they use the
                // result.
                this.WarningSaveDocCompleted(this, new WarningSaveDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveCCI_Master", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCCI_Master(string ProfileId, System.Data.DataSet DataSetMaster) {
            // Blocks the calling thread until the response arrives or the request times out. A
            // fault returned by the server surfaces here as a SoapException, not as a return
            // value.
            object[] results = this.Invoke("SaveCCI_Master", new object[] {
                        ProfileId,
                        DataSetMaster});
            // In wrapped document style the response carries one return value, which the base
            // class puts in the first slot of the array. The cast only restores its static type.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SaveCCI_MasterAsync(string ProfileId, System.Data.DataSet DataSetMaster) {
            // Forwards a null userState. The base class tracks outstanding calls by their state
            // object and needs a distinct one for each call in flight at the same time, so use the
            // three-argument overload when calls may overlap.
            this.SaveCCI_MasterAsync(ProfileId, DataSetMaster, null);
        }

        /// <remarks/>
        public void SaveCCI_MasterAsync(string ProfileId, System.Data.DataSet DataSetMaster, object userState) {
            // Set once per proxy instance and then shared by each SaveCCI_Master call made through
            // it.
            if ((this.SaveCCI_MasterOperationCompleted == null)) {
                this.SaveCCI_MasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCCI_MasterOperationCompleted);
            }
            // The argument array mirrors the synchronous SaveCCI_Master call exactly, so both
            // paths send the same request body: the profile, then the DataSet.
            this.InvokeAsync("SaveCCI_Master", new object[] {
                        ProfileId,
                        DataSetMaster}, this.SaveCCI_MasterOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the finished SaveCCI_Master call and raises SaveCCI_MasterCompleted. Handlers
        /// read the returned string from the typed args object built here.
        /// </summary>
        private void OnSaveCCI_MasterOperationCompleted(object arg) {
            if ((this.SaveCCI_MasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, so one handler attached to several proxies can
                // tell which of them finished.
                this.SaveCCI_MasterCompleted(this, new SaveCCI_MasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveCCI_UserExternalMaster", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCCI_UserExternalMaster(string ProfileId, System.Data.DataSet DataSetMaster) {
            // Same request shape as SaveCCI_Master, two values by position. Only the operation
            // name differs, and with it the SOAP action taken from the attribute above.
            object[] results = this.Invoke("SaveCCI_UserExternalMaster", new object[] {
                        ProfileId,
                        DataSetMaster});
            // The string is handed back exactly as the server sent it; this proxy does no checking
            // of its content.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SaveCCI_UserExternalMasterAsync(string ProfileId, System.Data.DataSet DataSetMaster) {
            // Null userState again, so the rule on overlapping calls described for
            // SaveCCI_MasterAsync applies here too.
            this.SaveCCI_UserExternalMasterAsync(ProfileId, DataSetMaster, null);
        }

        /// <remarks/>
        public void SaveCCI_UserExternalMasterAsync(string ProfileId, System.Data.DataSet DataSetMaster, object userState) {
            // The callback field is created lazily, as for the other operations, and bound to this
            // operation's own completion method.
            if ((this.SaveCCI_UserExternalMasterOperationCompleted == null)) {
                this.SaveCCI_UserExternalMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCCI_UserExternalMasterOperationCompleted);
            }
            this.InvokeAsync("SaveCCI_UserExternalMaster", new object[] {
                        ProfileId,
                        DataSetMaster}, this.SaveCCI_UserExternalMasterOperationCompleted, userState);
        }

        /// <summary>
        /// Raises SaveCCI_UserExternalMasterCompleted only when it has subscribers; otherwise the
        /// returned string and any error are dropped.
        /// </summary>
        private void OnSaveCCI_UserExternalMasterOperationCompleted(object arg) {
            if ((this.SaveCCI_UserExternalMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCCI_UserExternalMasterCompleted(this, new SaveCCI_UserExternalMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/CCISaveDocument", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CCISaveDocument(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave, string RoleType) {
            // Four values go out in this order: the profile, the int DocumentAction, the DataSet,
            // then RoleType. Reordering the array without changing the parameter list would either
            // send a value under the wrong element or fail when the mismatched type is serialized.
            object[] results = this.Invoke("CCISaveDocument", new object[] {
                        ProfileId,
                        DocumentAction,
                        DatasetSave,
                        RoleType});
            // The server's reply to the save is returned as a single string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CCISaveDocumentAsync(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave, string RoleType) {
            // Forwards all four arguments plus a null userState to the full overload below.
            this.CCISaveDocumentAsync(ProfileId, DocumentAction, DatasetSave, RoleType, null);
        }

        /// <remarks/>
        public void CCISaveDocumentAsync(string ProfileId, int DocumentAction, System.Data.DataSet DatasetSave, string RoleType, object userState) {
            if ((this.CCISaveDocumentOperationCompleted == null)) {
                this.CCISaveDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCCISaveDocumentOperationCompleted);
            }
            // DocumentAction is boxed into the object array; it keeps its second position,
            // matching the synchronous call.
            this.InvokeAsync("CCISaveDocument", new object[] {
                        ProfileId,
                        DocumentAction,
                        DatasetSave,
                        RoleType}, this.CCISaveDocumentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for CCISaveDocument, which follows the same guard, cast and raise steps
        /// as the other operations.
        /// </summary>
        private void OnCCISaveDocumentOperationCompleted(object arg) {
            if ((this.CCISaveDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CCISaveDocumentCompleted(this, new CCISaveDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GenLoginId", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenLoginId(string UserName) {
            // The only operation here that sends a single value, yet the base class still needs it
            // wrapped in an object array.
            object[] results = this.Invoke("GenLoginId", new object[] {
                        UserName});
            // The generated id comes back as a string in the first result slot.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GenLoginIdAsync(string UserName) {
            // Null userState, so two GenLoginId calls started this way must not overlap.
            this.GenLoginIdAsync(UserName, null);
        }

        /// <remarks/>
        public void GenLoginIdAsync(string UserName, object userState) {
            // Built on the first asynchronous GenLoginId call and kept for the life of the proxy.
            if ((this.GenLoginIdOperationCompleted == null)) {
                this.GenLoginIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenLoginIdOperationCompleted);
            }
            this.InvokeAsync("GenLoginId", new object[] {
                        UserName}, this.GenLoginIdOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the finished GenLoginId result to GenLoginIdCompleted subscribers, or drops it if
        /// there are none.
        /// </summary>
        private void OnGenLoginIdOperationCompleted(object arg) {
            if ((this.GenLoginIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenLoginIdCompleted(this, new GenLoginIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/AddNextStage", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddNextStage(string ProfileId, string StrStageCloseSql, System.Data.DataTable DtNextStageData) {
            // A SQL text string and a DataTable travel together. The DataTable is serialized into
            // the request as XML and sits last in the array.
            object[] results = this.Invoke("AddNextStage", new object[] {
                        ProfileId,
                        StrStageCloseSql,
                        DtNextStageData});
            // The first slot holds a boxed bool, which this cast unboxes; the value is whatever
            // the server returned.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void AddNextStageAsync(string ProfileId, string StrStageCloseSql, System.Data.DataTable DtNextStageData) {
            // Passes the SQL text and the table on unchanged, with no userState.
            this.AddNextStageAsync(ProfileId, StrStageCloseSql, DtNextStageData, null);
        }

        /// <remarks/>
        public void AddNextStageAsync(string ProfileId, string StrStageCloseSql, System.Data.DataTable DtNextStageData, object userState) {
            if ((this.AddNextStageOperationCompleted == null)) {
                this.AddNextStageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNextStageOperationCompleted);
            }
            // Keeps the same three-value order as AddNextStage so both paths bind the SQL string
            // and the table to the same elements.
            this.InvokeAsync("AddNextStage", new object[] {
                        ProfileId,
                        StrStageCloseSql,
                        DtNextStageData}, this.AddNextStageOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the raw completion data into AddNextStageCompletedEventArgs for subscribers, who
        /// must check Error before reading the bool.
        /// </summary>
        private void OnAddNextStageOperationCompleted(object arg) {
            if ((this.AddNextStageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNextStageCompleted(this, new AddNextStageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/ConverToMain", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConverToMain(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, long DocNo) {
            // DocNo is a long, so a value beyond int range, such as 3000000000, goes through
            // intact. It is boxed as a long and must stay in sixth position, after the five
            // strings.
            object[] results = this.Invoke("ConverToMain", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocId,
                        DocType,
                        DocNo});
            // Unboxes the bool answer sent back by the server.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ConverToMainAsync(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, long DocNo) {
            // Forwards the six identifying values with a null userState.
            this.ConverToMainAsync(ProfileId, CompanyId, UnitId, DocId, DocType, DocNo, null);
        }

        /// <remarks/>
        public void ConverToMainAsync(string ProfileId, string CompanyId, string UnitId, string DocId, string DocType, long DocNo, object userState) {
            if ((this.ConverToMainOperationCompleted == null)) {
                this.ConverToMainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConverToMainOperationCompleted);
            }
            // Mirrors the synchronous array exactly, including the long DocNo as the last value.
            this.InvokeAsync("ConverToMain", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocId,
                        DocType,
                        DocNo}, this.ConverToMainOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ConverToMainCompleted with the result, error, cancel flag and caller state.
        /// </summary>
        private void OnConverToMainOperationCompleted(object arg) {
            if ((this.ConverToMainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConverToMainCompleted(this, new ConverToMainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveHTML", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveHTML(string CompId, string UnitId, string DocId, string DocType, string Html) {
            // This operation sends no ProfileId; the first value is CompId. Html travels as one
            // string element, which the XML serializer escapes, so markup characters such as < and
            // & arrive intact.
            object[] results = this.Invoke("SaveHTML", new object[] {
                        CompId,
                        UnitId,
                        DocId,
                        DocType,
                        Html});
            // The server's success flag comes back as a boxed bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void SaveHTMLAsync(string CompId, string UnitId, string DocId, string DocType, string Html) {
            // Forwards the four key values and the markup with a null userState.
            this.SaveHTMLAsync(CompId, UnitId, DocId, DocType, Html, null);
        }

        /// <remarks/>
        public void SaveHTMLAsync(string CompId, string UnitId, string DocId, string DocType, string Html, object userState) {
            if ((this.SaveHTMLOperationCompleted == null)) {
                this.SaveHTMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveHTMLOperationCompleted);
            }
            // Five values in the same order as the synchronous SaveHTML, with the markup last.
            this.InvokeAsync("SaveHTML", new object[] {
                        CompId,
                        UnitId,
                        DocId,
                        DocType,
                        Html}, this.SaveHTMLOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for SaveHTML; with no subscriber, the success flag and any fault go
        /// unread.
        /// </summary>
        private void OnSaveHTMLOperationCompleted(object arg) {
            if ((this.SaveHTMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveHTMLCompleted(this, new SaveHTMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetHTML", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHTML(string CompId, string UnitId, string DocId, string DocType) {
            // Sends the same four keys as SaveHTML, without the markup and in the same order.
            object[] results = this.Invoke("GetHTML", new object[] {
                        CompId,
                        UnitId,
                        DocId,
                        DocType});
            // The stored markup is returned as a plain string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetHTMLAsync(string CompId, string UnitId, string DocId, string DocType) {
            // Forwards the four keys with a null userState.
            this.GetHTMLAsync(CompId, UnitId, DocId, DocType, null);
        }

        /// <remarks/>
        public void GetHTMLAsync(string CompId, string UnitId, string DocId, string DocType, object userState) {
            if ((this.GetHTMLOperationCompleted == null)) {
                this.GetHTMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHTMLOperationCompleted);
            }
            // Same four-value array as the synchronous GetHTML call.
            this.InvokeAsync("GetHTML", new object[] {
                        CompId,
                        UnitId,
                        DocId,
                        DocType}, this.GetHTMLOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the fetched markup to GetHTMLCompleted subscribers through
        /// GetHTMLCompletedEventArgs.
        /// </summary>
        private void OnGetHTMLOperationCompleted(object arg) {
            if ((this.GetHTMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHTMLCompleted(this, new GetHTMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetPreQueryResult", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPreQueryResult(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type) {
            // Seven values go out, six strings and then the int Type last; the reply is a DataSet
            // rather than a scalar.
            object[] results = this.Invoke("GetPreQueryResult", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        ControlName,
                        Type});
            // The serializer has already rebuilt the DataSet from the response XML, so the cast
            // only restores its static type.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetPreQueryResultAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type) {
            // Forwards all seven arguments with a null userState.
            this.GetPreQueryResultAsync(ProfileId, CompanyId, UnitId, DocumentId, DocumentType, ControlName, Type, null);
        }

        /// <remarks/>
        public void GetPreQueryResultAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type, object userState) {
            if ((this.GetPreQueryResultOperationCompleted == null)) {
                this.GetPreQueryResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreQueryResultOperationCompleted);
            }
            // Keeps Type as the final, boxed int so the request matches the synchronous call.
            this.InvokeAsync("GetPreQueryResult", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        ControlName,
                        Type}, this.GetPreQueryResultOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the DataSet result to GetPreQueryResultCompleted subscribers.
        /// </summary>
        private void OnGetPreQueryResultOperationCompleted(object arg) {
            if ((this.GetPreQueryResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPreQueryResultCompleted(this, new GetPreQueryResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetQuery", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetQuery(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type) {
            // Takes the same seven arguments, in the same order, as GetPreQueryResult, but the
            // reply is a string instead of a DataSet.
            object[] results = this.Invoke("GetQuery", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        ControlName,
                        Type});
            // The string sits in the first result slot like the other scalar replies.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetQueryAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type) {
            // Forwards the seven arguments with a null userState.
            this.GetQueryAsync(ProfileId, CompanyId, UnitId, DocumentId, DocumentType, ControlName, Type, null);
        }

        /// <remarks/>
        public void GetQueryAsync(string ProfileId, string CompanyId, string UnitId, string DocumentId, string DocumentType, string ControlName, int Type, object userState) {
            if ((this.GetQueryOperationCompleted == null)) {
                this.GetQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryOperationCompleted);
            }
            // Same seven-value array as the synchronous GetQuery, with the int Type last.
            this.InvokeAsync("GetQuery", new object[] {
                        ProfileId,
                        CompanyId,
                        UnitId,
                        DocumentId,
                        DocumentType,
                        ControlName,
                        Type}, this.GetQueryOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetQueryCompleted with the returned string packed into
        /// GetQueryCompletedEventArgs.
        /// </summary>
        private void OnGetQueryOperationCompleted(object arg) {
            if ((this.GetQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryCompleted(this, new GetQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveGeneralMaster", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveGeneralMaster(string ProfileId, string EntityName, System.Data.DataSet DataSetMaster) {
            // EntityName sits between the profile and the DataSet, and the order must stay that
            // way because the values are bound by position.
            object[] results = this.Invoke("SaveGeneralMaster", new object[] {
                        ProfileId,
                        EntityName,
                        DataSetMaster});
            // The save reply is returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SaveGeneralMasterAsync(string ProfileId, string EntityName, System.Data.DataSet DataSetMaster) {
            // Forwards the entity name and data with a null userState.
            this.SaveGeneralMasterAsync(ProfileId, EntityName, DataSetMaster, null);
        }

        /// <remarks/>
        public void SaveGeneralMasterAsync(string ProfileId, string EntityName, System.Data.DataSet DataSetMaster, object userState) {
            if ((this.SaveGeneralMasterOperationCompleted == null)) {
                this.SaveGeneralMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveGeneralMasterOperationCompleted);
            }
            // Three values, mirroring the synchronous SaveGeneralMaster.
            this.InvokeAsync("SaveGeneralMaster", new object[] {
                        ProfileId,
                        EntityName,
                        DataSetMaster}, this.SaveGeneralMasterOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for SaveGeneralMaster, following the same guard-then-raise pattern as
        /// the others.
        /// </summary>
        private void OnSaveGeneralMasterOperationCompleted(object arg) {
            if ((this.SaveGeneralMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveGeneralMasterCompleted(this, new SaveGeneralMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/SaveStageActivityMaster", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveStageActivityMaster(string ProfileId, System.Data.DataSet DataToUpdate, string EntityId, string EntityName) {
            // Unlike the other save calls, the DataSet comes second here and the two strings
            // follow it: profile, data, EntityId, then EntityName.
            object[] results = this.Invoke("SaveStageActivityMaster", new object[] {
                        ProfileId,
                        DataToUpdate,
                        EntityId,
                        EntityName});
            // The server's reply arrives as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SaveStageActivityMasterAsync(string ProfileId, System.Data.DataSet DataToUpdate, string EntityId, string EntityName) {
            // Forwards the four arguments in the same order, with a null userState.
            this.SaveStageActivityMasterAsync(ProfileId, DataToUpdate, EntityId, EntityName, null);
        }

        /// <remarks/>
        public void SaveStageActivityMasterAsync(string ProfileId, System.Data.DataSet DataToUpdate, string EntityId, string EntityName, object userState) {
            if ((this.SaveStageActivityMasterOperationCompleted == null)) {
                this.SaveStageActivityMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveStageActivityMasterOperationCompleted);
            }
            // The array repeats the order of the synchronous call, with the DataSet second.
            this.InvokeAsync("SaveStageActivityMaster", new object[] {
                        ProfileId,
                        DataToUpdate,
                        EntityId,
                        EntityName}, this.SaveStageActivityMasterOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the SaveStageActivityMaster result to its subscribers, or drops it if there are
        /// none.
        /// </summary>
        private void OnSaveStageActivityMasterOperationCompleted(object arg) {
            if ((this.SaveStageActivityMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveStageActivityMasterCompleted(this, new SaveStageActivityMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/CCISaveParty", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CCISaveParty(string ProfileId, System.Data.DataSet DatasetSave) {
            // Two values, the profile and the DataSet, in the same shape as the other two-argument
            // save calls.
            object[] results = this.Invoke("CCISaveParty", new object[] {
                        ProfileId,
                        DatasetSave});
            // The party save reply is returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CCISavePartyAsync(string ProfileId, System.Data.DataSet DatasetSave) {
            // Forwards to the full overload with a null userState.
            this.CCISavePartyAsync(ProfileId, DatasetSave, null);
        }

        /// <remarks/>
        public void CCISavePartyAsync(string ProfileId, System.Data.DataSet DatasetSave, object userState) {
            if ((this.CCISavePartyOperationCompleted == null)) {
                this.CCISavePartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCCISavePartyOperationCompleted);
            }
            // Same two-value array as the synchronous CCISaveParty.
            this.InvokeAsync("CCISaveParty", new object[] {
                        ProfileId,
                        DatasetSave}, this.CCISavePartyOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CCISavePartyCompleted with the completion data repackaged in typed form.
        /// </summary>
        private void OnCCISavePartyOperationCompleted(object arg) {
            if ((this.CCISavePartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CCISavePartyCompleted(this, new CCISavePartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/CCISaveheaderextension", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CCISaveheaderextension(string ProfileId, System.Data.DataSet DatasetSave) {
            // The operation name keeps its lower-case "h". The lookup is by exact name, so the
            // string must not be changed to match CCISaveHeader.
            object[] results = this.Invoke("CCISaveheaderextension", new object[] {
                        ProfileId,
                        DatasetSave});
            // Returns the server's string reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CCISaveheaderextensionAsync(string ProfileId, System.Data.DataSet DatasetSave) {
            // Forwards the profile and data with a null userState.
            this.CCISaveheaderextensionAsync(ProfileId, DatasetSave, null);
        }

        /// <remarks/>
        public void CCISaveheaderextensionAsync(string ProfileId, System.Data.DataSet DatasetSave, object userState) {
            if ((this.CCISaveheaderextensionOperationCompleted == null)) {
                this.CCISaveheaderextensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCCISaveheaderextensionOperationCompleted);
            }
            // Uses the same exact-case name as the synchronous call, so both paths reach the same
            // operation.
            this.InvokeAsync("CCISaveheaderextension", new object[] {
                        ProfileId,
                        DatasetSave}, this.CCISaveheaderextensionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for CCISaveheaderextension.
        /// </summary>
        private void OnCCISaveheaderextensionOperationCompleted(object arg) {
            if ((this.CCISaveheaderextensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CCISaveheaderextensionCompleted(this, new CCISaveheaderextensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/CCISaveHeader", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CCISaveHeader(string ProfileId, System.Data.DataSet DatasetSave) {
            // A separate operation from CCISaveheaderextension despite the similar name; it sends
            // the same two values by position.
            object[] results = this.Invoke("CCISaveHeader", new object[] {
                        ProfileId,
                        DatasetSave});
            // Returns the header save reply as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CCISaveHeaderAsync(string ProfileId, System.Data.DataSet DatasetSave) {
            // Forwards the profile and data with a null userState.
            this.CCISaveHeaderAsync(ProfileId, DatasetSave, null);
        }

        /// <remarks/>
        public void CCISaveHeaderAsync(string ProfileId, System.Data.DataSet DatasetSave, object userState) {
            if ((this.CCISaveHeaderOperationCompleted == null)) {
                this.CCISaveHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCCISaveHeaderOperationCompleted);
            }
            // Same two-value array as the synchronous CCISaveHeader.
            this.InvokeAsync("CCISaveHeader", new object[] {
                        ProfileId,
                        DatasetSave}, this.CCISaveHeaderOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the finished CCISaveHeader call to its subscribers.
        /// </summary>
        private void OnCCISaveHeaderOperationCompleted(object arg) {
            if ((this.CCISaveHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CCISaveHeaderCompleted(this, new CCISaveHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/DeleteXmlLayout", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteXmlLayout(string ProfileId, string FileName, string Type) {
            // Three strings by position: the profile, FileName, then Type.
            object[] results = this.Invoke("DeleteXmlLayout", new object[] {
                        ProfileId,
                        FileName,
                        Type});
            // Unboxes the bool the server returns for the delete.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteXmlLayoutAsync(string ProfileId, string FileName, string Type) {
            // Forwards the three strings with a null userState.
            this.DeleteXmlLayoutAsync(ProfileId, FileName, Type, null);
        }

        /// <remarks/>
        public void DeleteXmlLayoutAsync(string ProfileId, string FileName, string Type, object userState) {
            if ((this.DeleteXmlLayoutOperationCompleted == null)) {
                this.DeleteXmlLayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteXmlLayoutOperationCompleted);
            }
            // Same three-value order as the synchronous DeleteXmlLayout.
            this.InvokeAsync("DeleteXmlLayout", new object[] {
                        ProfileId,
                        FileName,
                        Type}, this.DeleteXmlLayoutOperationCompleted, userState);
        }

        /// <summary>
        /// Raises DeleteXmlLayoutCompleted with the bool packed into typed args.
        /// </summary>
        private void OnDeleteXmlLayoutOperationCompleted(object arg) {
            if ((this.DeleteXmlLayoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteXmlLayoutCompleted(this, new DeleteXmlLayoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellalix.com/Service/GetAllTemplatesName", RequestNamespace="http://Ellalix.com/Service", ResponseNamespace="http://Ellalix.com/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllTemplatesName(string ProfileId, string StartsWith, string Type) {
            // Sends the profile, a StartsWith string and a Type string; the reply is a list of
            // names rather than a single value.
            object[] results = this.Invoke("GetAllTemplatesName", new object[] {
                        ProfileId,
                        StartsWith,
                        Type});
            // The first slot holds the deserialized string array; the cast only restores its type.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetAllTemplatesNameAsync(string ProfileId, string StartsWith, string Type) {
            // Forwards the filter values with a null userState.
            this.GetAllTemplatesNameAsync(ProfileId, StartsWith, Type, null);
        }

        /// <remarks/>
        public void GetAllTemplatesNameAsync(string ProfileId, string StartsWith, string Type, object userState) {
            if ((this.GetAllTemplatesNameOperationCompleted == null)) {
                this.GetAllTemplatesNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTemplatesNameOperationCompleted);
            }
            // Same three-value array as the synchronous GetAllTemplatesName.
            this.InvokeAsync("GetAllTemplatesName", new object[] {
                        ProfileId,
                        StartsWith,
                        Type}, this.GetAllTemplatesNameOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the names to GetAllTemplatesNameCompleted subscribers.
        /// </summary>
        private void OnGetAllTemplatesNameOperationCompleted(object arg) {
            if ((this.GetAllTemplatesNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllTemplatesNameCompleted(this, new GetAllTemplatesNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels the pending call that was started with this userState, and that call's
            // completion event then reports Cancelled. Calls started through the short overloads
            // all share a null state.
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL returns false at once, before any parsing.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes the Uri constructor throw UriFormatException,
            // which is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
