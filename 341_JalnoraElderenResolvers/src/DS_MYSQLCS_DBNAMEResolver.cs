/*
 * Decides when the database-name field is shown and when a blank one is acceptable, from
 * ACCESS_TECHNO, JDBC_CUSTOM_URL and CS_USETOCONNECT. IsVisible hides the field for the first
 * technology tested and for JDBC with a custom URL. IsValid lets an empty or null name through for
 * JDBC with a custom URL and for ODBC not set to "Driver". A non-empty, non-null value skips both
 * checks and is accepted.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLCS_DBNAMEResolver : DS_MYSQLResourceResolverBase, IValidResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            // JDBC_CUSTOM_URL matters only under JDBC; other technologies keep the field visible
            // whatever that flag holds.
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, "") == 0)
            {
                // The outer test skips the check for ODBC unless CS_USETOCONNECT is "Driver", so
                // ODBC with any other connect mode accepts a blank name.
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
                {
                    // Once past the outer test, this rejects every case except JDBC with
                    // JDBC_CUSTOM_URL true, because the last clause catches all technologies that
                    // are not JDBC, ADONET or Ruby. E.g. ODBC with "Driver" fails here, while JDBC
                    // with a custom URL passes.
                    if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
                    {
                        return false;
                    }
                }
            }
            // Null is tested apart from the empty string, under the same rule, so a missing value
            // is held to the same rule as a blank one.
            if (Compare(propertyBag, value, null) == 0)
            {
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
                {
                    if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL",
			"CS_USETOCONNECT"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
