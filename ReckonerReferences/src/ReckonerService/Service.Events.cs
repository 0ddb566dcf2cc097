// Completion events of the web service proxy: the delegates, the event argument classes, the backing
// fields of the events declared with explicit add/remove, and the events that are raised but were not
// declared. Written in the shape the proxy generator gives these members; only what the proxy names.
namespace Reckoner.References.ReckonerService {
    
    public partial class Service {
        
        /// <summary>
        /// Holds the handlers to run when a GetXmlLayout call completes. It stays null while no
        /// handler is attached, and their arguments carry an XmlNode Result.
        /// </summary>
        private GetXmlLayoutCompletedEventHandler getXmlLayoutCompleted;
        
        /// <summary>
        /// Handlers for SaveXmlLayout completions; their arguments expose a bool Result.
        /// </summary>
        private SaveXmlLayoutCompletedEventHandler saveXmlLayoutCompleted;
        
        /// <summary>
        /// Handlers for SaveSalDocument completions, which report a string Result.
        /// </summary>
        private SaveSalDocumentCompletedEventHandler saveSalDocumentCompleted;
        
        /// <summary>
        /// Handlers for SaveMastersData completions, which report a string Result.
        /// </summary>
        private SaveMastersDataCompletedEventHandler saveMastersDataCompleted;
        
        /// <summary>
        /// Handlers for SaveReportDocument completions; their Result is a string.
        /// </summary>
        private SaveReportDocumentCompletedEventHandler saveReportDocumentCompleted;
        
        /// <summary>
        /// Handlers for GetProfileList completions; their Result is a DataTable rather than a
        /// DataSet.
        /// </summary>
        private GetProfileListCompletedEventHandler getProfileListCompleted;
        
        /// <summary>
        /// Handlers for SaveAttachment completions; their Result is a string.
        /// </summary>
        private SaveAttachmentCompletedEventHandler saveAttachmentCompleted;
        
        /// <summary>
        /// Handlers for ProfileEdit completions; their Result is a bool.
        /// </summary>
        private ProfileEditCompletedEventHandler profileEditCompleted;
        
        /// <summary>
        /// Handlers for ExecuteSelectStatement completions; their Result is a DataSet.
        /// </summary>
        private ExecuteSelectStatementCompletedEventHandler executeSelectStatementCompleted;
        
        /// <summary>
        /// Handlers for GetFolderAndFileList completions; their Result is a DataSet.
        /// </summary>
        private GetFolderAndFileListCompletedEventHandler getFolderAndFileListCompleted;
        
        /// <summary>
        /// Handlers for ExecuteDmlStatement completions; their Result is a bool.
        /// </summary>
        private ExecuteDmlStatementCompletedEventHandler executeDmlStatementCompleted;
        
        /// <summary>
        /// Handlers for TableSchemaReader completions; their Result is a DataTable.
        /// </summary>
        private TableSchemaReaderCompletedEventHandler tableSchemaReaderCompleted;
        
        /// <summary>
        /// Handlers for DecryptPassword completions; their Result is a string.
        /// </summary>
        private DecryptPasswordCompletedEventHandler decryptPasswordCompleted;
        
        /// <summary>
        /// Handlers read by OnCheckOldPasswordOperationCompleted. If this is null when a call
        /// completes, the completion is dropped without building any event arguments.
        /// </summary>
        private CheckOldPasswordCompletedEventHandler checkOldPasswordCompleted;
        
        /// <summary>
        /// Handlers for ChangePassword completions. The delegate takes plain
        /// AsyncCompletedEventArgs, so only error, cancellation and user state reach them.
        /// </summary>
        private ChangePasswordCompletedEventHandler changePasswordCompleted;
        
        /// <summary>
        /// Handlers for EncryptPassword completions, also with plain arguments, so no result value
        /// is delivered.
        /// </summary>
        private EncryptPasswordCompletedEventHandler encryptPasswordCompleted;
        
        /// <summary>
        /// Handlers for IsValidUserAtLogin completions, which get plain AsyncCompletedEventArgs
        /// without a typed result.
        /// </summary>
        private IsValidUserAtLoginCompletedEventHandler isValidUserAtLoginCompleted;
        
        /// <summary>
        /// Handlers for Func_Validate_ExternalUesr_Login completions, which get plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private Func_Validate_ExternalUesr_LoginCompletedEventHandler func_Validate_ExternalUesr_LoginCompleted;
        
        /// <summary>
        /// Handlers for NcstLogout completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private NcstLogoutCompletedEventHandler ncstLogoutCompleted;
        
        /// <summary>
        /// Handlers for IsValidUser completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private IsValidUserCompletedEventHandler isValidUserCompleted;
        
