/*
 * Checks values for a setting that applies only to ControlType 3 controls where IsUserControl is
 * false. IsValid refuses an empty string or null unless ControlType is not 3 or IsEnumerated is
 * true.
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
	internal sealed class HTMLATTControlUnCheckValueResolver : HTMLATTResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"IDEnumDefinedValues",
			"ControlType",
			"IsUserControl",
			"IsEnumerated"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The first guard covers an empty string and the second covers null, and both must
			// pass. Example: null with ControlType 3 and IsEnumerated false is invalid, while any
			// non-empty value passes.
			return (base.TypedCompare(propertyBag, value, "") != 0 || base.TypedCompare(propertyBag, "ControlType", 3) != 0 || base.TypedCompare(propertyBag, "IsEnumerated", true) == 0) && (base.Compare(propertyBag, value, null) != 0 || base.TypedCompare(propertyBag, "ControlType", 3) != 0 || base.TypedCompare(propertyBag, "IsEnumerated", true) == 0);
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Context is not read here, so applicability holds in any UserMode.
			return base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && base.TypedCompare(propertyBag, "ControlType", 3) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTControlUnCheckValueResolver.m_dependencies;
		}
	}
}
