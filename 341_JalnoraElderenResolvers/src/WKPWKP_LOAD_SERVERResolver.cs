/*
 * Offers No and Yes, with No as the default and no UMPV entry. Name and value lookups go through
 * the base GetValue and GetName helpers over the static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPWKP_LOAD_SERVERResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The array is static and shared, and No is listed first, which matches the default.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is No rather than UMPV, since this list has no UMPV entry.
			value = "No";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
