/*
 * Compile-time constants for licensing, a user PIN, error-reporting and log endpoints, and release
 * and naming labels; as const values they are copied into each assembly that reads them at build
 * time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "<user-pin>";
        public const string SentryDsn = "https://public-key@sentry.example/0";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.6.5";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-northwind";
        public const string SourceName = "plugin";
        public const string PluginName = "NorthwindPlugin";
    }
}
