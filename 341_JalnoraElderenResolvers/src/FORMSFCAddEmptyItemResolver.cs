/*
 * Decides when a setting that defaults to false is shown and when it applies to a control. The
 * checks use the form type, data source, control type and UserMode. IsVisible and IsApplicable
 * both need UserMode 1. GetDependencies lists the bag properties the checks compare. UserMode is
 * compared through TypedCompareFromContext and is not in that list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCAddEmptyItemResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"ControlType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, there are two routes. One is a user control with
			// dynamic values whose DataSourceFrom is Values, Attributes or DataProvider. The other
			// is ControlType 4, 7, 0, 6 or 1 on its own. Either route still needs UserMode 1
			// before it returns true.
			if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 && (TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "ControlType", 0) == 0 || TypedCompare(propertyBag, "ControlType", 6) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0))
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				{
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
