/*
 * Offers two choices for a property, Ignore and Warn, and defaults it to "Ignore". GetValues
 * returns the shared static array, and both lookups hand that array to the base helpers, so adding
 * a choice means adding one entry there. No dependencies are listed.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPOnSessionTimeoutResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default matches the first entry's stored value, so it appears as a listed
            // choice.
            value = "Ignore";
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
            return null;
        }

        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Ignore", "Ignore"), new ValuesItem("Warn", "Warn") };
    }
}
