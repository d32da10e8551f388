/*
 * Supplies three string-valued choices for a read-uncommitted setting that is always hidden, with
 * UMPV as the default. Besides a plain Yes or No, one entry is shown as using the environment
 * property value. All lookups read the single static array below.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_READ_UNCOMMITED_DPResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {

        /// <summary>
        /// Stored values are "Yes", "No" and "UMPV". The display text is the second argument, which
        /// only differs from the stored value for the third entry.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("No", "No"),
            new ValuesItem("UMPV", "Use Environment property value"),
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // The default is the stored value of the third entry, not its display text.
            value = "UMPV"; //"UseModelPropertyValue";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden in every case, but its choices can still be listed.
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
