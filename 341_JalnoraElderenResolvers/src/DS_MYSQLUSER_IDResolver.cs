/*
 * Controls a user-id field from ACCESS_TECHNO and CONNECT_METHOD in the bag, plus
 * TRUSTED_CONNECTION read through TypedCompareFromContext. It hides the field for the first
 * technology tested, for EMBEDDED_SQL with CONNECT_METHOD "OPSYS", and whenever TRUSTED_CONNECTION
 * is "Yes". A blank or null id is refused under JDBC and Ruby, and under ADONET unless
 * TRUSTED_CONNECTION is "Yes".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLUSER_IDResolver : DS_MYSQLResourceResolverBase, IValidResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
            {
                return false;
            }
            // Read through TypedCompareFromContext rather than TypedCompare, and not listed in
            // m_dependencies.
            if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
            {
                return false;
            }
            return true;
        }
        
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, "") == 0)
            {
                // && binds tighter than ||, so the trusted-connection test applies to ADONET alone
                // and Ruby refuses a blank id even when TRUSTED_CONNECTION is "Yes". E.g. ADONET
                // with "Yes" accepts a blank id, while JDBC never does.
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
                {
                    return false;
                }
            }
            // Null takes the same rule as the empty string.
            if (Compare(propertyBag, value, null) == 0)
            {
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
                {
                    return false;
                }
            }
            return true;
        }
        private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CONNECT_METHOD"
		};
		public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
