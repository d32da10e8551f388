using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// The default mirrors the LogLevelDefault property, which is listed as a dependency so changes
    /// to it are picked up.
    /// </summary>
    public class LogLevelDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public const String DefaultLogLevel = "LogLevelDefault";

        /// <summary>
        /// Gets the default value from the "registry" resolver
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = PropertyAccessor.GetValue((object)properties, DefaultLogLevel);
            return true;
        }

        /// <summary>
        /// All the props that are needed to calculate the defualt
        /// </summary>
        /// <returns>The props the resolver depends on</returns>
        public string[] GetDependencies()
        {
            return s_Dep;
        }
        static readonly string[] s_Dep = { DefaultLogLevel };
        #endregion
    }
}
