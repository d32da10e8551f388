/*
 * Offers a fixed list of 34 cursor keywords, led by an empty entry, for a button theme property
 * and maps between entries through the base class. GetValues returns the static array whatever
 * property bag is passed, GetValueFromName and GetNameFromValue hand that same array to the base
 * GetValue and GetName lookups, and GetNonExclusiveValuesSupported and GetDependencies report
 * false and null.
 */
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStylecursorResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Both strings of every pair here are identical, unlike the font weight list, where the
		/// second string adds a description.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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
			new ValuesItem("hand", "hand") };

		/// <summary>
		/// The propertyBag argument is unused, so the list never varies with other settings, and
		/// the shared static array itself is returned rather than a copy.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(
			IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both conversions search the same static array, so an entry added to m_values becomes
		/// available in each direction at once.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
