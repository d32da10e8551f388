/*
 * Resolves a property whose stored values are "First" and "Startup", shown as "At first request"
 * and "At application startup", with "First" as the default whatever else is set. Only visibility
 * depends on another property: the field is hidden when ACCESS_TECHNO matches AS/400 Native or
 * EMBEDDED_SQL. The value list is returned unfiltered, and the name and value lookups go through
 * the same table, so the name "At application startup" maps to "Startup".
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	using System.Collections.Generic;
	
	
	internal sealed class DS_DAMENGCS_CONNECTResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "First";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("First", "At first request"), new ValuesItem("Startup", "At application startup")};
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
