/*
 * Supplies list-style-position keywords for a theme style entry through IValuesResolver. GetValues
 * returns a static table, and the two lookups pass that same table to base-class helpers.
 * Non-exclusive values are reported as unsupported.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylelist_style_positionResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{
		/// <summary>
		/// The property bag is ignored, so the result never changes between calls.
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
		/// Three entries: an empty pair, then "inside" and "outside", each with identical
		/// arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("inside", "inside")
			,new ValuesItem("outside", "outside")
						
		}; 
	}
}
