// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSourceFactory
// of the Enterprise Library (not served by any registry): gives the application's own
// configuration as the default configuration source.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public static class ConfigurationSourceFactory
    {
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }

        private class SystemConfigurationSource : IConfigurationSource
        {
            /// <summary>
            /// Null when the application's configuration has no such section.
            /// </summary>
            public ConfigurationSection GetSection(string sectionName)
            {
                return ConfigurationManager.GetSection(sectionName) as ConfigurationSection;
            }
        }
    }
}
