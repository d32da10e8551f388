/*
 * Decides when the server setting appears and when it must be filled in. It combines ACCESS_TECHNO
 * with CS_USETOCONNECT for visibility, and with JDBC_CUSTOM_URL and JDBC_DRIVER for validity. All
 * four appear in the dependency list.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_SERVERResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Hidden for "AS/400 Native", and for ODBC unless CS_USETOCONNECT is "Driver". Every other
		/// technology shows it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0) return false;
			return true;
		}

		/// <summary>
		/// Empty or null is rejected in three cases: under ADONET, under Ruby, and under JDBC with
		/// JDBC_CUSTOM_URL false and a JDBC_DRIVER different from the literal compared here. For
		/// example, JDBC without a custom URL but with exactly that driver string accepts an empty
		/// server. So does any JDBC setup with a custom URL.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)) return false;
			if (Compare(propertyBag, value, null) == 0 && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER"};
	}
}
