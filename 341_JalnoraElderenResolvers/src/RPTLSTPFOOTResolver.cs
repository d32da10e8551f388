/*
 * Holds a two-way YES/NO setting with a fixed default of YES. The static table below is used for
 * listing, name lookup and value lookup, and the setting depends on no other property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTLSTPFOOTResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Codes are upper case, matching the other YES/NO resolvers here.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The bag is not read, so the default never varies.
			value = "YES";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTLSTPFOOTResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTLSTPFOOTResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTLSTPFOOTResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return (string[]) null;
		}

		#endregion
	}
}
