namespace Reckoner.References.Properties {
    
    /// <summary>
    /// The settings of this part. The web service address of the SOAP proxies comes from the program's
    /// setting "SoapServiceUrl" and falls back to an address on this machine.
    /// </summary>
    internal sealed partial class Settings {
        
        private static Settings defaultInstance = new Settings();
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public string Reckoner_References_iReckonerService_Service {
            get {
                return global::System.Configuration.ConfigurationManager.AppSettings["SoapServiceUrl"] ?? "http://127.0.0.1:2820/iReckonerWebService/Service.asmx";
            }
        }
    }
}
