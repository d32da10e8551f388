/*
 * Offers the fixed display keyword strings for a theme style setting. Name-to-value and
 * value-to-name conversion both go through base-class helpers over one static table. Dependencies
 * are null, and non-exclusive values are reported as unsupported.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyledisplayResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Entries pair identical strings, so a lookup by name or by value yields the same text.
		/// The empty first entry provides a blank option, and the rest keep their listed order when
		/// enumerated.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"block", "block"),
			new ValuesItem((object)"inline", "inline"),
			new ValuesItem((object)"flex", "flex"),
			new ValuesItem((object)"grid", "grid"),
			new ValuesItem((object)"list-item", "list-item"),
			new ValuesItem((object)"inherit", "inherit"),
			new ValuesItem((object)"inline-block", "inline-block"),
			new ValuesItem((object)"inline-flex", "inline-flex"),
			new ValuesItem((object)"inline-grid", "inline-grid"),
			new ValuesItem((object)"inline-table", "inline-table"),
			new ValuesItem((object)"table-caption", "table-caption"),
			new ValuesItem((object)"table-cell", "table-cell"),
			new ValuesItem((object)"table-column", "table-column"),
			new ValuesItem((object)"table-row", "table-row"),
			new ValuesItem((object)"table-row-group", "table-row-group"),
			new ValuesItem((object)"table-column-group", "table-column-group"),
			new ValuesItem((object)"table-footer-group", "table-footer-group"),
			new ValuesItem((object)"table-header-group", "table-header-group"),
			new ValuesItem((object)"run-in", "run-in"),
			new ValuesItem((object)"table", "table"),
			new ValuesItem((object)"none", "none")
		};
		/// <summary>
		/// Returns the same static array for any bag, since the parameter is never read.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStyledisplayResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStyledisplayResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStyledisplayResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// A null return means there are no dependency names.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
