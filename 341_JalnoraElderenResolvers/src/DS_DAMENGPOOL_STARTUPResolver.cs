/*
 * Describes a Yes/No pool option that defaults to "No". It appears only when ACCESS_TECHNO is
 * "JDBC", PoolRWEnabled is not false and UnlimitedRWPool is not true, the same rule as the pool
 * size. Both choices are always offered, the fixed table drives the name/value conversions, and
 * the three properties IsVisible reads are its dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGPOOL_STARTUPResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		private static string[] m_dependencies = new string[3]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"UnlimitedRWPool"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The tests run in order and the first match hides the property. Example: JDBC with
			// PoolRWEnabled true and UnlimitedRWPool false passes all three and reaches the final
			// true.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
			{
				return false;
			}
			return true;
		}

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
	}
}
