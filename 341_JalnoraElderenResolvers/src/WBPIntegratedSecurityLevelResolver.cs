/*
 * Provides the three selectable security levels for a property, with no default, visibility or
 * dependency rules. All lookups share the static array, whose first arguments are the stored
 * values and second arguments the labels.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIntegratedSecurityLevelResolver : WBPResourceResolverBase, IValuesResolver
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
        /// GetValues returns the entries in this order: None, Authentication, Authorization.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("SecurityNone", "None"), new ValuesItem("SecurityLow", "Authentication"), new ValuesItem("SecurityHigh", "Authorization") };
    }
}
