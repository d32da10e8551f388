/*
 * Supplies a hidden boolean property that defaults to true and depends only on
 * QueryOutputFormatOutputType, ignoring the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatPagingResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool true; the page-size resolver lists QueryOutputFormatPaging among its
            // dependencies.
            value = true;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
