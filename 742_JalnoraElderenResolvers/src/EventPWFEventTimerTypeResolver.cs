/*
 * Offers three timer-type codes as a single choice: the empty string, "D" and "W". The default is
 * "D". Lookups between names and values go through the inherited GetValue and GetName over the
 * same static array.
 */
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventTimerTypeResolver : EventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// The first entry's code is the empty string, listed as None. Any lookup through this
        /// array therefore has to handle an empty string as a valid code.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("", "None"),
            new ValuesItem ("D", "Deadline"),
            new ValuesItem ("W", "Warning"),
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is "D", the second entry, not the None entry that comes first in the
            // list.
            value = "D";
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
