namespace DalsaBex.Web.Properties {
    
    
    /// <summary>
    ///   The default addresses of the Tallatro web services, read by the proxies' parameterless
    ///   constructors; the store layer passes the server address to the other constructors.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/TallatroIntegrationWS/PrvDashboard.asmx")]
        public string DalsaBex_IO_Store_com_tallatro_PrvDashboard_PrvDashboard {
            get {
                return ((string)(this["DalsaBex_IO_Store_com_tallatro_PrvDashboard_PrvDashboard"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/TallatroIntegrationWS/PrvManager.asmx")]
        public string DalsaBex_IO_Store_com_tallatro_PrvManager_PrvManager {
            get {
                return ((string)(this["DalsaBex_IO_Store_com_tallatro_PrvManager_PrvManager"]));
            }
        }
    }
}
