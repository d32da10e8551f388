/*
 * Handles the JDBC data source name, which matters only when ACCESS_TECHNO is JDBC and
 * USE_JDBC_DATASOURCE is on. Visibility and validity key off that same pair of properties. The
 * field is shown only when neither check fails, and a value is required only when the technology
 * is JDBC and the flag is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERJDBC_DATASOURCEResolver : DS_SQLSERVERResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// The field is hidden when the technology is not JDBC or when USE_JDBC_DATASOURCE is
			// false.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || this.TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string and null are both treated as no value. Either is rejected only for
			// JDBC with the data source flag on.
			if((this.TypedCompare(propertyBag, value, "") == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0))
				return false;
			if((this.Compare(propertyBag, value, null) == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0))
				return false;
			return true;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO", "USE_JDBC_DATASOURCE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
