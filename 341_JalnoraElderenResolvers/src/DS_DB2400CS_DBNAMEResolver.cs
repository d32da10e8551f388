/*
 * Controls when the database-name setting is shown and when it may be left empty. The rule
 * combines ACCESS_TECHNO, CS_USETOCONNECT and JDBC_CUSTOM_URL, and all three are listed as
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_DBNAMEResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Hidden only for "AS/400 Native".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			return true;
		}

		/// <summary>
		/// Empty or null is rejected when both groups hold. The first group is: the technology is
		/// not ODBC, or CS_USETOCONNECT is "Driver". The second group is: JDBC without a custom
		/// URL, or a technology other than JDBC, ADONET and Ruby. ODBC with "Driver" passes both
		/// groups, so empty is rejected. ODBC with "Datasource" fails the first group, so empty is
		/// accepted. JDBC with JDBC_CUSTOM_URL true, and ADONET, both fail the second group and
		/// accept empty.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0) && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)))) return false;
			if (Compare(propertyBag, value, null) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0) && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)))) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL"};
	}
}
