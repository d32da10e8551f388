/*
 * Lists white-space keywords for a theme style entry through IValuesResolver. One static table
 * drives listing and both lookups, with the lookups done by base-class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylewhite_spaceResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{		
		/// <summary>
		/// The propertyBag is ignored, so every call returns the same static array.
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
		/// Four entries: an empty pair, then normal, pre and nowrap.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("normal", "normal")
			,new ValuesItem("pre", "pre")
			,new ValuesItem("nowrap", "nowrap")			
		}; 
	}
}
