/*
 * Supplies the default QGPL and applies only when ACCESS_TECHNO is ADONET and ADONET_DRIVER is
 * HIS.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_PACKGLIB400Resolver : DS_DB2400ResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QGPL";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The && stops early, so ADONET_DRIVER is compared only after ACCESS_TECHNO has
			// matched ADONET.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0) && 
				(TypedCompare(propertyBag, "ADONET_DRIVER", "HIS") == 0))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies =
		{
			"ACCESS_TECHNO", "ADONET_DRIVER"
		};
	}
}
