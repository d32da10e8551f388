/*
 * Supplies the port setting, defaulting to the string "3306". It is shown only for ADONET, Ruby,
 * and JDBC without a custom URL when JDBC_DRIVER is not the one value tested. IsValid refuses a
 * blank or null port under ADONET and under JDBC without a custom URL; it does not check that the
 * text is a number.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLDBMS_PORTResolver : DS_MYSQLResourceResolverBase, IDefaultResolver, IValidResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			// The default is stored as a string rather than an int.
			value = "3306";
            return true;
        }
        
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // The outer test selects JDBC with a custom URL and every non-JDBC technology; within
            // those, only ADONET and Ruby stay visible. E.g. ODBC is hidden, while ADONET falls
            // through.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
            {
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
                {
                    return false;
                }
            }
            // JDBC without a custom URL still hides the port when JDBC_DRIVER equals this one
            // driver string.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, "") == 0)
            {
                // Blank is refused under ADONET and under JDBC with JDBC_CUSTOM_URL false; Ruby,
                // though visible, accepts a blank port.
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
                {
                    return false;
                }
            }
            // Null follows the same rule as the empty string.
            if (Compare(propertyBag, value, null) == 0)
            {
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
                {
                    return false;
                }
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL",
			"JDBC_DRIVER"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
