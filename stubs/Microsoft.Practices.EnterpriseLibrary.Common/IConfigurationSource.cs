// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration.IConfigurationSource of the
// Enterprise Library (not served by any registry): a place configuration sections are read from.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public interface IConfigurationSource
    {
        ConfigurationSection GetSection(string sectionName);
    }
}
