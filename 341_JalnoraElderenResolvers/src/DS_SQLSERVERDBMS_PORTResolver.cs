/*
 * Governs the DBMS port setting in three ways. The default depends on ACCESS_TECHNO. Visibility
 * combines the technology, the JDBC_CUSTOM_URL flag and the JDBC driver. A value is required only
 * for JDBC without a custom URL. GetDependencies lists all three properties read here, so the port
 * is re-evaluated when any of them changes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERDBMS_PORTResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Every non-ADONET technology defaults to "1433". ADONET defaults to an empty string,
			// which leaves the port blank.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
			{
				value = "1433";
				return true;
			}

			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				value = "";
				return true;
			}

			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// For example, ODBC enters this block and, being neither ADONET nor Ruby, is hidden.
			// ADONET and Ruby pass through. JDBC enters only when JDBC_CUSTOM_URL is true, and is
			// then hidden.
			if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) || (this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0))
			{
				if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
					return false;
			}

			// JDBC with this specific driver name hides the port even when no custom URL is used.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string and null both count as a missing port. They are rejected only for
			// JDBC with JDBC_CUSTOM_URL false, where the port must be given.
			if((this.TypedCompare(propertyBag, value, "") == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0))
				return false;
			if((this.Compare(propertyBag, value, null) == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0))
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "JDBC_CUSTOM_URL", "JDBC_DRIVER" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
