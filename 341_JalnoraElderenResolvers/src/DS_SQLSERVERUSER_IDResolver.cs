/*
 * Rules for the login user id. It is hidden for AS/400 Native, for EMBEDDED_SQL with
 * CONNECT_METHOD "OPSYS", and when TRUSTED_CONNECTION is "Yes". IsValid treats an empty string and
 * null alike and makes a value required only for certain technologies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERUSER_IDResolver : DS_SQLSERVERResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0) && (this.TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0))
				return false;
			if(this.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.TypedCompare(propertyBag, value, "") == 0)
			{
				// A missing value is rejected for JDBC, for ADONET unless TRUSTED_CONNECTION is
				// "Yes", and for Ruby in every case. For example, ODBC with "" passes, and ADONET
				// with a trusted connection of "Yes" and "" passes.
				if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) || ((this.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}

			if(this.Compare(propertyBag, value, null) == 0)
			{
				// This repeats the empty-string rule for a null value, so null and "" give the
				// same result.
				if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) || ((this.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
					return false;
			}

			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "CONNECT_METHOD", "TRUSTED_CONNECTION" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
