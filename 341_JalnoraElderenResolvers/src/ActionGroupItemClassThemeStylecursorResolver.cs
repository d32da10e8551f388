/*
 * Supplies the cursor setting with a fixed table of choices, shared by every instance because it
 * is static. GetValues hands that table out whole. The two conversion methods pass the same table
 * to the inherited GetValue and GetName, so the lookup logic itself lives in the base class.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStylecursorResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Thirty-four entries, in order: an entry with both fields empty, then each keyword with
		/// both fields identical.
		/// </summary>
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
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
		/// The property bag is ignored, so every caller receives the same static array instance
		/// whatever the other settings hold.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Name-to-value conversion searches only this table, through the base lookup.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so this setting is reported as not taking non-exclusive values.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns null rather than an array of names.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
