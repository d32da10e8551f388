/*
 * Supplies a hidden boolean property that defaults to false and names QueryOutputFormatOutputType
 * as its single dependency, without reading the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeSparklineResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool false, returned with true on every call.
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden regardless of the bag.
            return false;
        }
        #endregion

        #region IResolver Members
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
