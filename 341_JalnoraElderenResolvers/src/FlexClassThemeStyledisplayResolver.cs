/*
 * Offers the display keywords as a fixed list in which each keyword is also its label, starting
 * with an empty entry for unset. It has no default resolver. GetValues returns the static table
 * itself, and both name and value conversions search that same table, so an edit here reaches
 * every view of the property.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyledisplayResolver : FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Twenty-two entries in display order: the empty one, common layouts, inherit, inline
		/// variants, the table family, run-in, table and none. This order is the order GetValues
		/// yields, so inserting a keyword mid-list moves every later entry.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"", ""),
			new ValuesItem(@"block", "block"),
			new ValuesItem(@"inline", "inline"),
			new ValuesItem(@"flex", "flex"),
			new ValuesItem(@"grid", "grid"),
			new ValuesItem(@"list-item", "list-item"),
			new ValuesItem(@"inherit", "inherit"),
			new ValuesItem(@"inline-block", "inline-block"),
			new ValuesItem(@"inline-flex", "inline-flex"),
			new ValuesItem(@"inline-grid", "inline-grid"),
			new ValuesItem(@"inline-table", "inline-table"),
			new ValuesItem(@"table-caption", "table-caption"),
			new ValuesItem(@"table-cell", "table-cell"),
			new ValuesItem(@"table-column", "table-column"),
			new ValuesItem(@"table-row", "table-row"),
			new ValuesItem(@"table-row-group", "table-row-group"),
			new ValuesItem(@"table-column-group", "table-column-group"),
			new ValuesItem(@"table-footer-group", "table-footer-group"),
			new ValuesItem(@"table-header-group", "table-header-group"),
			new ValuesItem(@"run-in", "run-in"),
			new ValuesItem(@"table", "table"),
			new ValuesItem(@"none", "none")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// A label such as "inline-flex" is resolved by searching the same array that GetValues
		/// exposes.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		/// <summary>
		/// false: display takes exactly one keyword.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
