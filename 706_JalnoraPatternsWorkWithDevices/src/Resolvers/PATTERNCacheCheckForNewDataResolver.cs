/*
 * Offers the two cache-check choices, defaulting to the first, CacheCheckForNewDataEveryTime, and
 * shows them only when CacheEnabled matches true. Picking CacheCheckForNewDataAfterLapse is what
 * makes the lapse setting visible, since that resolver lists CacheCheckForNewData as a dependency
 * and tests for that name. Unlike the IsMain checks elsewhere, this one shows the setting only on
 * a match, not hides it on one.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNCacheCheckForNewDataResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Name-to-label table; GetValues returns it and both lookup methods search it, so an entry
		/// added here shows up in all three.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("CacheCheckForNewDataEveryTime", "Every time"),
			new ValuesItem("CacheCheckForNewDataAfterLapse", "After elapsed time"),
		};
		static string[] m_dependencies = new string[] { "CacheEnabled" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CacheCheckForNewDataEveryTime";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "CacheEnabled", true) != 0)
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
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
