/*
 * Supplies three string-valued security level choices, stored as SecurityNone, SecurityLow and
 * SecurityHigh and shown as None, Authentication and Authorization. The resolver gives no default
 * and no visibility rule. Every lookup reads the single static array below.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVIntegratedSecurityLevelResolver : DPRVResourceResolverBase, IValuesResolver
    {

        /// <summary>
        /// The stored values differ from the display text, so GetValueFromName and GetNameFromValue
        /// must be used to convert between the two.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("SecurityNone", "None"), 
            new ValuesItem("SecurityLow", "Authentication"), 
            new ValuesItem("SecurityHigh", "Authorization")
        };


		#region IValuesResolver Members

		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(IPropertyBag propertyBag)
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
			// Only one security level may be chosen at a time.
			return false;
		}

		#endregion

        #region IPropertyDependencies Members

        /// <summary>
        /// No other property is listed as affecting this one.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion

    }
}
