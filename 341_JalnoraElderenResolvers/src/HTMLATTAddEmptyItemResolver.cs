/*
 * Works out a default, visibility and applicability for one setting from a property bag and its
 * context. The default is always false. Visibility and applicability combine equality tests in
 * which a comparison result of 0 counts as a match.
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
	internal sealed class HTMLATTAddEmptyItemResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Names of the bag properties that IsApplicable reads. UserMode and FormType come from the
		/// context and are not listed. GetDependencies hands out this shared array itself.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"ControlType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs context UserMode 1, and then either of two cases. One is a dynamic-values user
			// control whose DataSourceFrom is Values, Attributes or DataProvider. The other is
			// ControlType 4, 7, 0, 6 or 1. Example: ControlType 7 with UserMode 1 applies whatever
			// DataSourceFrom holds.
			return ((base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 && (base.TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)) || base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "ControlType", 0) == 0 || base.TypedCompare(propertyBag, "ControlType", 6) == 0 || base.TypedCompare(propertyBag, "ControlType", 1) == 0) && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTAddEmptyItemResolver.m_dependencies;
		}
	}
}
