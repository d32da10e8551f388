/*
 * Supplies the fixed choice list for this theme style property, its default value, and the mapping
 * between stored values and display names. GetValues returns the same six-item table whatever the
 * property bag holds. The name and value lookups hand that table to the base helpers GetValue and
 * GetName. Only one value may be chosen at a time, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GroupSDClassThemeStyleSDScrollBouncingResolver : GroupSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Three of the items also carry a FlagDesignSystemName entry; the other three carry only a
		/// value and a label.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
		new ValuesItem("default","Platform Default"),
		new ValuesItem("when_content_allows_scrolling","When Content Allows Scrolling", new Dictionary<string, string>() { { "FlagDesignSystemName", "when-content-allows-scrolling" } }),
		new ValuesItem("always_horizontally","Always Horizontally", new Dictionary<string, string>() { { "FlagDesignSystemName", "always-horizontally" } }),
		new ValuesItem("always_vertically","Always Vertically", new Dictionary<string, string>() { { "FlagDesignSystemName", "always-vertically" } }),
		new ValuesItem("always","Always"),
		new ValuesItem("never","Never")
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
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
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
