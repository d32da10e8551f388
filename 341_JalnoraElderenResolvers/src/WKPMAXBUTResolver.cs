/*
 * Offers the two upper-case choices YES and NO, with YES as the default. Name and value lookups go
 * through the base GetValue and GetName helpers over the static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPMAXBUTResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// This array is static and shared, and it has no UMPV entry.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is upper-case YES, so it matches the key in m_values exactly.
			value = "YES";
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
