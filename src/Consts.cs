/*
 * Holds compile-time constants shared by the plugin: a license module id, a user PIN, a Sentry
 * DSN, a log URL, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.5.101";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
