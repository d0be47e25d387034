/*
 * Compile-time constants the plugin reads: a license module number, a front user PIN, Sentry and
 * ELK endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://crm4rest.elk.example";
        /// <summary>
        /// Being const, this value is copied into calling code at compile time, so changing it
        /// means rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "0.5.1.207";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
