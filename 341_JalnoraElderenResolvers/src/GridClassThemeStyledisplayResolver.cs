/*
 * Offers a fixed list of 22 display keywords, starting with an empty entry; lookups from name to
 * value and back go through base helpers over the same static array, and no dependencies are
 * declared.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyledisplayResolver : GridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Not sorted: callers enumerating GetValues see entries in exactly this order, so
		/// inserting a keyword here changes where it appears. Each entry passes one string for both
		/// arguments, so a name and its value are identical text, for example "inline-block" on
		/// both sides.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
				new ValuesItem("", ""),
				new ValuesItem("block", @"block"),
				new ValuesItem("inline", @"inline"),
				new ValuesItem("flex", @"flex"),
				new ValuesItem("grid", @"grid"),
				new ValuesItem("list-item", @"list-item"),
				new ValuesItem("inherit", @"inherit"),
				new ValuesItem("inline-block", @"inline-block"),
				new ValuesItem("inline-flex", @"inline-flex"),
				new ValuesItem("inline-grid", @"inline-grid"),
				new ValuesItem("inline-table", @"inline-table"),
				new ValuesItem("table-caption", @"table-caption"),
				new ValuesItem("table-cell", @"table-cell"),
				new ValuesItem("table-column", @"table-column"),
				new ValuesItem("table-row", @"table-row"),
				new ValuesItem("table-row-group", @"table-row-group"),
				new ValuesItem("table-column-group", @"table-column-group"),
				new ValuesItem("table-footer-group", @"table-footer-group"),
				new ValuesItem("table-header-group", @"table-header-group"),
				new ValuesItem("run-in", @"run-in"),
				new ValuesItem("table", @"table"),
				new ValuesItem("none", @"none")
		};

		/// <summary>
		/// The property bag is ignored and the static array itself is returned, so every caller
		/// sees the same 22 entries.
		/// </summary>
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
		/// <summary>
		/// Fixed false, independent of any input.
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
