/*
 * Offers twenty-two fixed display keyword entries for a theme style attribute. GetValues returns
 * the static table unchanged, while GetValueFromName and GetNameFromValue pass the same table to
 * the base-class GetValue and GetName helpers, so the offered list and the conversions always
 * agree. The list is flagged as exclusive and reports no dependencies.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStyledisplayResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// GetValues hands this array back as is, so callers see the entries in this order: the
		/// empty pair first, "inherit" in the middle and "none" last. Name and value are identical
		/// in each entry, so "inline-block" converts to "inline-block".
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
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Passes the caller's name straight through with this table; no lookup happens in this
		/// class itself.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, flagging the display list as exclusive.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
