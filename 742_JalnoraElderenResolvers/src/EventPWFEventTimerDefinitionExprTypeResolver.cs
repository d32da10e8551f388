using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Offers a single choice between the codes "R" and "P" and defaults to "R". It has the same
    /// shape as the condition type and lapse type resolvers, with its own static array.
    /// </summary>
    internal sealed class EventPWFEventTimerDefinitionExprTypeResolver : EventResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Shared by GetValues, GetValueFromName and GetNameFromValue, so changes here reach all
        /// three.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("R", "Rule"),
            new ValuesItem ("P", "Procedure"),
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // "R" is the first entry. The default is fixed and does not depend on the bag.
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
