/*
 * Offers three fixed choices for an integrated security level, with stored values mapped to
 * display text through the base class's GetValue and GetName helpers. Only one value can be chosen
 * at a time, and no other property is consulted.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectIntegratedSecurityLevelResolver : QueryObjectPropertiesObjectResourceResolverBase, IValuesResolver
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
        /// Each entry pairs a stored value, such as SecurityLow, with its display text. All three
        /// values methods work over this one static table.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("SecurityNone", "None"), new ValuesItem("SecurityLow", "Authentication"), new ValuesItem("SecurityHigh", "Authorization")};
    }
}
