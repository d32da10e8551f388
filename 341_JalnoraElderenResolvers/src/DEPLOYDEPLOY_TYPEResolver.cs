/*
 * Basic resolver for DEPLOY_TYPE. It offers BINARIES and SOURCES with display names, maps between
 * names and values by passing that list to the base helpers, and defaults to BINARIES. That
 * default matches the DefaultValue the DEPLOY loader sets on the definition.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DEPLOYDEPLOY_TYPEResolver : DEPLOYResourceResolverBase, IDefaultResolver, IValuesResolver
    {
		/// <summary>
		/// Stored values are the upper-case strings; the second element of each pair is only
		/// display text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("BINARIES", "Binaries"), new ValuesItem("SOURCES", "Sources")};
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "BINARIES";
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
