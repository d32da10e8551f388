/*
 * Lists the text-align keywords for a theme style entry through IValuesResolver. One static table
 * serves listing and both lookup directions, with the lookups done by base-class helpers.
 * GetNonExclusiveValuesSupported is fixed at false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyletext_alignResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{		
		/// <summary>
		/// The propertyBag is unused, so the same list comes back for every bag.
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
		/// Five entries: an empty pair, then left, right, center and justify, each with identical
		/// arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("left", "left")
			,new ValuesItem("right", "right")
			,new ValuesItem("center", "center")
			,new ValuesItem("justify", "justify")
		}; 
	}
}
