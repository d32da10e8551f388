/*
 * Decides when the password setting is shown and when it must be filled. It uses the same
 * visibility rules as the user-id resolver, but has a different validity rule for Ruby.
 * TRUSTED_CONNECTION is read through TypedCompareFromContext, and only ACCESS_TECHNO and
 * CONNECT_METHOD are listed as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400USER_PASSWORDResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Hidden for "AS/400 Native", for EMBEDDED_SQL with CONNECT_METHOD "OPSYS", and whenever
		/// TRUSTED_CONNECTION is "Yes".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0) return false;
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0) return false;
			return true;
		}

		/// <summary>
		/// Empty or null is rejected under JDBC in every case. Under ADONET or Ruby it is rejected
		/// only when TRUSTED_CONNECTION is not "Yes". So unlike the user id, Ruby with a trusted
		/// connection accepts an empty password.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))) return false;
			if (Compare(propertyBag, value, null) == 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CONNECT_METHOD"};
	}
}
