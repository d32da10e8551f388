/*
 * Offers four fixed input method mode keywords, plus an empty entry, as choices for a theme style
 * attribute. Listing and both lookups read one static table through the inherited GetValue and
 * GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStyleime_modeResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("auto", "auto"),
            new ValuesItem("active", "active"),
            new ValuesItem("inactive", "inactive"),
            new ValuesItem("disabled", "disabled"),
		};
		
		/// <summary>
		/// The bag is ignored, so every caller receives the same static array.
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
