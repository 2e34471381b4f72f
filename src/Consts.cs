/*
 * Holds compile-time constants: a license module identifier, a setting key name, two service
 * endpoint addresses, and the release and project identifiers that label this build.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "IIKO_USER_PIN";
        
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
    
        /// <summary>
        /// Because these are const, their values are copied into each referencing assembly when it
        /// is compiled.
        /// </summary>
        public const string ReleaseVersion = "0.6.1.14";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
