/*
 * Governs a where-condition setting that applies only in UserMode 1 to controls fed from
 * attributes. IsVisible also hides it for user controls without dynamic values, even where
 * IsApplicable would return true. The long dependency list matches the bag properties both checks
 * compare.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCControlWhereResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"AttID",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType",
			"IsUserControl"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			// A user control without dynamic values is hidden, while a user control with dynamic
			// values stays visible.
			if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				// There are two routes to true. The first is ControlType 4 or 7, or any user
				// control with dynamic values, with DataSourceFrom Attributes. The second is
				// ControlType 2 with DataSourceFromEdit Attributes and a nonzero EditAutocomplete
				// or InputType.
				if ((TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || TypedCompare(propertyBag, "ControlType", 2) == 0 && TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0))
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
