/*
 * Picks its default from the SQLSERVER_VERSION context value: 0 when it compares equal to "6",
 * otherwise 1. The same comparison decides applicability, so the setting applies only when that
 * version is not "6".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGWAIT_RECORDResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[1]
		{
			"ACCESS_TECHNO"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") == 0)
			{
				value = 0;
				return true;
			}
			value = 1;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The two ACCESS_TECHNO tests cover both outcomes, so the result rests on the version
			// comparison alone.
			if (TypedCompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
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
