/*
 * Supplies a default of 10 for a setting that applies only when ACCESS_TECHNO matches "ADONET",
 * "ODBC", "JDBC" or "Ruby". For any other value, such as "AS/400 Native", IsApplicable returns
 * false. ACCESS_TECHNO is declared as the dependency that test reads.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGLOCK_RETRYResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[1]
		{
			"ACCESS_TECHNO"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
