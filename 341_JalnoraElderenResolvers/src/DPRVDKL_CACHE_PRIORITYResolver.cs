/*
 * Supplies four integer-valued priority choices and a default of 2 for a cache priority property
 * that is always hidden. All three lookups read the same static array, so the list shown and the
 * conversions between names and values stay in step.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_CACHE_PRIORITYResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {

        /// <summary>
        /// Stored values are the integers 1 to 4 in this order, each paired with the text to
        /// display.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(1, "Low"), 
            new ValuesItem(2, "Normal"), 
            new ValuesItem(3, "High"), 
            new ValuesItem(4, "Not Removable")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The boxed integer 2 is the stored value of "Normal", the second entry.
			value = 2;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden in every case, though its choices can still be listed.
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
			// Only one priority may be chosen at a time.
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
