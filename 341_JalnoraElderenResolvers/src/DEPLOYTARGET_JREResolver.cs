/*
 * Basic resolver for TARGET_JRE. It offers integer runtime versions with display labels, maps
 * between names and values by passing that list to the base helpers, and defaults to 9. That
 * default matches the DEPLOY loader's DefaultValue for this Int32 property.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DEPLOYTARGET_JREResolver : DEPLOYResourceResolverBase, IDefaultResolver, IValuesResolver
    {
		/// <summary>
		/// Values are ints, not strings. 7 is labelled JRE 7/8, and 21 is labelled to cover later
		/// runtimes as well.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(6, "JRE 6"), new ValuesItem(7, "JRE 7/8"), new ValuesItem(9, "JRE 9"), new ValuesItem(11, "JRE 11"), new ValuesItem(17, "JRE 17"), new ValuesItem(21, "JRE 21 (or higher)")};
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 9;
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
