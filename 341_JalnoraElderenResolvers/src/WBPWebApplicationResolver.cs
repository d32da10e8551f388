/*
 * Lets the user choose between Default and Progressive for a property, defaulting to "idDefault".
 * The property is shown only when IsMain does not compare equal to false, so IsMain is its
 * dependency. Its stored value "idDefault" is the same string that other resolvers compare the
 * WebApplication property against.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPWebApplicationResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This matches the first entry's stored value, so a new property starts on the Default
            // choice.
            value = "idDefault";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "IsMain", false) == 0) return false;
            if(TypedCompare(propertyBag, "IsMain", false) == 0) return false;
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idDefault", "Default"), new ValuesItem("idProgressive", "Progressive") };
        private static string[] m_dependencies = { "IsMain" };
    }
}
