/*
 * Lists fixed text decoration keywords as choices for a theme style attribute, all read from one
 * static table. The lookups delegate to the inherited GetValue and GetName helpers with that
 * table. Entries are reported as not combinable.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStyletext_decorationResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        /// <summary>
        /// Five keywords after the empty entry, each with identical strings in both positions.
        /// </summary>
        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("underline", "underline"),
            new ValuesItem("overline", "overline"),
            new ValuesItem("line-through", "line-through"),
            new ValuesItem("blink", "blink"),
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
