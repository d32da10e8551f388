/*
 * Supplies LOCK_RETRY's default of 10 and makes the property applicable only when ACCESS_TECHNO
 * compares equal to ADONET, ODBC, JDBC or Ruby, declaring ACCESS_TECHNO as its dependency.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_ORACLELOCK_RETRYResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0
			)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists ACCESS_TECHNO because IsApplicable reads it.
		/// </summary>
		static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}
}
