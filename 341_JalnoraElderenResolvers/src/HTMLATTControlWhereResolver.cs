/*
 * Decides visibility and applicability for a setting keyed on data-source properties. IsApplicable
 * follows the two routes of the restricted-by resolver. Its first route also accepts a
 * dynamic-values user control in place of ControlType 4 or 7.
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
	internal sealed class HTMLATTControlWhereResolver : HTMLATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"AttID",
			"GxObjClass",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType",
			"IsUserControl"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Also hidden when IsUserControl is true and IsUserControlWithDynamicValues is false.
			// Example: a user control with dynamic values stays visible.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0 && (base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) != 0 || base.TypedCompare(propertyBag, "IsUserControl", true) != 0);
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// UserMode is checked once up front for both routes. Example:
			// IsUserControlWithDynamicValues true with DataSourceFrom Attributes applies whatever
			// ControlType holds.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && ((((base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) || (base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && (base.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || base.TypedCompare(propertyBag, "InputType", 0) != 0))));
		}
		public string[] GetDependencies()
		{
			return HTMLATTControlWhereResolver.m_dependencies;
		}
	}
}
