/*
 * Supplies the display keywords as one fixed list of 22 entries, the first empty, and translates
 * names to values and back with the base GetValue and GetName helpers over it. Non-exclusive
 * values are reported as unsupported and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyledisplayResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static, so one array serves all instances. The order here is the order GetValues
		/// returns, since that method hands out the array itself.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("block", "block"),
            new ValuesItem("inline", "inline"),
            new ValuesItem("flex", "flex"),
            new ValuesItem("grid", "grid"),
            new ValuesItem("list-item", "list-item"),
            new ValuesItem("inherit", "inherit"),
            new ValuesItem("inline-block", "inline-block"),
            new ValuesItem("inline-flex", "inline-flex"),
            new ValuesItem("inline-grid", "inline-grid"),
            new ValuesItem("inline-table", "inline-table"),
            new ValuesItem("table-caption", "table-caption"),
            new ValuesItem("table-cell", "table-cell"),
            new ValuesItem("table-column", "table-column"),
            new ValuesItem("table-row", "table-row"),
            new ValuesItem("table-row-group", "table-row-group"),
            new ValuesItem("table-column-group", "table-column-group"),
            new ValuesItem("table-footer-group", "table-footer-group"),
            new ValuesItem("table-header-group", "table-header-group"),
            new ValuesItem("run-in", "run-in"),
            new ValuesItem("table", "table"),
            new ValuesItem("none", "none"),
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to GetValue with this array. Every entry's name equals its value, so, for
		/// instance, the name table-row pairs with the value table-row.
		/// </summary>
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
