/*
 * Provides the display keywords for its property as one static table of twenty-two entries,
 * starting with an empty entry that leaves the property unset. Each entry's name and value are
 * identical text, and the name-to-value and value-to-name lookups both hand this table to the
 * inherited GetValue and GetName helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyledisplayResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The order here is the order returned by GetValues, so "block" follows the empty entry
		/// and "none" comes last; adding a keyword means adding one entry with matching name and
		/// value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
                {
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
			// The property bag is ignored; every caller receives the same static array.
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			// Passes the name and this table to the base GetValue helper; the name "inline-flex"
			// goes with the value "inline-flex" because both halves of that entry match.
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			// The inverse lookup over the same table through the base GetName helper.
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			// False allows only one keyword to be chosen at a time.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
