/*
 * Supplies vertical-align keywords for a theme style entry through IValuesResolver. Listing
 * returns the static table. The name and value lookups give the same table to base-class helpers,
 * so a keyword missing from the table cannot be matched by either lookup.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylevertical_alignResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{		
		/// <summary>
		/// The property bag is not read, so the offered keywords are fixed.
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
		/// Nine entries: an empty pair, then eight keywords from "baseline" to "text-bottom". Each
		/// keyword uses the same string for both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("baseline", "baseline")
			,new ValuesItem("sub", "sub")
			,new ValuesItem("super", "super")
			,new ValuesItem("top", "top")
			,new ValuesItem("text-top", "text-top")
			,new ValuesItem("middle", "middle")
			,new ValuesItem("bottom", "bottom")
			,new ValuesItem("text-bottom", "text-bottom")
		}; 
	}
}
