/*
 * Offers one choice from a fixed list of display keywords. GetValues returns the same static table
 * on every call and does not read the property bag. GetValueFromName and GetNameFromValue pass
 * that table to the inherited GetValue and GetName helpers, so adding a keyword to the table is
 * enough for both lookups to see it. No dependencies are declared.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyledisplayResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		
		/// <summary>
		/// Twenty-two entries: the empty pair first, then the keywords in display order, not
		/// alphabetical. Each name equals its value, so "inline-flex" converts to "inline-flex" and
		/// back; any new entry should keep that pairing so both directions stay consistent.
		/// </summary>
		private static ValuesItem[] m_values = { 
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
		/// <summary>
		/// The propertyBag argument is ignored; the list is the same for every property bag.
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
		/// False keeps the choice exclusive, so only one display keyword is chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
