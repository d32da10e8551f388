/*
 * Provides the two fixed text overflow keywords, after an empty entry, as choices for a theme
 * style attribute. Listing and both lookups use one static table, and the lookups go through the
 * inherited helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class AttributeClassThemeStyletext_overflowResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
        #region IValuesResolver Overrides

        private static ValuesItem[] m_values =
        {
            new ValuesItem("", ""),
            new ValuesItem("clip", "clip"),
            new ValuesItem("ellipsis", "ellipsis"),
		};
		
		/// <summary>
		/// Returns the same array whatever bag is passed.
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
