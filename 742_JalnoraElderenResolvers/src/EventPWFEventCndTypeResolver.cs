/*
 * Offers PWFEventCndType as a single choice between the codes "R" and "P", defaulting to "R".
 * GetValues returns the static array unchanged. Both name/value lookups pass that same array to
 * the inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventCndTypeResolver : EventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// This one array backs GetValues and both lookups, so an entry added here appears in all
        /// three.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("R", "Rule"),
            new ValuesItem ("P", "Procedure"),
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // "R" is the code that EventPWFEventCndRuleTxtResolver compares against. The bag is
            // not read, so the default is the same everywhere.
            value = "R";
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

        /// <summary>
        /// Returns false for every bag.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
