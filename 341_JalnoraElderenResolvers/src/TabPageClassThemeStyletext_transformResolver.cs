/*
 * Provides text transform keywords plus a blank option for a theme style setting. Conversions in
 * both directions use base-class helpers given this static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyletext_transformResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Every entry uses one string as both value and name. The blank entry is enumerated first.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"none", "none"),
			new ValuesItem((object)"capitalize", "capitalize"),
			new ValuesItem((object)"uppercase", "uppercase"),
			new ValuesItem((object)"lowercase", "lowercase")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStyletext_transformResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStyletext_transformResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStyletext_transformResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null means no dependency names.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
