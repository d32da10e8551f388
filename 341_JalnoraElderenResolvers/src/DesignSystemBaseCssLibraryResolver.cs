/*
 * Resolver for a design system's base CSS library choice. It offers idNone, idBootstrap and
 * idBootstrapRTL with display names, defaults to idNone, and converts between names and values by
 * passing that list to the base helpers. GetNonExclusiveValuesSupported returns false, so values
 * are not combined.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DesignSystemBaseCssLibraryResolver : DesignSystemResourceResolverBase, IDefaultResolver, IValuesResolver
    {
	/// <summary>
	/// The stored value is the id string and the second item is the display text; the default
	/// idNone is the first entry.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idNone", "None"), new ValuesItem("idBootstrap", "Bootstrap v3"), new ValuesItem("idBootstrapRTL", "Bootstrap v3 RTL")};
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "idNone";
            return true;
        }
    
        #endregion
	#region IValuesResolver Members
	
	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
	    return m_values;
	}
	
	public object GetValueFromName(String name)
	{
	    return base.GetValue(m_values, name);
	}
	
	public String GetNameFromValue(object value)
	{
	    return base.GetName(m_values, value);
	}
	
	public bool GetNonExclusiveValuesSupported()
	{
	    return false;
	}
	    
	#endregion
	#region IResolver Members
	
	public string[] GetDependencies()
	{
	    return null;
	}
	
	#endregion
	}
}
