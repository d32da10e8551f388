/*
 * Offers a fixed choice of nine name/value pairs whose name and value are the same string,
 * including hyphenated ones such as "text-top". Names and values are converted by passing the
 * table to the base class lookup helpers; the propertyBag argument is ignored.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SectionClassThemeStylevertical_alignResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Static, so every instance shares it; GetValues returns this same array rather than a
        /// copy.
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
