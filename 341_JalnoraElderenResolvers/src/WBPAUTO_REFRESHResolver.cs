/*
 * Supplies a fixed two-entry choice list for a property. GetValues returns the shared static
 * array, and the name and value lookups pass that same array to the base helpers. No default,
 * visibility or dependency rule applies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPAUTO_REFRESHResolver : WBPResourceResolverBase, IValuesResolver
    {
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

        /// <summary>
        /// Each entry pairs a stored value with its label, so "VARS_CHANGE" is shown as "Yes".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("VARS_CHANGE", "Yes"), new ValuesItem("NO", "No") };
    }
}
