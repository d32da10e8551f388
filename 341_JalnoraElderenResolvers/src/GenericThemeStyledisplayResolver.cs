/*
 * Offers a fixed list of display keywords as name/value pairs, each name equal to its value.
 * GetValues returns the static table directly, and the name and value lookups pass that same table
 * to the inherited GetValue and GetName helpers, keeping listing and lookup consistent.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStyledisplayResolver : GenericThemeStyleResourceResolverBase, IValuesResolver {
		/// <summary>
		/// Static and shared by all instances; entry order here is exactly the order GetValues
		/// yields.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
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

		#region IValuesResolver Members

		/// <summary>
		/// The property bag argument is not used, so every caller sees the same list.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}

		#endregion
	}
}
