/*
 * Supplies three connectivity choices, stored as idOnline, idOffline and idInherit and shown as
 * Online, Offline and Inherit, with idOnline as the default. GetValues and both conversion lookups
 * read the same static array. The property has no visibility rule and no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVidConnectivitySupportResolver : DPRVResourceResolverBase, IDefaultResolver, IValuesResolver
    {

        /// <summary>
        /// The stored values carry the "id" prefix, while the display text does not. The default
        /// must use the stored form.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("idOnline", "Online"),
            new ValuesItem("idOffline", "Offline"),
            new ValuesItem("idInherit", "Inherit"),
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This is the stored value of the first entry, "Online".
			value = "idOnline";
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
			// Only one connectivity mode may be chosen at a time.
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
