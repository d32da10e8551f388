/*
 * Offers a fixed two-choice property, "ORACLI" (through the client) or "WIRE" (thin wire
 * protocol), defaulting to "ORACLI". It is hidden only for AS/400 Native and counts as applicable
 * only under ODBC. These two stored values are the ones the DS_CS_ORADRVTYPE tests in neighbouring
 * resolvers compare against.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	using System.Collections.Generic;
	
	
	internal sealed class DS_DAMENGDS_CS_ORADRVTYPEResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "ORACLI";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// No filter is applied, so both choices are always listed.
			return m_values;
		}
		public object GetValueFromName(string name)
		{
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
			return m_dependencies; 
		}

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("ORACLI", "Through oracle client"), new ValuesItem("WIRE", "Thin client (wire protocol)")};
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
