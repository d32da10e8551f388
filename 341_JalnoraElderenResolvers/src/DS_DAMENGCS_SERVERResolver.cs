/*
 * Decides when a server property is shown and when it must be filled in. It reads ACCESS_TECHNO,
 * CS_USETOCONNECT and the two JDBC settings listed by GetDependencies, and it checks visibility
 * and the required-value rule independently.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	
	
	internal sealed class DS_DAMENGCS_SERVERResolver : DS_DAMENGResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Under ODBC the field appears only when CS_USETOCONNECT is Driver; every other
			// technology except AS/400 Native shows it.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
			{
				return false;
			}
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A blank value is refused for ADONET or Ruby, and for JDBC when JDBC_CUSTOM_URL
			// equals false and JDBC_DRIVER differs from the listed name. ODBC with a blank value
			// passes.
			if (TypedCompare(propertyBag, value, String.Empty) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() 
		{ 
			return m_dependencies; 
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER"};
	}
}
