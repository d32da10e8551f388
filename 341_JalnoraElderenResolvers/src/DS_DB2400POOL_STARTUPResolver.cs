/*
 * Offers a "No" or "Yes" pool-startup choice with "No" as the default. Its visibility matches the
 * pool-size setting: JDBC with PoolRWEnabled not false and UnlimitedRWPool not true. The same
 * three properties are listed as dependencies, and name and value lookups run over the fixed
 * two-entry table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400POOL_STARTUPResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The bag is not read, so the default is "No" on every call.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
				value = "No";
				return true;
			}
		}

		/// <summary>
		/// With the defaults of the pool-enable and unlimited flags, this returns false until
		/// UnlimitedRWPool is set to false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
			return true;
		}

		/// <summary>
		/// Both entries are returned unfiltered, since this resolver has no IsValid.
		/// </summary>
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool"};

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
		};
	}
}
