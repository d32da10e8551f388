/*
 * Basic resolver for PACKAGE_FORMAT. It offers Automatic and EAR, whose values equal their display
 * names, and maps between names and values by passing that list to the base helpers. Its default,
 * Automatic, matches the DefaultValue the DEPLOY loader sets.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DEPLOYPACKAGE_FORMATResolver : DEPLOYResourceResolverBase, IDefaultResolver, IValuesResolver
    {
		/// <summary>
		/// Only two entries; the default Automatic returned below must remain among them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Automatic", "Automatic"), new ValuesItem("EAR", "EAR")};
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Automatic";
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
