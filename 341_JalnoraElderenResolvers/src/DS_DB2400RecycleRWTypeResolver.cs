/*
 * Offers two exclusive recycle modes keyed "1" and "2", defaulting to "1". They are shown only for
 * JDBC with the pool enabled and RecycleRW not false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400RecycleRWTypeResolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", matching the first field of the first m_values entry;
			// like the keys in m_values, it is a string, not a number.
			value = "1";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;

			if (TypedCompare(propertyBag, "PoolRWEnabled", false)	== 0)
				return false;

			// RecycleRW's own visibility does not have this third check, which hides the mode once
			// recycling is switched off.
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;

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
		static ValuesItem[] m_values =
		{
			new ValuesItem("1", "By creation time"),
			new ValuesItem("2", "By idle time")  
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW"
		};
	}
}
