/*
 * Supplies a hidden page-size property with a text default of "20" and two dependencies, the
 * output type and QueryOutputFormatPaging; the property bag is never read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatPageSizeResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The string "20", not the integer 20.
            value = "20";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IResolver Members
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType", "QueryOutputFormatPaging" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
