/*
 * Defines the recycle policy choice for the read/write pool, with two options: by creation time
 * ("1") and by idle time ("2"). It defaults to "1". The default, the listed choices and both
 * lookup directions rely on the same static table, and PoolRWEnabled and RecycleRW are declared as
 * dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICERecycleRWTypeResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return false;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// Each entry pairs a short string code with its description, and the default "1" is the
		/// first code. The codes are strings, not numbers.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("1", "By creation time"),
			new ValuesItem("2", "By idle time")
		};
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

		#region IResolver Members
		static string[] m_dependencies = new string[] { "PoolRWEnabled", "RecycleRW" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
