/*
 * Offers sd_border_style a fixed list of six values: an empty one, then none, dotted, dashed,
 * solid and double. Each name equals its value, and only one value can be chosen at a time.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_border_style
	internal sealed class TabSDClassThemeStylesd_border_styleResolver : TabSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
                    return m_values;
		}
	    public object GetValueFromName(string name)
	    {
		// Looks the name up in the same static array that GetValues returns, so dashed maps to
		// dashed.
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
	        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", @""),new ValuesItem(@"none", @"none"),new ValuesItem(@"dotted", @"dotted"),new ValuesItem(@"dashed", @"dashed"),new ValuesItem(@"solid", @"solid"),new ValuesItem(@"double", @"double") };
	}
}
