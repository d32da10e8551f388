/*
 * Supplies a hidden boolean property with a false default and one dependency,
 * QueryOutputFormatQueryOutputType, and never consults the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeTrendResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool false; the trend-period resolver lists QueryOutputFormatIncludeTrend
            // among its dependencies.
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden for every bag.
            return false;
        }
        #endregion

        #region IResolver Members
        private static string[] m_dependencies = new string[] { "QueryOutputFormatQueryOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
