/*
 * Provides list-style-type keywords for a theme style entry through IValuesResolver. GetValues
 * returns the static table directly. GetValueFromName and GetNameFromValue forward the same table
 * to base-class helpers, so extending the choices only means adding table rows.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylelist_style_typeResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValuesResolver, IResolver 
	{		
		/// <summary>
		/// The propertyBag argument is never read, so every call returns the same static array.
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
		/// Nine entries: an empty pair, then eight keywords ending with "lower-alpha". Each keyword
		/// uses the same string for both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{	new ValuesItem(string.Empty,  string.Empty)
			,new ValuesItem("none", "none")
			,new ValuesItem("disc", "disc")
			,new ValuesItem("circle", "circle")
			,new ValuesItem("square", "square")
			,new ValuesItem("decimal", "decimal")
			,new ValuesItem("lower-roman", "lower-roman")
			,new ValuesItem("upper-roman", "upper-roman")
			,new ValuesItem("lower-alpha", "lower-alpha")			
		}; 
	}
}