        /// <summary>
        /// Handlers for GetTableSchema completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private GetTableSchemaCompletedEventHandler getTableSchemaCompleted;
        
        /// <summary>
        /// Handlers for GetAppMenuId completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private GetAppMenuIdCompletedEventHandler getAppMenuIdCompleted;
        
        /// <summary>
        /// Handlers for SaveHTMLDocument completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private SaveHTMLDocumentCompletedEventHandler saveHTMLDocumentCompleted;
        
        /// <summary>
        /// Handlers for SaveDocument completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private SaveDocumentCompletedEventHandler saveDocumentCompleted;
        
        /// <summary>
        /// Handlers for CopyFrom completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private CopyFromCompletedEventHandler copyFromCompleted;
        
        /// <summary>
        /// Handlers for GetDocumentInfo completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private GetDocumentInfoCompletedEventHandler getDocumentInfoCompleted;
        
        /// <summary>
        /// Handlers for GetBrowserData completions, which get plain AsyncCompletedEventArgs.
        /// </summary>
        private GetBrowserDataCompletedEventHandler getBrowserDataCompleted;
        
        /// <summary>
        /// Handlers for ShowMasterData completions, which get plain AsyncCompletedEventArgs and no
        /// typed result.
        /// </summary>
        private ShowMasterDataCompletedEventHandler showMasterDataCompleted;
        
        /// <summary>
        /// A field-like public event. Subscribers attach with += and receive
        /// CCISaveHeaderCompletedEventArgs, whose Result is the string at index 0 of the results
        /// array.
        /// </summary>
        public event CCISaveHeaderCompletedEventHandler CCISaveHeaderCompleted;
        
        /// <summary>
        /// Subscribers receive CCISavePartyCompletedEventArgs with a string Result.
        /// </summary>
        public event CCISavePartyCompletedEventHandler CCISavePartyCompleted;
        
        /// <summary>
        /// Subscribers receive CCISaveheaderextensionCompletedEventArgs with a string Result.
        /// </summary>
        public event CCISaveheaderextensionCompletedEventHandler CCISaveheaderextensionCompleted;
        
        /// <summary>
        /// Subscribers receive DeleteXmlLayoutCompletedEventArgs. Its bool Result throws when
        /// results[0] is null, since a null cannot unbox to bool.
        /// </summary>
        public event DeleteXmlLayoutCompletedEventHandler DeleteXmlLayoutCompleted;
        
        /// <summary>
        /// Subscribers receive a string[] Result. A null results[0] comes back as a null array
        /// rather than an exception.
        /// </summary>
        public event GetAllTemplatesNameCompletedEventHandler GetAllTemplatesNameCompleted;
        
        /// <summary>
        /// Subscribers receive GetHTMLCompletedEventArgs with a string Result.
        /// </summary>
        public event GetHTMLCompletedEventHandler GetHTMLCompleted;
        
        /// <summary>
        /// Subscribers receive GetPreQueryResultCompletedEventArgs with a DataSet Result.
        /// </summary>
        public event GetPreQueryResultCompletedEventHandler GetPreQueryResultCompleted;
        
        /// <summary>
        /// Subscribers receive GetQueryCompletedEventArgs with a string Result.
        /// </summary>
        public event GetQueryCompletedEventHandler GetQueryCompleted;
        
        /// <summary>
        /// Subscribers receive SaveGeneralMasterCompletedEventArgs with a string Result.
        /// </summary>
        public event SaveGeneralMasterCompletedEventHandler SaveGeneralMasterCompleted;
        
        /// <summary>
        /// Subscribers receive SaveHTMLCompletedEventArgs with a bool Result.
        /// </summary>
        public event SaveHTMLCompletedEventHandler SaveHTMLCompleted;
        
