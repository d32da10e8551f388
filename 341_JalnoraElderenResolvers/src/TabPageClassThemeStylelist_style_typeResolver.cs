/*
 * Provides list style type keywords plus a blank choice for a theme style setting. Conversions in
 * both directions are delegated to base-class helpers over one static table, and the resolver has
 * no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylelist_style_typeResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Nine entries, each using one string for both value and name. GetValues returns them in
		/// this order, starting with the empty entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"none", "none"),
			new ValuesItem((object)"disc", "disc"),
			new ValuesItem((object)"circle", "circle"),
			new ValuesItem((object)"square", "square"),
			new ValuesItem((object)"decimal", "decimal"),
			new ValuesItem((object)"lower-roman", "lower-roman"),
			new ValuesItem((object)"upper-roman", "upper-roman"),
			new ValuesItem((object)"lower-alpha", "lower-alpha")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylelist_style_typeResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylelist_style_typeResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylelist_style_typeResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null stands for no dependency names.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
