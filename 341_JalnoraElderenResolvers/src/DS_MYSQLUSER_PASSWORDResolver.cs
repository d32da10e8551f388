/*
 * Follows the user-id resolver for a password field, with the same visibility rules over
 * ACCESS_TECHNO, CONNECT_METHOD and the context's TRUSTED_CONNECTION. It checks blank and null
 * values in separate steps. A blank password is refused under JDBC, and under ADONET or Ruby
 * unless TRUSTED_CONNECTION is "Yes".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DS_MYSQLUSER_PASSWORDResolver : DS_MYSQLResourceResolverBase, IValidResolver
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
            // A "Yes" from the context hides the field regardless of ACCESS_TECHNO.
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
                // The parentheses group ADONET and Ruby, so the trusted-connection exemption
                // covers both, whereas in the user-id resolver it covers ADONET only. E.g. Ruby
                // with "Yes" accepts a blank password here.
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
                {
                    return false;
                }
            }
            if (Compare(propertyBag, value, null) == 0)
            {
                if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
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
