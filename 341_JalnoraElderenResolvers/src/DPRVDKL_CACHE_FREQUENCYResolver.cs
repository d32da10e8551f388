/*
 * Supplies four integer-valued choices and a default of 1 for a cache frequency property that is
 * always hidden. GetValues, GetValueFromName and GetNameFromValue all work from the one static
 * array. Choices can still be read through them even though the property is never shown.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_CACHE_FREQUENCYResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {

        /// <summary>
        /// Stored values are boxed integers, not strings, so the default and any value passed to
        /// GetNameFromValue should be integers. GetValues hands the entries out in this array
        /// order.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(1, "Pretty Often"), 
            new ValuesItem(2, "Time To Time"), 
            new ValuesItem(5, "Hardly Ever"), 
            new ValuesItem(4, "Almost Never")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The boxed integer 1 is the stored value of "Pretty Often".
			value = 1;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden in every case, but its choices remain available to callers
			// through GetValues.
			return false;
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
			// Only one choice may be selected at a time.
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
