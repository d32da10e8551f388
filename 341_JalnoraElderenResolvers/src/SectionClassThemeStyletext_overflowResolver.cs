/*
 * Offers a fixed choice of three name/value pairs whose name and value are the same string. It
 * converts between names and values by passing that one table to the base class lookup helpers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SectionClassThemeStyletext_overflowResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Static, so every instance shares it; GetValues returns this same array rather than a
        /// copy.
        /// </summary>
        private static ValuesItem[] m_values = 
		{
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis"),
		};
		
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both conversions search only this table, so a name added here is picked up by each
		/// lookup.
		/// </summary>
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
    }
}
