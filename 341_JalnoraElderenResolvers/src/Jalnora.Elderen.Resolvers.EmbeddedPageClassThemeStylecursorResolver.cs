/*
 * Provides the selectable cursor keywords for a theme style entry through IValuesResolver, backed
 * by a single static table. GetValues hands out that table directly. GetValueFromName and
 * GetNameFromValue pass the same table to base-class helpers, so whatever the table lists is all
 * that these three members can offer or match. GetNonExclusiveValuesSupported is fixed at false,
 * and GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylecursorResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{
        /// <summary>
        /// The property bag is not consulted, so the offered cursors never vary with other
        /// settings.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Resolution is delegated to the base helper with this class's table. A name absent from
		/// the table gets whatever that helper returns for a miss.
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
		
		/// <summary>
		/// Thirty-four entries: an empty pair first, then 33 keywords, the last being "hand". Each
		/// keyword uses the same string for both arguments. Because the array is static, every
		/// instance of this resolver shares it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("auto", "auto")
			,new ValuesItem("default", "default")
			,new ValuesItem("none", "none")
			,new ValuesItem("context-menu", "context-menu")
			,new ValuesItem("help", "help")
			,new ValuesItem("pointer", "pointer")
			,new ValuesItem("progress", "progress")
			,new ValuesItem("wait", "wait")
			,new ValuesItem("cell", "cell")
			,new ValuesItem("crosshair", "crosshair")
			,new ValuesItem("text", "text")
			,new ValuesItem("vertical-text", "vertical-text")
			,new ValuesItem("alias", "alias")
			,new ValuesItem("copy", "copy")
			,new ValuesItem("move", "move")
			,new ValuesItem("no-drop", "no-drop")
			,new ValuesItem("not-allowed", "not-allowed")
			,new ValuesItem("e-resize", "e-resize")
			,new ValuesItem("n-resize", "n-resize")
			,new ValuesItem("ne-resize", "ne-resize")
			,new ValuesItem("nw-resize", "nw-resize")
			,new ValuesItem("s-resize", "s-resize")
			,new ValuesItem("se-resize", "se-resize")
			,new ValuesItem("sw-resize", "sw-resize")
			,new ValuesItem("w-resize", "w-resize")
			,new ValuesItem("ew-resize", "ew-resize")
			,new ValuesItem("ns-resize", "ns-resize")
			,new ValuesItem("nesw-resize", "nesw-resize")
			,new ValuesItem("nwse-resize", "nwse-resize")
			,new ValuesItem("col-resize", "col-resize")
			,new ValuesItem("row-resize", "row-resize")
			,new ValuesItem("all-scroll", "all-scroll")
			,new ValuesItem("hand", "hand")			
		}; 
	}
}
