/*
 * Validates the unchecked value of a non-user ControlType 3 control, the only case where it
 * applies. It is shown in UserMode 1 on forms that are not Text. IsValid rejects an empty or null
 * value unless IsEnumerated is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCControlUnCheckValueResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"IDEnumDefinedValues",
			"ControlType",
			"IsUserControl"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The empty string and null cases are tested separately, the first with TypedCompare
			// and the second with Compare. Each is refused only for ControlType 3 when
			// IsEnumerated is not true, so an enumerated attribute accepts an empty value.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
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
