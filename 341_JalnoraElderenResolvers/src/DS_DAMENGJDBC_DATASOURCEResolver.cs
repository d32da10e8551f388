/*
 * Governs a free-form value that is shown only when ACCESS_TECHNO is "JDBC" and
 * USE_JDBC_DATASOURCE is not false. In that configuration the value must also be non-empty. Both
 * properties are declared as dependencies because the visibility and validity tests both read
 * them.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGJDBC_DATASOURCEResolver : DS_DAMENGResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[2]
		{
			"ACCESS_TECHNO",
			"USE_JDBC_DATASOURCE"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: ACCESS_TECHNO "JDBC" with USE_JDBC_DATASOURCE true passes both tests below
			// and shows the property.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
			{
				return false;
			}
			// A null value goes through the untyped Compare instead. Like the empty string, it is
			// rejected only under the same JDBC-with-data-source conditions.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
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
