/*
 * Governs the JDBC data-source name setting, which only matters when JDBC is chosen and
 * USE_JDBC_DATASOURCE is switched on. USE_JDBC_DATASOURCE defaults to false in its own resolver,
 * so this setting stays hidden until that flag is set.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400JDBC_DATASOURCEResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Hidden for "AS/400 Native", for any technology other than JDBC, and when
		/// USE_JDBC_DATASOURCE is false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0) return false;
			return true;
		}

		/// <summary>
		/// Empty string or null is rejected only for JDBC with USE_JDBC_DATASOURCE true. In every
		/// other case the value is accepted even though the setting is hidden.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "USE_JDBC_DATASOURCE"};
	}
}
