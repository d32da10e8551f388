/*
 * Backs the display setting with a static table of layout keywords. It implements the values
 * interface by delegating name and value conversion to the inherited lookups over that table, and
 * it declares no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStyledisplayResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Twenty-two entries, each pairing a keyword with itself after a leading empty pair; the
		/// order here is the order GetValues yields them to callers.
		/// </summary>
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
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
			new ValuesItem("none", "none")
		};

		/// <summary>
		/// Ignores the property bag, so the offered choices never vary with other settings.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returns false for non-exclusive support, as the other table-backed resolvers do.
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
