/*
 * Declares the completion events of a SOAP client proxy built on SoapHttpClientProtocol, one event
 * for each web operation named in the event. Each declaration is a field-like event, so the class
 * holds a private delegate field per event that starts null and gains entries as handlers are
 * added with +=. Code that raises one must null-check a copy of that field first, since an event
 * with no subscribers has no delegate to invoke.
 */
namespace Reckoner.References.ReckonerService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers subscribed here run in the order they were added, and removing one with -=
        /// takes off its last matching occurrence; removing a handler that was never added leaves
        /// the event unchanged.
        /// </summary>
        public event UpdateMasterDefinitionsCompletedEventHandler UpdateMasterDefinitionsCompleted;
        
        public event SaveMasterDefinitionsCompletedEventHandler SaveMasterDefinitionsCompleted;
        
        public event SaveIndependentMastersCompletedEventHandler SaveIndependentMastersCompleted;
        
        public event SaveGridMasterCompletedEventHandler SaveGridMasterCompleted;
        
        public event GetGridMasterDataCompletedEventHandler GetGridMasterDataCompleted;
        
        public event GetAccessibleMenuIdCompletedEventHandler GetAccessibleMenuIdCompleted;
        
        public event SaveAccessibleMenuIdCompletedEventHandler SaveAccessibleMenuIdCompleted;
        
        public event GetAccessibleDocTypesCompletedEventHandler GetAccessibleDocTypesCompleted;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event GetProfileInfoCompletedEventHandler GetProfileInfoCompleted;
        
        public event GetPrintDataCompletedEventHandler GetPrintDataCompleted;
        
        public event GetLayoutTemplateCompletedEventHandler GetLayoutTemplateCompleted;
        
        public event GetAllFilesCompletedEventHandler GetAllFilesCompleted;
        
        public event GetMasterLayoutTemplateCompletedEventHandler GetMasterLayoutTemplateCompleted;
        
        public event SaveTemplateXmlCompletedEventHandler SaveTemplateXmlCompleted;
        
        public event SaveMasterTemplateXmlCompletedEventHandler SaveMasterTemplateXmlCompleted;

        /// <summary>
        /// Subscribing the same handler twice makes it run twice per raise, so subscribing on every
        /// call of an operation keeps stacking handlers on this field.
        /// </summary>
        public event SaveGenericFileCompletedEventHandler SaveGenericFileCompleted;

        public event GetGenericFileCompletedEventHandler GetGenericFileCompleted;
        
        public event GetPreQueryCompletedEventHandler GetPreQueryCompleted;
        
        public event GetPreQueryDataCompletedEventHandler GetPreQueryDataCompleted;
        
        public event GetAuthListCompletedEventHandler GetAuthListCompleted;
        
        public event WarningSaveDocCompletedEventHandler WarningSaveDocCompleted;
        
        public event SaveCCI_MasterCompletedEventHandler SaveCCI_MasterCompleted;
        
        public event SaveCCI_UserExternalMasterCompletedEventHandler SaveCCI_UserExternalMasterCompleted;
        
        public event CCISaveDocumentCompletedEventHandler CCISaveDocumentCompleted;
        
        public event GenLoginIdCompletedEventHandler GenLoginIdCompleted;
        
        public event AddNextStageCompletedEventHandler AddNextStageCompleted;
        
        /// <summary>
        /// The event and its handler type keep the ConverToMain spelling, so subscribers must match
        /// it exactly for += to compile.
        /// </summary>
        public event ConverToMainCompletedEventHandler ConverToMainCompleted;
    }
}
