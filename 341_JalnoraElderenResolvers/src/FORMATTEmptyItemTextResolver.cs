/*
 * Supplies the rules for the text of an added empty item. Its default is the fixed string
 * "GX_EmptyItemText". Visibility uses the shared UserMode/FormType rule. It applies to the same
 * control set as the add-empty-item flag, and only when AddEmptyItem compares equal to true in
 * UserMode 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTEmptyItemTextResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTEmptyItemTextResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The same string is returned for every property bag, and returning true marks it as a
			// default.
			value = ((string)"GX_EmptyItemText");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				isVisible = true;
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// The ternary first requires a dynamic-values user control or ControlType 4, 7, 0, 6
			// or 1. Only then are AddEmptyItem equal to true and UserMode equal to 1 checked.
			// Example: ControlType 4 with AddEmptyItem false returns false.
			if ((base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) != 0 && base.TypedCompare(propertyBag, "ControlType", 4) != 0 && base.TypedCompare(propertyBag, "ControlType", 7) != 0 && base.TypedCompare(propertyBag, "ControlType", 0) != 0 && base.TypedCompare(propertyBag, "ControlType", 6) != 0 && base.TypedCompare(propertyBag, "ControlType", 1) != 0 ? false : base.TypedCompare(propertyBag, "AddEmptyItem", true) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTEmptyItemTextResolver()
		{
			FORMATTEmptyItemTextResolver.m_dependencies = new string[]
			{
				"FormType",
				"IsUserControlWithDynamicValues",
				"ControlType",
				"AddEmptyItem"
			};
		}
	}
}
