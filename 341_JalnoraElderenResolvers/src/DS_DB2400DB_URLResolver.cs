/*
 * Governs DB_URL, which depends on ACCESS_TECHNO and JDBC_CUSTOM_URL. It is visible under "JDBC"
 * unless JDBC_CUSTOM_URL compares equal to false. In the JDBC state with JDBC_CUSTOM_URL true, a
 * null or empty value is invalid; otherwise any value passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DB_URLResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[2] { "ACCESS_TECHNO", "JDBC_CUSTOM_URL" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Either a non-JDBC technology or a JDBC_CUSTOM_URL equal to false hides the URL.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string is rejected only when both conditions hold. In any other state an
			// empty URL passes.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			// Null is tested with Compare rather than TypedCompare, under the same two conditions.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
