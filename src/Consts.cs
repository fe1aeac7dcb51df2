/*
 * Compile-time constants for the plugin: a license module id, a user pin, Sentry and log
 * endpoints, and the release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Const values are copied into any referencing assembly when it is compiled, so changes
        /// need those assemblies rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.5.19";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
