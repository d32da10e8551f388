/*
 * Supplies a hidden boolean property that defaults to false and declares
 * QueryOutputFormatOutputType as its only dependency; the property bag is never consulted.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatIncludeMaxAndMinResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool false, not a string, unlike the list-based resolvers whose defaults are
            // "id_" identifier strings.
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IResolver Members
        /// <summary>
        /// Static, so one array serves every instance.
        /// </summary>
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
