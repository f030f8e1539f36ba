/*
 * Holds the library's default connection string for the WF-Mag database context, exposed through
 * one shared settings instance.
 */
namespace WFMagProvider.Properties
{
    /// <summary>
    /// Ustawienia biblioteki: domyślne połączenie kontekstu bazy WF-Mag (program buduje własne z ustawień profilu).
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access to its settings is synchronized across
        /// threads. Every caller shares this one object.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=.;Initial Catalog=WAPRO_DEMO;Integrated Security=True")]
        public string WAPRO_DEMOConnectionString
        {
            get { return (string)this["WAPRO_DEMOConnectionString"]; }
        }
    }
}
