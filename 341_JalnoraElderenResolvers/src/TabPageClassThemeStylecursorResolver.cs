/*
 * Provides the fixed set of cursor keyword strings for a theme style setting. GetValues hands out
 * the static table, and the two conversion methods pass that same table to base-class helpers. All
 * three stay consistent as long as entries are edited only in the table. The resolver reports no
 * non-exclusive value support and no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylecursorResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Order here is the order GetValues returns, and the empty first entry acts as a blank
		/// choice. Value and name are the same string in every entry, so converting either way
		/// gives back the same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem((object)"", ""),
			new ValuesItem((object)"auto", "auto"),
			new ValuesItem((object)"default", "default"),
			new ValuesItem((object)"none", "none"),
			new ValuesItem((object)"context-menu", "context-menu"),
			new ValuesItem((object)"help", "help"),
			new ValuesItem((object)"pointer", "pointer"),
			new ValuesItem((object)"progress", "progress"),
			new ValuesItem((object)"wait", "wait"),
			new ValuesItem((object)"cell", "cell"),
			new ValuesItem((object)"crosshair", "crosshair"),
			new ValuesItem((object)"text", "text"),
			new ValuesItem((object)"vertical-text", "vertical-text"),
			new ValuesItem((object)"alias", "alias"),
			new ValuesItem((object)"copy", "copy"),
			new ValuesItem((object)"move", "move"),
			new ValuesItem((object)"no-drop", "no-drop"),
			new ValuesItem((object)"not-allowed", "not-allowed"),
			new ValuesItem((object)"e-resize", "e-resize"),
			new ValuesItem((object)"n-resize", "n-resize"),
			new ValuesItem((object)"ne-resize", "ne-resize"),
			new ValuesItem((object)"nw-resize", "nw-resize"),
			new ValuesItem((object)"s-resize", "s-resize"),
			new ValuesItem((object)"se-resize", "se-resize"),
			new ValuesItem((object)"sw-resize", "sw-resize"),
			new ValuesItem((object)"w-resize", "w-resize"),
			new ValuesItem((object)"ew-resize", "ew-resize"),
			new ValuesItem((object)"ns-resize", "ns-resize"),
			new ValuesItem((object)"nesw-resize", "nesw-resize"),
			new ValuesItem((object)"nwse-resize", "nwse-resize"),
			new ValuesItem((object)"col-resize", "col-resize"),
			new ValuesItem((object)"row-resize", "row-resize"),
			new ValuesItem((object)"all-scroll", "all-scroll"),
			new ValuesItem((object)"hand", "hand")
		};
		/// <summary>
		/// The property bag is never read, and the shared static array itself is returned, not a
		/// copy.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return TabPageClassThemeStylecursorResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(TabPageClassThemeStylecursorResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(TabPageClassThemeStylecursorResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null, not an empty array, signals that there are no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
