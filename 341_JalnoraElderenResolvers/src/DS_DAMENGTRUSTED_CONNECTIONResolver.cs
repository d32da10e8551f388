/*
 * Resolves a Yes/No property defaulting to "No" that only ADONET can use: visibility, validity and
 * the offered list all hinge on ACCESS_TECHNO. GetValues filters the table through IsValid, so
 * outside ADONET only "No" is offered, which matches the default.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	using System.Collections.Generic;
	
	
	internal sealed class DS_DAMENGTRUSTED_CONNECTIONResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		
		public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
		{
			value = "No";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// The second test hides every technology except ADONET, because a JDBC setting also
			// differs from ADONET, so only ADONET leaves the field visible.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Yes is refused under the same condition that hides the field, so a hidden field can
			// only hold No.
			if (TypedCompare(propertyBag, value, "Yes") == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0))
			{
				return false;
			}
			return true;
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

		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No")};
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
