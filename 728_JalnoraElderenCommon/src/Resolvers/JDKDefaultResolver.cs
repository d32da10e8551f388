using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Falls back to the JDK_DIR configuration property when the registry gives nothing. Returns
    /// true even if both are empty.
    /// </summary>
    public class JDKDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Gets the default value from the "registry" resolver
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = JavaCompilerDefaultResolver.JDKPath(properties);
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                string jdkdirValue;
                if (PropertiesHelper.GetConfigurationProperty("JDK_DIR", out jdkdirValue))
                {
                    value = jdkdirValue;
                }
            }
            return true;
        }

        /// <summary>
        /// All the propeties that are needed to calculate the defualt
        /// </summary>
        /// <returns>The dependecies of the resolver</returns>
        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
