#pragma warning disable 1591

namespace Reckoner.References.ReckonerService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://Ellalix.com/Service")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthoriseDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadTemplateOperationCompleted;

        private UserCredential userCredentialValueField;
        
        private System.Threading.SendOrPostCallback ExecuteNonQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfilePhysicalPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchedulingServerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebservicenumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasAccessOfaDocTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSalaryDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHRMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetXmlDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetXmlLayoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveXmlLayoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSalDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMastersDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveReportDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProfileEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSelectStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderAndFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteDmlStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback TableSchemaReaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecryptPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOldPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EncryptPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidUserAtLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback Func_Validate_ExternalUesr_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback NcstLogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppMenuIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHTMLDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBrowserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShowMasterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMasterDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMasterDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveIndependentMastersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGridMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGridMasterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessibleMenuIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAccessibleMenuIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessibleDocTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLayoutTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMasterLayoutTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTemplateXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMasterTemplateXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGenericFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGenericFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreQueryDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuthListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningSaveDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCCI_MasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCCI_UserExternalMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CCISaveDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenLoginIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNextStageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConverToMainOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHTMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHTMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreQueryResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGeneralMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveStageActivityMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CCISavePartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CCISaveheaderextensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CCISaveHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteXmlLayoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTemplatesNameOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::Reckoner.References.Properties.Settings.Default.Reckoner_References_iReckonerService_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public UserCredential UserCredentialValue
        {
            get
            {
                return this.userCredentialValueField;
            }
            set
            {
                this.userCredentialValueField = value;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;
        
        public event AuthoriseDocumentCompletedEventHandler AuthoriseDocumentCompleted;
        
        public event DownloadTemplateCompletedEventHandler DownloadTemplateCompleted;
        
        public event ExecuteNonQueryCompletedEventHandler ExecuteNonQueryCompleted;
        
        public event ExecuteScalarCompletedEventHandler ExecuteScalarCompleted;
        
        public event GetProfilePhysicalPathCompletedEventHandler GetProfilePhysicalPathCompleted;
        
        public event GetViewCompletedEventHandler GetViewCompleted;
        
        public event GetSchedulingServerInfoCompletedEventHandler GetSchedulingServerInfoCompleted;
        
        public event GetWebservicenumberCompletedEventHandler GetWebservicenumberCompleted;
        
        public event GetWebServerTimeCompletedEventHandler GetWebServerTimeCompleted;
        
        public event HasAccessOfaDocTypeCompletedEventHandler HasAccessOfaDocTypeCompleted;
        
        public event UploadTemplateCompletedEventHandler UploadTemplateCompleted;
        
        public event SaveSalaryDocumentCompletedEventHandler SaveSalaryDocumentCompleted;
        
        public event SaveHRMCompletedEventHandler SaveHRMCompleted;
        
        public event GetDocumentDetailCompletedEventHandler GetDocumentDetailCompleted;
        
        public event GetXmlDataCompletedEventHandler GetXmlDataCompleted;
    }
}

#pragma warning restore 1591
