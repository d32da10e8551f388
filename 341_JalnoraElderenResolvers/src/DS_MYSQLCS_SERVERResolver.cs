/*
 * Controls the server field from ACCESS_TECHNO, CS_USETOCONNECT, JDBC_CUSTOM_URL and JDBC_DRIVER.
 * It is hidden for the first technology tested and for ODBC unless CS_USETOCONNECT is "Driver". A
 * blank or null value is refused for ADONET and Ruby, and for JDBC without a custom URL when the
 * driver differs from the one string tested.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLCS_SERVERResolver : DS_MYSQLResourceResolverBase, IValidResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // ODBC shows the field only when CS_USETOCONNECT equals "Driver".
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Blank is refused for ADONET and Ruby outright, and for JDBC only when
            // JDBC_CUSTOM_URL is false and JDBC_DRIVER differs from the one driver string tested;
            // all other technologies, ODBC included, accept it.
            if (TypedCompare(propertyBag, value, "") == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
            {
                return false;
            }
            // Null follows the same rule as the empty string.
            if (Compare(propertyBag, value, null) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
            {
                return false;
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CS_USETOCONNECT",
			"JDBC_CUSTOM_URL",
			"JDBC_DRIVER"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
