/*
 * Offers Top and Bottom as positions and defaults to Bottom, but IsVisible returns false
 * unconditionally and GetDependencies returns null, so the setting is hidden and tied to no other
 * property.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNadsPositionResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Two entries; the default Bottom is the second, not the first.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Top", "Top"),
			new ValuesItem("Bottom", "Bottom")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Bottom";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Lookup is done by the base helper over m_values, the same table GetValues returns.
		/// </summary>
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
			return null;
		}
	}
}
