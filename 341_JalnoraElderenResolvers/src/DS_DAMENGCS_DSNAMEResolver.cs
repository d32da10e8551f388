/*
 * Decides when a free-text property tied to the "Datasource" connection choice is shown and
 * whether it may be left blank, reading ACCESS_TECHNO and CS_USETOCONNECT, both listed by
 * GetDependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGCS_DSNAMEResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Unlike the Driver case, Ruby is not excluded here: with Datasource chosen, only
			// JDBC, EMBEDDED_SQL and ADONET hide the field.
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
			{
				return true;
			}
			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A blank or null value fails only when ODBC and Datasource are both set.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT"};
	}
}
