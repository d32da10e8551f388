/*
 * Supplies a hidden boolean property that defaults to true, with QueryOutputFormatOutputType as
 * its sole dependency and no use of the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatShowValuesResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool true, unlike the "id_" string defaults of the list-based resolvers such
            // as ShowDataAs.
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
