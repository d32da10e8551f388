/*
 * Supplies a default of "Naming=System" for extra DBMS connection information under ADONET only.
 * It hides the setting for "AS/400 Native", JDBC and EMBEDDED_SQL.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DS_DBMS_ADDINFOResolver : DS_DB2400ResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// For any technology other than ADONET, it returns false with a null value, so no default
		/// is offered.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				value = "Naming=System";
				return true;
			}
			value = null;
			return false;
		}

		/// <summary>
		/// The remaining technologies, such as ODBC, ADONET and Ruby, show the setting.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};
	}
}
