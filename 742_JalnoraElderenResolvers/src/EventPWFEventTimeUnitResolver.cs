/*
 * Offers four time-unit codes, "D", "H", "M" and "S", as a single-choice list, and defaults to
 * "M". GetValues returns the static array as it is. The two lookups pass that array to the
 * inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventTimeUnitResolver : EventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// GetValues yields the entries in this order, from "D" to "S".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("D", "Days"),
            new ValuesItem ("H", "Hours"),
            new ValuesItem ("M", "Minutes"),
            new ValuesItem ("S", "Seconds"),
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // "M" is the third entry. The bag is not read, so every property bag gets the same
            // default.
            value = "M";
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
            // Returns false for every bag.
            return false;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
