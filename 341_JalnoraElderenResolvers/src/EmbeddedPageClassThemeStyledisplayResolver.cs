/*
 * Values resolver over a fixed list of 22 display keywords, each stored with the same string as
 * value and name. GetValues returns the static array itself, and the two conversion methods pass
 * it to the base GetValue and GetName. Non-exclusive values are unsupported and dependencies are
 * null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyledisplayResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Because value and name match in every entry, a lookup of "table-row" in either direction
		/// yields "table-row" whenever the base finds it. The array order is the order GetValues
		/// returns.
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

		public IEnumerable<ValuesItem> GetValues( IPropertyBag propertyBag) 
		{
			return m_values;
		}

		public Object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}
		/// <summary>
		/// False here marks the list as exclusive; this resolver never reports support for
		/// combining entries.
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
