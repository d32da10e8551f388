/*
 * Lists fixed text case transformation keywords as choices for a theme style attribute. One static
 * table backs the listing and the two lookups, which pass it to the inherited GetValue and GetName
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStyletext_transformResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        /// <summary>
        /// Four keywords after the empty entry; adding one here is enough for all three methods to
        /// see it.
        /// </summary>
        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("capitalize", "capitalize"),
            new ValuesItem("uppercase", "uppercase"),
            new ValuesItem("lowercase", "lowercase"),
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
