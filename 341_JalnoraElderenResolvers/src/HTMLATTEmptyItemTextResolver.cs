/*
 * Provides the fixed default string GX_EmptyItemText for a setting and applies it only when
 * AddEmptyItem is true. That dependence on the AddEmptyItem bag value is why it is listed among
 * the dependencies.
 */
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTEmptyItemTextResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"IsUserControlWithDynamicValues",
			"ControlType",
			"AddEmptyItem"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GX_EmptyItemText";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs a dynamic-values user control or ControlType 4, 7, 0, 6 or 1. It also needs
			// AddEmptyItem true and context UserMode 1, and DataSourceFrom is not tested. Example:
			// ControlType 0 with AddEmptyItem false does not apply.
			return (base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "ControlType", 0) == 0 || base.TypedCompare(propertyBag, "ControlType", 6) == 0 || base.TypedCompare(propertyBag, "ControlType", 1) == 0) && base.TypedCompare(propertyBag, "AddEmptyItem", true) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTEmptyItemTextResolver.m_dependencies;
		}
	}
}
