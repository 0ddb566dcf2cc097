namespace Reckoner.References.iReckonerService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event UpdateMasterDefinitionsCompletedEventHandler UpdateMasterDefinitionsCompleted;
        
        /// <remarks/>
        public event SaveMasterDefinitionsCompletedEventHandler SaveMasterDefinitionsCompleted;
        
        /// <remarks/>
        public event SaveIndependentMastersCompletedEventHandler SaveIndependentMastersCompleted;
        
        /// <remarks/>
        public event SaveGridMasterCompletedEventHandler SaveGridMasterCompleted;
        
        /// <remarks/>
        public event GetGridMasterDataCompletedEventHandler GetGridMasterDataCompleted;
        
        /// <remarks/>
        public event GetAccessibleMenuIdCompletedEventHandler GetAccessibleMenuIdCompleted;
        
        /// <remarks/>
        public event SaveAccessibleMenuIdCompletedEventHandler SaveAccessibleMenuIdCompleted;
        
        /// <remarks/>
        public event GetAccessibleDocTypesCompletedEventHandler GetAccessibleDocTypesCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <remarks/>
        public event GetProfileInfoCompletedEventHandler GetProfileInfoCompleted;
        
        /// <remarks/>
        public event GetPrintDataCompletedEventHandler GetPrintDataCompleted;
        
        /// <remarks/>
        public event GetLayoutTemplateCompletedEventHandler GetLayoutTemplateCompleted;
        
        /// <remarks/>
        public event GetAllFilesCompletedEventHandler GetAllFilesCompleted;
        
        /// <remarks/>
        public event GetMasterLayoutTemplateCompletedEventHandler GetMasterLayoutTemplateCompleted;
        
        /// <remarks/>
        public event SaveTemplateXmlCompletedEventHandler SaveTemplateXmlCompleted;
        
        /// <remarks/>
        public event SaveMasterTemplateXmlCompletedEventHandler SaveMasterTemplateXmlCompleted;
        
        /// <remarks/>
        public event SaveGenericFileCompletedEventHandler SaveGenericFileCompleted;
        
        /// <remarks/>
        public event GetGenericFileCompletedEventHandler GetGenericFileCompleted;
        
        /// <remarks/>
        public event GetPreQueryCompletedEventHandler GetPreQueryCompleted;
        
        /// <remarks/>
        public event GetPreQueryDataCompletedEventHandler GetPreQueryDataCompleted;
        
        /// <remarks/>
        public event GetAuthListCompletedEventHandler GetAuthListCompleted;
        
        /// <remarks/>
        public event WarningSaveDocCompletedEventHandler WarningSaveDocCompleted;
        
        /// <remarks/>
        public event SaveCCI_MasterCompletedEventHandler SaveCCI_MasterCompleted;
        
        /// <remarks/>
        public event SaveCCI_UserExternalMasterCompletedEventHandler SaveCCI_UserExternalMasterCompleted;
        
        /// <remarks/>
        public event CCISaveDocumentCompletedEventHandler CCISaveDocumentCompleted;
        
        /// <remarks/>
        public event GenLoginIdCompletedEventHandler GenLoginIdCompleted;
        
        /// <remarks/>
        public event AddNextStageCompletedEventHandler AddNextStageCompleted;
        
        /// <remarks/>
        public event ConverToMainCompletedEventHandler ConverToMainCompleted;
    }
}
