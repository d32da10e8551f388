/*
 * Resolves one connection property whose stored values are "1", "2" and "3", shown as Automatic,
 * Never and Always, and every rule here reads only ACCESS_TECHNO. The default, the validity check
 * and the offered list all turn on whether ACCESS_TECHNO matches JDBC. GetValues filters the fixed
 * table through IsValid, so the list and the check always agree.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	using System.Collections.Generic;
	
	
	internal sealed class DS_DAMENGCS_CNTDLGResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			// Under JDBC the default is "2" because IsValid rejects "1" there; every other setting
			// gets "1".
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}
			value = null;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Automatic is refused only under JDBC, so a JDBC list shows just Always and Never.
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The property counts as applicable only when ACCESS_TECHNO matches JDBC or ODBC.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("3", "Always"), new ValuesItem("2", "Never"), new ValuesItem("1", "Automatic")};
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
