/*
 * Describes the recycle mode, "1" or "2", which defaults to "1". It is shown only when
 * ACCESS_TECHNO is "JDBC" and neither PoolRWEnabled nor RecycleRW compares equal to false. The
 * stored values are strings, and the default uses the same string form. Both entries are always
 * offered, and the three properties IsVisible reads are declared as dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGRecycleRWTypeResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("1", "By creation time"),
			new ValuesItem("2", "By idle time")
		};

		private static string[] m_dependencies = new string[3]
		{
			"ACCESS_TECHNO",
			"PoolRWEnabled",
			"RecycleRW"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Each failed test returns at once. Example: RecycleRW false hides the field even when
			// JDBC and pooling are both on.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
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
