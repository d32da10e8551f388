/*
 * Supplies the default gxjava and marks the property applicable only when ACCESS_TECHNO compares
 * equal to JDBC, with ACCESS_TECHNO as its sole dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_PACKAGE400Resolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "gxjava";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
				return true;
			return false;				
		}		

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Names the one property that IsApplicable reads.
		/// </summary>
		static string[] m_dependencies =
		{
			"ACCESS_TECHNO"
		};
	}
}
