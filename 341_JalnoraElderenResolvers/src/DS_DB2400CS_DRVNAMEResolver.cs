/*
 * Shows the driver-name setting only when a driver-based connection is chosen, and requires a
 * value for ODBC in that mode. IsVisible and IsValid read the same two properties that
 * GetDependencies reports.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_DRVNAMEResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Hidden for "AS/400 Native", or when CS_USETOCONNECT is not "Driver". It is also hidden
		/// when the technology is JDBC, EMBEDDED_SQL, ADONET or Ruby. For example, ODBC with
		/// "Driver" passes every test and is shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0) return false;
			return true;
		}

		/// <summary>
		/// Empty string or null is refused only for ODBC with CS_USETOCONNECT "Driver". Every other
		/// combination accepts any value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT"};
	}
}
