/*
 * Supplies a fixed menu of cursor keywords by implementing IValuesResolver on top of the theme
 * style resource resolver base. GetValues returns a static table. GetValueFromName and
 * GetNameFromValue both pass that same table to the GetValue and GetName helpers inherited from
 * the base. The list is the same whatever the property bag holds, and no dependencies are
 * reported.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStylecursorResolver :
		TextBlockClassThemeStyleResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// Created once for the type and shared by every instance, with entries listed in the order
		/// GetValues yields them. There are 34 entries: an empty pair first, then 33 keywords
		/// running from auto to hand. Each keyword appears as the same string in both arguments.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("default", "default"),
			new ValuesItem("none", "none"),
			new ValuesItem("context-menu", "context-menu"),
			new ValuesItem("help", "help"),
			new ValuesItem("pointer", "pointer"),
			new ValuesItem("progress", "progress"),
			new ValuesItem("wait", "wait"),
			new ValuesItem("cell", "cell"),
			new ValuesItem("crosshair", "crosshair"),
			new ValuesItem("text", "text"),
			new ValuesItem("vertical-text", "vertical-text"),
			new ValuesItem("alias", "alias"),
			new ValuesItem("copy", "copy"),
			new ValuesItem("move", "move"),
			new ValuesItem("no-drop", "no-drop"),
			new ValuesItem("not-allowed", "not-allowed"),
			new ValuesItem("e-resize", "e-resize"),
			new ValuesItem("n-resize", "n-resize"),
			new ValuesItem("ne-resize", "ne-resize"),
			new ValuesItem("nw-resize", "nw-resize"),
			new ValuesItem("s-resize", "s-resize"),
			new ValuesItem("se-resize", "se-resize"),
			new ValuesItem("sw-resize", "sw-resize"),
			new ValuesItem("w-resize", "w-resize"),
			new ValuesItem("ew-resize", "ew-resize"),
			new ValuesItem("ns-resize", "ns-resize"),
			new ValuesItem("nesw-resize", "nesw-resize"),
			new ValuesItem("nwse-resize", "nwse-resize"),
			new ValuesItem("col-resize", "col-resize"),
			new ValuesItem("row-resize", "row-resize"),
			new ValuesItem("all-scroll", "all-scroll"),
			new ValuesItem("hand", "hand")
		};

		/// <summary>
		/// The property bag is never read. Every caller receives the same array instance, so any
		/// change made to it through a cast would alter the list for all instances.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to the inherited helper with the static table, so this method and
			// GetNameFromValue always search the same 34 entries.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// A constant false that does not depend on the table or on any instance state.
		/// </summary>
		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array, so a caller receives no dependency list for
		/// this resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
