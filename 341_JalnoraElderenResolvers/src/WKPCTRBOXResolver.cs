/*
 * Offers a two-entry list of YES and NO, both in upper case, with YES as the default and no UMPV
 * entry. The base GetValue and GetName helpers map between names and values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPCTRBOXResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Keys here are upper case, unlike the mixed-case Yes/No keys in several other resolvers
		/// of this set.
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default must match a key in m_values exactly, so it is upper-case YES.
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
