/*
 * Offers sd_tabs_position a fixed list of three values: an empty one, bottom and top. Each name
 * equals its value, only one can be chosen at a time, and no dependencies are declared.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_tabs_position
	internal sealed class TabSDClassThemeStylesd_tabs_positionResolver : TabSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
                    return m_values;
		}
	    public object GetValueFromName(string name)
	    {
		// Resolves names through the same static array that GetValues returns, so top maps to top.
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
	        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", @""),new ValuesItem(@"bottom", @"bottom"),new ValuesItem(@"top", @"top") };
	}
}
