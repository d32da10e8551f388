// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource of
// the Enterprise Library (not served by any registry): reads sections from one .config file.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public class FileConfigurationSource : IConfigurationSource
    {
        readonly System.Configuration.Configuration m_Configuration;

        public FileConfigurationSource(string configurationFilepath)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = configurationFilepath };
            m_Configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Null when the file has no such section.
        /// </summary>
        public ConfigurationSection GetSection(string sectionName)
        {
            return m_Configuration.GetSection(sectionName);
        }
    }
}
