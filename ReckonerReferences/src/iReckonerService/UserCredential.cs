namespace Reckoner.References.iReckonerService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Ellalix.com/Service")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Ellalix.com/Service", IsNullable = false)]
    public class UserCredential : System.Web.Services.Protocols.SoapHeader
    {

        private string authKeyField;

        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public string authKey
        {
            get
            {
                return this.authKeyField;
            }
            set
            {
                this.authKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
