/*
 * Holds the library's application-scoped settings. Default is a single synchronized instance, and
 * CDN_OTESTConnectionString reads the configured connection string, falling back to the
 * attribute's default value when none is configured.
 */
namespace OptimaProvider.Properties
{
    /// <summary>
    /// Ustawienia biblioteki: domyślne połączenie kontekstu bazy Optimy.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=.;Initial Catalog=CDN_OTEST;Integrated Security=True")]
        public string CDN_OTESTConnectionString
        {
            get { return (string)this["CDN_OTESTConnectionString"]; }
        }
    }
}
