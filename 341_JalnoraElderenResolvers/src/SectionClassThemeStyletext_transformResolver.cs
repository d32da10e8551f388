/*
 * Offers a fixed choice of five name/value pairs whose name and value are the same string, such as
 * "uppercase" paired with "uppercase". Names and values are converted by passing the table to the
 * base class lookup helpers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SectionClassThemeStyletext_transformResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Static, so every instance shares it; GetValues returns this same array rather than a
        /// copy.
        /// </summary>
        private static ValuesItem[] m_values = 
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase"),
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
