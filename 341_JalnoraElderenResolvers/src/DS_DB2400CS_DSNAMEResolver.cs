/*
 * Shows the data-source-name setting only when connecting through a data source, and requires it
 * for ODBC in that mode. IsVisible and IsValid both key off CS_USETOCONNECT "Datasource" and
 * ACCESS_TECHNO.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_DSNAMEResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Requires CS_USETOCONNECT "Datasource" and excludes "AS/400 Native", JDBC, EMBEDDED_SQL
		/// and ADONET. Ruby is not in the exclusion list, so it can be shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) return false;
			return true;
		}

		/// <summary>
		/// Empty string or null fails only for ODBC with "Datasource". Every other combination
		/// accepts any value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT"};
	}
}
