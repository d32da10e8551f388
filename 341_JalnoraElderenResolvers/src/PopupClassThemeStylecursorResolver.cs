/*
 * Supplies the fixed set of choices for one popup theme style property and maps between names and
 * values through the base class GetValue and GetName helpers. The list is built once in a static
 * field. GetValues returns it as is, and the two lookup methods pass it along with the caller's
 * argument. GetNonExclusiveValuesSupported and GetDependencies return constants.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylecursorResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// One array is shared by every instance and created when the type initializes; each entry
		/// repeats its string in both positions, so the name and the value side read the same.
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

		#region IValuesResolver Members

		/// <summary>
		/// The property bag argument is ignored, so the result never depends on context, and
		/// callers hold the shared array itself.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// The lookup rules, including what a name absent from the table yields, are those of the
		/// base GetValue.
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
		/// A constant false.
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
