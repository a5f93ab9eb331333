/*
 * Exposes two application-scoped connection strings, one for the program's database and one for
 * the server's master catalog, through a single shared settings instance; each getter reads the
 * configured value by its key and gets the attribute's default when the configuration has none.
 */
namespace MultiBalance.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance, so the worker thread and the UI thread can both read
        /// settings through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;")]
        public string BalanceConnectionString
        {
            get
            {
                // Application scope gives no setter, so a different value has to come from the
                // configuration file.
                return ((string)(this["BalanceConnectionString"]));
            }
        }

        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=master;User ID=sa;")]
        public string MasterConnectionString
        {
            get
            {
                // Same lookup as above under its own key.
                return ((string)(this["MasterConnectionString"]));
            }
        }
    }
}
