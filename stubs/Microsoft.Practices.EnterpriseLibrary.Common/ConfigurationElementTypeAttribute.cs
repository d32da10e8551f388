// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationElementTypeAttribute
// of the Enterprise Library (not served by any registry): names the configuration data class a
// handler is built from.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; }
    }
}
