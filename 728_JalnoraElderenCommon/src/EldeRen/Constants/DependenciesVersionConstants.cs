/*
 * Holds version strings for external dependencies as public static fields that other code reads at
 * run time.
 */
namespace EldeRen.Constants
{
    internal static class DependenciesVersionConstants
    {
        public static string elderenunanimo_version = "2.0.198";
        /// <summary>
        /// Fallback used by AndroidFlexibleClientVersionDefaultResolver when the
        /// GX_ANDROID_MAVEN_REPOSITORY_VERSION environment variable is not set.
        /// </summary>
        public static string AndroidMavenRepository_version = "2.12.0";
        public static string roundedimageview_version = "2.4.0";
        public static string zoominimageview_version = "1.0";
        public static string wfcache_version = "1.0.55";
        public static string iso8601_version = "1.0.27";
    }
}
