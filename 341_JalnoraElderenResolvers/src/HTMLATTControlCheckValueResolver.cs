/*
 * Checks values entered for a setting that applies only to ControlType 3 controls that are not
 * user controls. IsValid rejects a value only when it matches an empty string or null while
 * ControlType is 3 and IsEnumerated is not true.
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
	internal sealed class HTMLATTControlCheckValueResolver : HTMLATTResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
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
			// Two guards joined by AND: the first fails on an empty string, the second on null,
			// each only with ControlType 3 and IsEnumerated not true. Example: "" with ControlType
			// 3 and IsEnumerated false is invalid, but valid once IsEnumerated is true.
			return (base.TypedCompare(propertyBag, value, "") != 0 || base.TypedCompare(propertyBag, "ControlType", 3) != 0 || base.TypedCompare(propertyBag, "IsEnumerated", true) == 0) && (base.Compare(propertyBag, value, null) != 0 || base.TypedCompare(propertyBag, "ControlType", 3) != 0 || base.TypedCompare(propertyBag, "IsEnumerated", true) == 0);
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs ControlType 3 and IsUserControl false, and consults no context value.
			return base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && base.TypedCompare(propertyBag, "ControlType", 3) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTControlCheckValueResolver.m_dependencies;
		}
	}
}
