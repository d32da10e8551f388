/*
 * Offers font-weight choices for a theme style entry through IValuesResolver, using one static
 * table for listing and for both lookup directions through base-class helpers. This is the only
 * table here whose two arguments differ for some entries, so a lookup in one direction may hand
 * back a different string from the one passed in.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylefont_weightResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{		
		/// <summary>
		/// The propertyBag is not read, so the list is the same whatever the bag contains.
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
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		/// <summary>
		/// Fourteen entries: an empty pair, four keywords with identical arguments, then the
		/// weights 100 to 900 in steps of 100. For these the second argument adds a label; for
		/// example "700" pairs with "700 (bold)".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("normal", "normal")
			,new ValuesItem("bold", "bold")
			,new ValuesItem("bolder", "bolder")
			,new ValuesItem("lighter", "lighter")
			,new ValuesItem("100", "100 (thin)")
			,new ValuesItem("200", "200 (extraLight)")
			,new ValuesItem("300", "300 (light)")
			,new ValuesItem("400", "400 (normal)")
			,new ValuesItem("500", "500 (medium)")
			,new ValuesItem("600", "600 (semiBold)")
			,new ValuesItem("700", "700 (bold)")
			,new ValuesItem("800", "800 (extraBold)")
			,new ValuesItem("900", "900 (black)")
			
		}; 
	}
}
