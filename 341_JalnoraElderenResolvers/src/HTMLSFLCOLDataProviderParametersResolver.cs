/*
 * Shows a property under the UserMode and FormType gate and applies it when DataSourceFrom is
 * "DataProvider" for a control with dynamic values or ControlType 4 or 7. No value check is made.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDataProviderParametersResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: DataSourceFrom "DataProvider", ControlType 4 and context UserMode 1 returns
			// true; the same bag with UserMode 0 returns false.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				 TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0))
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
