/*
 * Decides when a restricted-by setting is shown and when it applies, based on where the control
 * takes its data from. It has no default value. It is visible only in UserMode 1 on forms that are
 * not Text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCControlRestrictedByResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"DataSourceFrom",
			"ControlType",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType"};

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
			// Two routes qualify. One is DataSourceFrom Attributes with ControlType 4 or 7. The
			// other is ControlType 2 with DataSourceFromEdit Attributes and a nonzero
			// EditAutocomplete or InputType. For example, ControlType 2 with both of those at 0
			// never qualifies, and either route still needs UserMode 1.
			if (TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && (TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0) || TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0))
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
