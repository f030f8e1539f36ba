namespace SubiektProvider.Properties {
    
    // Settings of the LINQ to SQL model (the .settings file is missing): only the connection string
    // of the parameterless LinqSubiektDataContext constructor.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=nowy5;Integrated Security=True")]
        public string nowy5ConnectionString {
            get {
                return ((string)(this["nowy5ConnectionString"]));
            }
        }
    }
}
