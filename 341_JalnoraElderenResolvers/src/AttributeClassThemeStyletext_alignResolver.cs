/*
 * Lists fixed horizontal text alignment keywords as the choices for a theme style attribute.
 * GetValues returns the static table directly, and the name and value lookups hand that same table
 * to the inherited helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStyletext_alignResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        /// <summary>
        /// Four keywords plus the leading empty entry; each stores the same string twice.
        /// </summary>
        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("left", "left"),
            new ValuesItem("right", "right"),
            new ValuesItem("center", "center"),
            new ValuesItem("justify", "justify"),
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
