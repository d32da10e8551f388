/*
 * Supplies a hidden text property for the x-axis title whose default is an empty string, with
 * QueryOutputFormatOutputType as its only dependency and no use of the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatXAxisTitleResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // string.Empty rather than null, so the default is always a string instance.
            value = string.Empty;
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
