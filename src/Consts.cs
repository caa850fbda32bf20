/*
 * Compile-time constants shared across the plugin: a license module id, a user pin,
 * error-reporting and logging endpoints, and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/33";
        public const string ElkUrl = "https://crm4rest.elk.example";
        /// <summary>
        /// These are const, so their values are copied into any assembly that references them when
        /// it is compiled.
        /// </summary>
        public const string ReleaseVersion = "2.11.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
