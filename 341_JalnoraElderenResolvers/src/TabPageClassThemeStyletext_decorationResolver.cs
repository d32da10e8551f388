/*
 * Lists text decoration keywords with a leading blank choice for a theme style setting. Name-value
 * conversion is handed to base-class helpers together with this static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyletext_decorationResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Six entries, each with identical value and name strings. GetValues exposes them in
		/// exactly this order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"none", "none"),
			new ValuesItem((object)"underline", "underline"),
			new ValuesItem((object)"overline", "overline"),
			new ValuesItem((object)"line-through", "line-through"),
			new ValuesItem((object)"blink", "blink")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStyletext_decorationResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStyletext_decorationResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStyletext_decorationResolver.m_values, value);
		}
		/// <summary>
		/// Fixed at false, whatever the state.
		/// </summary>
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
