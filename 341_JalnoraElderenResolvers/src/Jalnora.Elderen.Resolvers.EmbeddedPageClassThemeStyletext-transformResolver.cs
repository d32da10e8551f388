/*
 * Offers text-transform keywords for a theme style entry through IValuesResolver. GetValues
 * returns the static table. GetValueFromName and GetNameFromValue pass that table to base-class
 * helpers, so the table is the single list to edit.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyletext_transformResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{
		/// <summary>
		/// The propertyBag parameter is unused, so the list is identical for every caller.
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
		/// Five entries: an empty pair, then none, capitalize, uppercase and lowercase, each with
		/// identical arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("none", "none")
			,new ValuesItem("capitalize", "capitalize")
			,new ValuesItem("uppercase", "uppercase")
			,new ValuesItem("lowercase", "lowercase")
		}; 
	}
}
