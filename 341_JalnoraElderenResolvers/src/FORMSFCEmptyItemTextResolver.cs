/*
 * Supplies the text of an empty list item, defaulting to the string GX_EmptyItemText. It is shown
 * in UserMode 1 on forms that are not Text. It applies only while AddEmptyItem is true, which ties
 * it to the AddEmptyItem setting.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCEmptyItemTextResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"IsUserControlWithDynamicValues",
			"ControlType",
			"AddEmptyItem"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (object)"GX_EmptyItemText";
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
			// The outer test matches user controls with dynamic values, or ControlType 4, 7, 0, 6
			// or 1. It has no data-source check, unlike the AddEmptyItem resolver. The inner test
			// then needs AddEmptyItem true and UserMode 1.
			if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || TypedCompare(propertyBag, "ControlType", 0) == 0 || TypedCompare(propertyBag, "ControlType", 6) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0)
			{
				if (TypedCompare(propertyBag, "AddEmptyItem", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
