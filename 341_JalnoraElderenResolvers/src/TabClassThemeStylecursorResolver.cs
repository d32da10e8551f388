/*
 * Supplies a fixed table of cursor keywords. Names and values are mapped both ways by handing that
 * table to the base-class GetValue and GetName helpers. GetValues returns the static array itself
 * without reading the property bag, so the list is identical for every caller and shared by all
 * instances. Dependencies are reported as null, and GetNonExclusiveValuesSupported returns a
 * constant false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylecursorResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// The propertyBag argument is never read, so the result does not vary with the bag's
		/// contents.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Both conversions search the same table that GetValues returns. Adding or removing an
		/// entry changes all three together.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null, not an empty array, so callers must handle null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region Non public methods

		#endregion

		#region Non-public members

		/// <summary>
		/// Every keyword appears as the same string in both constructor arguments, after a leading
		/// entry of two empty strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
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

		#endregion
	}
}
