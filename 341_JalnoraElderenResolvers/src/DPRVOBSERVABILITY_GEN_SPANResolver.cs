/*
 * Supplies a two-choice YES/NO setting for generating spans, with NO as the default. GetValues and
 * both conversion lookups read the same static array, and the property has no visibility rule and
 * no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVOBSERVABILITY_GEN_SPANResolver : DPRVResourceResolverBase, IDefaultResolver, IValuesResolver
    {

        /// <summary>
        /// Stored values are uppercase "YES" and "NO", while the display text is "Yes" and "No".
        /// The default must use the stored form.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("YES", "Yes"),
            new ValuesItem("NO", "No"),
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This is the stored value of the second entry.
			value = "NO";
			return true;
		}

		#endregion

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
			// Only one of the two choices may be selected.
			return false;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
