/*
 * Picks how read/write connections are recycled: "1" by creation time or "2" by idle time,
 * defaulting to "1". It shares RecycleRWMin's visibility chain. It is shown only for JDBC, and
 * then only when PoolRWEnabled and RecycleRW are not false; those three are its dependencies. Both
 * codes are always offered.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERRecycleRWTypeResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The codes are strings, so anything comparing against this setting must use "1" and "2",
		/// not integers.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem("1", "By creation time"),new ValuesItem("2", "By idle time")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if(this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if(this.TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
