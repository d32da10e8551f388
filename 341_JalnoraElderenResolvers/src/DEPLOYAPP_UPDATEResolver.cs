/*
 * Basic resolver for APP_UPDATE. It offers the fixed choices NONE, MINOR and MAJOR with display
 * names, converts between names and values by passing that list to the base helpers, and defaults
 * to NONE. This is the same default the DEPLOY definition loader sets on the property.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DEPLOYAPP_UPDATEResolver : DEPLOYResourceResolverBase, IDefaultResolver, IValuesResolver
    {
		/// <summary>
		/// Each item pairs the stored value with its display text; the default NONE returned below
		/// is the first entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("NONE", "None"), new ValuesItem("MINOR", "Minor Change"), new ValuesItem("MAJOR", "Major Change")};
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "NONE";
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
	
		/// <summary>
		/// Returns false, reporting that values are not combined.
		/// </summary>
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
