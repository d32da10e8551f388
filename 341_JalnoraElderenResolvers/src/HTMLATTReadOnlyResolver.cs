/*
 * Computes default, read-only state, validity, visibility and applicability for a boolean setting
 * from one three-case condition. The cases are an attribute with GxObjClass 13, visible false, or
 * AttType 7 unless it is an attribute with GxObjClass 0. GetDefaultValue and IsReadOnly test that
 * condition identically, so a forced default of true is also locked. IsValid refuses false exactly
 * when the condition holds.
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
	internal sealed class HTMLATTReadOnlyResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"isAttribute",
			"GxObjClass",
			"visible",
			"AttType",
			"isVariable",
			"ControlType"
		};
		/// <summary>
		/// Example: AttType 7 on a variable gives value true and returns true. When no case holds,
		/// value is false and the method returns false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if ((base.TypedCompare(propertyBag, "isAttribute", true) == 0 && base.TypedCompare(propertyBag, "GxObjClass", 13) == 0) || base.TypedCompare(propertyBag, "visible", false) == 0 || (base.TypedCompare(propertyBag, "AttType", 7) == 0 && (base.TypedCompare(propertyBag, "isAttribute", true) != 0 || base.TypedCompare(propertyBag, "GxObjClass", 0) != 0)))
			{
				value = true;
				return true;
			}
			value = false;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Must stay in step with GetDefaultValue and IsValid. Changing a case in only one
			// place would let a forced setting be edited, or get rejected.
			return (base.TypedCompare(propertyBag, "isAttribute", true) == 0 && base.TypedCompare(propertyBag, "GxObjClass", 13) == 0) || base.TypedCompare(propertyBag, "visible", false) == 0 || (base.TypedCompare(propertyBag, "AttType", 7) == 0 && (base.TypedCompare(propertyBag, "isAttribute", true) != 0 || base.TypedCompare(propertyBag, "GxObjClass", 0) != 0));
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for a variable with GxObjClass 0, for AttType 7 outside the
			// attribute-with-GxObjClass-0 case, and for ControlType 1.
			return (base.TypedCompare(propertyBag, "isVariable", true) != 0 || base.TypedCompare(propertyBag, "GxObjClass", 0) != 0) && (base.TypedCompare(propertyBag, "AttType", 7) != 0 || (base.TypedCompare(propertyBag, "isAttribute", true) == 0 && base.TypedCompare(propertyBag, "GxObjClass", 0) == 0)) && base.TypedCompare(propertyBag, "ControlType", 1) != 0;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Any value other than false passes. False passes only when none of the three forced
			// cases holds. Example: visible false with value false is invalid.
			return base.TypedCompare(propertyBag, value, false) != 0 || (((base.TypedCompare(propertyBag, "isAttribute", true) != 0 || base.TypedCompare(propertyBag, "GxObjClass", 13) != 0) && base.TypedCompare(propertyBag, "visible", false) != 0) && (base.TypedCompare(propertyBag, "AttType", 7) != 0 || (base.TypedCompare(propertyBag, "isAttribute", true) == 0 && base.TypedCompare(propertyBag, "GxObjClass", 0) == 0)));
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies whenever context UserMode is 1; the bag conditions only shape the other
			// answers.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTReadOnlyResolver.m_dependencies;
		}
	}
}
