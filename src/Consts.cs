/*
 * Public constants hold the plugin's fixed settings: a license module id, a user PIN, a Sentry
 * DSN, an ELK URL, the release version and type, and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, these values are compiled into each referencing assembly, so changing one
        /// means rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.vendor.example/65";
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        //Текущая версия плагина
        public const string ReleaseVersion = "0.2.1";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-sampleclient";
        public const string SourceName = "plugin";

        public const string PluginName = "SampleClient";
    }
}
