#pragma warning disable 1591

namespace Reckoner.Data.EllalixWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client of the BIS web service (Service1) at Reporting.Current.WebService: the web methods
    /// 006 calls, SOAP 1.1 document/literal.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service1() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Exec_Select_query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Exec_Select_query(System.Xml.XmlNode xmldoc) {
            object[] results = this.Invoke("Exec_Select_query", new object[] {
                        xmldoc});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Exec_DML_query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Exec_DML_query(System.Xml.XmlNode xmldoc) {
            object[] results = this.Invoke("Exec_DML_query", new object[] {
                        xmldoc});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Fun_of_get_accessible_code", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Fun_of_get_accessible_code(System.Xml.XmlNode xmldoc) {
            object[] results = this.Invoke("Fun_of_get_accessible_code", new object[] {
                        xmldoc});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveReportDefn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveReportDefn(string Constr, System.Xml.XmlNode xmldoc, bool update, string Typ) {
            object[] results = this.Invoke("SaveReportDefn", new object[] {
                        Constr,
                        xmldoc,
                        update,
                        Typ});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveLayoutTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveLayoutTemplate(System.Xml.XmlNode xmldoc, string path, string fileName, ref string err_msg) {
            object[] results = this.Invoke("SaveLayoutTemplate", new object[] {
                        xmldoc,
                        path,
                        fileName,
                        err_msg});
            err_msg = ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadLayoutTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode LoadLayoutTemplate(string path, string fileName, ref string err_msg) {
            object[] results = this.Invoke("LoadLayoutTemplate", new object[] {
                        path,
                        fileName,
                        err_msg});
            err_msg = ((string)(results[1]));
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteLayoutTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLayoutTemplate(string path, string fileName, ref string err_msg) {
            object[] results = this.Invoke("DeleteLayoutTemplate", new object[] {
                        path,
                        fileName,
                        err_msg});
            err_msg = ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSubTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSubTemplate(string path, string fileName, ref string err_msg) {
            object[] results = this.Invoke("GetSubTemplate", new object[] {
                        path,
                        fileName,
                        err_msg});
            err_msg = ((string)(results[1]));
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteMDXReader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteMDXReader(string Constr, string DB, string Query) {
            object[] results = this.Invoke("ExecuteMDXReader", new object[] {
                        Constr,
                        DB,
                        Query});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SingleAxesCellsetTotable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SingleAxesCellsetTotable(string Constr, string DB, string Query, object[] _filter_param) {
            object[] results = this.Invoke("SingleAxesCellsetTotable", new object[] {
                        Constr,
                        DB,
                        Query,
                        _filter_param});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MDX_to_ReportDataset", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MDX_to_ReportDataset(string Constr, string DB, string Query) {
            object[] results = this.Invoke("MDX_to_ReportDataset", new object[] {
                        Constr,
                        DB,
                        Query});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDimension_n_Attributes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDimension_n_Attributes(string Constr, string database, string cube_nam) {
            object[] results = this.Invoke("GetDimension_n_Attributes", new object[] {
                        Constr,
                        database,
                        cube_nam});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCubes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCubes(string Constr, string database) {
            object[] results = this.Invoke("GetCubes", new object[] {
                        Constr,
                        database});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
