/*
 * Lists fixed vertical alignment keywords as choices for a theme style attribute. The static table
 * is returned as is by GetValues, and GetValueFromName and GetNameFromValue resolve against it
 * through the inherited helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStylevertical_alignResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        /// <summary>
        /// Eight keywords follow the empty entry, each storing the same string twice, so a lookup
        /// in either direction returns the text it was given.
        /// </summary>
        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("baseline", "baseline"),
            new ValuesItem("sub", "sub"),
            new ValuesItem("super", "super"),
            new ValuesItem("top", "top"),
            new ValuesItem("text-top", "text-top"),
            new ValuesItem("middle", "middle"),
            new ValuesItem("bottom", "bottom"),
            new ValuesItem("text-bottom", "text-bottom"),
		};
		
		/// <summary>
		/// The bag is not consulted, so every caller shares this one array.
		/// </summary>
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
