/*
 * Offers fixed font weight choices for a theme style attribute: keywords plus the nine numeric
 * weights. The listing method and both lookup methods share one static table, and the lookups go
 * through the inherited GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStylefont_weightResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        /// <summary>
        /// The numeric entries pair a bare number with a labelled string, for example "700" with
        /// "700 (bold)", so the two lookup directions convert between differently spelled strings
        /// for these nine entries.
        /// </summary>
        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("normal", "normal"),
            new ValuesItem("bold", "bold"),
            new ValuesItem("bolder", "bolder"),
            new ValuesItem("lighter", "lighter"),
            new ValuesItem("100", "100 (thin)"),
            new ValuesItem("200", "200 (extraLight)"),
            new ValuesItem("300", "300 (light)"),
            new ValuesItem("400", "400 (normal)"),
            new ValuesItem("500", "500 (medium)"),
            new ValuesItem("600", "600 (semiBold)"),
            new ValuesItem ("700", "700 (bold)"),
            new ValuesItem ("800", "800 (extraBold)"),
            new ValuesItem ("900", "900 (black)"),
		};
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		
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