        /// <summary>
        /// Subscribers receive SaveStageActivityMasterCompletedEventArgs with a string Result.
        /// </summary>
        public event SaveStageActivityMasterCompletedEventHandler SaveStageActivityMasterCompleted;
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs of a finished CheckOldPassword call, typed as
        /// object. It forwards them to the checkOldPasswordCompleted handlers, with this proxy as
        /// sender, on the thread that calls it.
        /// </summary>
        private void OnCheckOldPasswordOperationCompleted(object arg) {
            // With no subscriber the method returns at once, and the argument is never cast.
            if ((this.checkOldPasswordCompleted != null)) {
                // The cast throws InvalidCastException if arg is anything other than
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in that order into typed
                // arguments. Reading Result on them later throws if Error is set or Cancelled is
                // true, so handlers should check Error first.
                this.checkOldPasswordCompleted(this, new CheckOldPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <summary>
    /// Completion signature for AddNextStage. The handler gets the proxy as sender and typed
    /// arguments whose Result is a bool.
    /// </summary>
    public delegate void AddNextStageCompletedEventHandler(object sender, AddNextStageCompletedEventArgs e);
    
    public partial class AddNextStageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw return values of the call. Only index 0 is ever read, and Result casts it to the
        /// method's return type.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. The exception, cancel
        /// flag and user state go to the AsyncCompletedEventArgs base, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal AddNextStageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is stored as given; no copy is made.
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result is the only way to get the return value, and it runs the base class's
        /// error check first.
        /// </summary>
        public bool Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled. Only a successful call reaches
                // the cast.
                this.RaiseExceptionIfNecessary();
                // Unboxes results[0]. A null or non-bool entry throws rather than reading as
                // false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// AuthoriseDocument completions carry no result, only Error, Cancelled and UserState.
    /// </summary>
    public delegate void AuthoriseDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion signature for CCISaveDocument; its Result is read as a string.
    /// </summary>
    public delegate void CCISaveDocumentCompletedEventHandler(object sender, CCISaveDocumentCompletedEventArgs e);
    
    public partial class CCISaveDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CCISaveDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Like the other argument classes, a failed or cancelled call throws here before
        /// results[0] is cast to string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null entry yields a null string instead of throwing,
                // while a non-string entry throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Delegate type of the CCISaveHeaderCompleted event.
    /// </summary>
    public delegate void CCISaveHeaderCompletedEventHandler(object sender, CCISaveHeaderCompletedEventArgs e);
    
    public partial class CCISaveHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CCISaveHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Delegate type of the CCISavePartyCompleted event.
    /// </summary>
    public delegate void CCISavePartyCompletedEventHandler(object sender, CCISavePartyCompletedEventArgs e);
    
    public partial class CCISavePartyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CCISavePartyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Delegate type of the CCISaveheaderextensionCompleted event.
    /// </summary>
    public delegate void CCISaveheaderextensionCompletedEventHandler(object sender, CCISaveheaderextensionCompletedEventArgs e);
    
    public partial class CCISaveheaderextensionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CCISaveheaderextensionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of changePasswordCompleted; its handlers get no result value.
    /// </summary>
    public delegate void ChangePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of checkOldPasswordCompleted, the handler list that
    /// OnCheckOldPasswordOperationCompleted invokes.
    /// </summary>
    public delegate void CheckOldPasswordCompletedEventHandler(object sender, CheckOldPasswordCompletedEventArgs e);
    
    public partial class CheckOldPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Built by OnCheckOldPasswordOperationCompleted from the InvokeCompletedEventArgs fields,
        /// in the same order.
        /// </summary>
        internal CheckOldPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the string from results[0], throwing first if the check call failed or was
        /// cancelled.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion signature for ConverToMain, whose Result is a bool.
    /// </summary>
    public delegate void ConverToMainCompletedEventHandler(object sender, ConverToMainCompletedEventArgs e);
    
    public partial class ConverToMainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConverToMainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// As with every bool Result here, a null results[0] throws instead of reading as false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of copyFromCompleted; carries no typed result.
    /// </summary>
    public delegate void CopyFromCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of decryptPasswordCompleted; its Result is a string.
    /// </summary>
    public delegate void DecryptPasswordCompletedEventHandler(object sender, DecryptPasswordCompletedEventArgs e);
    
    public partial class DecryptPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DecryptPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of the DeleteXmlLayoutCompleted event; its Result is a bool.
    /// </summary>
    public delegate void DeleteXmlLayoutCompletedEventHandler(object sender, DeleteXmlLayoutCompletedEventArgs e);
    
    public partial class DeleteXmlLayoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteXmlLayoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// DownloadFile completions carry only the base arguments.
    /// </summary>
    public delegate void DownloadFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// DownloadTemplate completions likewise carry only the base arguments.
    /// </summary>
    public delegate void DownloadTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of encryptPasswordCompleted. Unlike the DecryptPassword delegate, it has no typed
    /// result.
    /// </summary>
    public delegate void EncryptPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of executeDmlStatementCompleted; its Result is a bool.
    /// </summary>
    public delegate void ExecuteDmlStatementCompletedEventHandler(object sender, ExecuteDmlStatementCompletedEventArgs e);
    
    public partial class ExecuteDmlStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteDmlStatementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ExecuteNonQuery completions, like ExecuteScalar below, carry only the base arguments.
    /// </summary>
    public delegate void ExecuteNonQueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ExecuteScalarCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of executeSelectStatementCompleted.
    /// </summary>
    public delegate void ExecuteSelectStatementCompletedEventHandler(object sender, ExecuteSelectStatementCompletedEventArgs e);
    
    public partial class ExecuteSelectStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteSelectStatementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DataSet is returned as stored, so every handler reading Result shares one instance;
        /// a null entry gives null.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of func_Validate_ExternalUesr_LoginCompleted; its handlers get no typed result.
    /// </summary>
    public delegate void Func_Validate_ExternalUesr_LoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion signature for GenLoginId; its Result is a string.
    /// </summary>
    public delegate void GenLoginIdCompletedEventHandler(object sender, GenLoginIdCompletedEventArgs e);
    
    public partial class GenLoginIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GenLoginIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetAccessibleDocTypesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAccessibleMenuIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllFilesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the GetAllTemplatesNameCompleted event.
    /// </summary>
    public delegate void GetAllTemplatesNameCompletedEventHandler(object sender, GetAllTemplatesNameCompletedEventArgs e);
    
    public partial class GetAllTemplatesNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllTemplatesNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is cast, not copied; a non-array entry throws InvalidCastException.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of getAppMenuIdCompleted; base arguments only.
    /// </summary>
    public delegate void GetAppMenuIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAuthListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetBrowserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// GetDocumentDetail completions deliver a DataSet Result.
    /// </summary>
    public delegate void GetDocumentDetailCompletedEventHandler(object sender, GetDocumentDetailCompletedEventArgs e);
    
    public partial class GetDocumentDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of getDocumentInfoCompleted; base arguments only.
    /// </summary>
    public delegate void GetDocumentInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of getFolderAndFileListCompleted; its Result is a DataSet.
    /// </summary>
    public delegate void GetFolderAndFileListCompletedEventHandler(object sender, GetFolderAndFileListCompletedEventArgs e);
    
    public partial class GetFolderAndFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFolderAndFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    public delegate void GetGenericFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetGridMasterDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the GetHTMLCompleted event; its Result is a string.
    /// </summary>
    public delegate void GetHTMLCompletedEventHandler(object sender, GetHTMLCompletedEventArgs e);
    
    public partial class GetHTMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHTMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetLayoutTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMasterLayoutTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPreQueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPreQueryDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the GetPreQueryResultCompleted event, whose Result is a DataSet. The GetPreQuery and
    /// GetPreQueryData delegates above carry only base arguments.
    /// </summary>
    public delegate void GetPreQueryResultCompletedEventHandler(object sender, GetPreQueryResultCompletedEventArgs e);
    
    public partial class GetPreQueryResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPreQueryResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPrintDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetProfileInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of getProfileListCompleted.
    /// </summary>
    public delegate void GetProfileListCompletedEventHandler(object sender, GetProfileListCompletedEventArgs e);
    
    public partial class GetProfileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProfileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns a DataTable, unlike the DataSet results of the query calls; it throws first on
        /// error or cancellation.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    public delegate void GetProfilePhysicalPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the GetQueryCompleted event; its Result is a string.
    /// </summary>
    public delegate void GetQueryCompletedEventHandler(object sender, GetQueryCompletedEventArgs e);
    
    public partial class GetQueryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetSchedulingServerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of getTableSchemaCompleted. Unlike TableSchemaReaderCompleted, it carries no DataTable.
    /// </summary>
    public delegate void GetTableSchemaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetViewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetWebServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetWebservicenumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// GetXmlData completions deliver a DataSet Result.
    /// </summary>
    public delegate void GetXmlDataCompletedEventHandler(object sender, GetXmlDataCompletedEventArgs e);
    
    public partial class GetXmlDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetXmlDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of getXmlLayoutCompleted.
    /// </summary>
    public delegate void GetXmlLayoutCompletedEventHandler(object sender, GetXmlLayoutCompletedEventArgs e);
    
    public partial class GetXmlLayoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetXmlLayoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns an XmlNode; a non-XmlNode entry throws InvalidCastException, and a null entry
        /// gives null.
        /// </summary>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    public delegate void HasAccessOfaDocTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of isValidUserCompleted; its handlers get no typed result.
    /// </summary>
    public delegate void IsValidUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of isValidUserAtLoginCompleted, with the same base-argument shape.
    /// </summary>
    public delegate void IsValidUserAtLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of ncstLogoutCompleted; base arguments only.
    /// </summary>
    public delegate void NcstLogoutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of profileEditCompleted; its Result is a bool.
    /// </summary>
    public delegate void ProfileEditCompletedEventHandler(object sender, ProfileEditCompletedEventArgs e);
    
    public partial class ProfileEditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProfileEditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveAccessibleMenuIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of saveAttachmentCompleted; its Result is a string.
    /// </summary>
    public delegate void SaveAttachmentCompletedEventHandler(object sender, SaveAttachmentCompletedEventArgs e);
    
    public partial class SaveAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// SaveCCI_Master completions deliver a string Result.
    /// </summary>
    public delegate void SaveCCI_MasterCompletedEventHandler(object sender, SaveCCI_MasterCompletedEventArgs e);
    
    public partial class SaveCCI_MasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCCI_MasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// SaveCCI_UserExternalMaster completions deliver a string Result.
    /// </summary>
    public delegate void SaveCCI_UserExternalMasterCompletedEventHandler(object sender, SaveCCI_UserExternalMasterCompletedEventArgs e);
    
    public partial class SaveCCI_UserExternalMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCCI_UserExternalMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of saveDocumentCompleted; it carries no typed result.
    /// </summary>
    public delegate void SaveDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the SaveGeneralMasterCompleted event.
    /// </summary>
    public delegate void SaveGeneralMasterCompletedEventHandler(object sender, SaveGeneralMasterCompletedEventArgs e);
    
    public partial class SaveGeneralMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveGeneralMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveGenericFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveGridMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// SaveHRM completions deliver a string Result.
    /// </summary>
    public delegate void SaveHRMCompletedEventHandler(object sender, SaveHRMCompletedEventArgs e);
    
    public partial class SaveHRMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveHRMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of the SaveHTMLCompleted event, whose Result is a bool, while SaveHTMLDocument uses
    /// base arguments only.
    /// </summary>
    public delegate void SaveHTMLCompletedEventHandler(object sender, SaveHTMLCompletedEventArgs e);
    
    public partial class SaveHTMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveHTMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of saveHTMLDocumentCompleted.
    /// </summary>
    public delegate void SaveHTMLDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveIndependentMastersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveMasterDefinitionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveMasterTemplateXmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of saveMastersDataCompleted; its Result is a string.
    /// </summary>
    public delegate void SaveMastersDataCompletedEventHandler(object sender, SaveMastersDataCompletedEventArgs e);
    
    public partial class SaveMastersDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveMastersDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of saveReportDocumentCompleted; its Result is a string.
    /// </summary>
    public delegate void SaveReportDocumentCompletedEventHandler(object sender, SaveReportDocumentCompletedEventArgs e);
    
    public partial class SaveReportDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveReportDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of saveSalDocumentCompleted; its Result is a string.
    /// </summary>
    public delegate void SaveSalDocumentCompletedEventHandler(object sender, SaveSalDocumentCompletedEventArgs e);
    
    public partial class SaveSalDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveSalDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// SaveSalaryDocument completions deliver a string Result through a type separate from
    /// SaveSalDocument's.
    /// </summary>
    public delegate void SaveSalaryDocumentCompletedEventHandler(object sender, SaveSalaryDocumentCompletedEventArgs e);
    
    public partial class SaveSalaryDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveSalaryDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of the SaveStageActivityMasterCompleted event.
    /// </summary>
    public delegate void SaveStageActivityMasterCompletedEventHandler(object sender, SaveStageActivityMasterCompletedEventArgs e);
    
    public partial class SaveStageActivityMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveStageActivityMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void SaveTemplateXmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of saveXmlLayoutCompleted; its Result is a bool.
    /// </summary>
    public delegate void SaveXmlLayoutCompletedEventHandler(object sender, SaveXmlLayoutCompletedEventArgs e);
    
    public partial class SaveXmlLayoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveXmlLayoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Type of showMasterDataCompleted; base arguments only.
    /// </summary>
    public delegate void ShowMasterDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of tableSchemaReaderCompleted.
    /// </summary>
    public delegate void TableSchemaReaderCompletedEventHandler(object sender, TableSchemaReaderCompletedEventArgs e);
    
    public partial class TableSchemaReaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TableSchemaReaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the DataTable from results[0], after the error and cancellation check.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    public delegate void UpdateMasterDefinitionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// UploadTemplate completions deliver a string Result.
    /// </summary>
    public delegate void UploadTemplateCompletedEventHandler(object sender, UploadTemplateCompletedEventArgs e);
    
    public partial class UploadTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// WarningSaveDoc completion signature. Handlers read Error, Cancelled and UserState from the
    /// base arguments.
    /// </summary>
    public delegate void WarningSaveDocCompletedEventHandler(object sender, WarningSaveDocCompletedEventArgs e);
    
    public partial class WarningSaveDocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Stores the results array and passes the exception, cancel flag and user state to the
        /// base, like the other argument classes.
        /// </summary>
        internal WarningSaveDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
