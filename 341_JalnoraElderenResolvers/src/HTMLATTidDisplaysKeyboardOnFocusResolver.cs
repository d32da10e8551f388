/*
 * Gives a setting a default of true. It applies only when idIsSDControl is true and ControlType is
 * 2, and visibility uses the common context test of UserMode 1 and FormType unequal to Text.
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
	internal sealed class HTMLATTidDisplaysKeyboardOnFocusResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"idIsSDControl",
			"ControlType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both bag tests must match. UserMode is checked only in IsVisible, not here.
			return base.TypedCompare(propertyBag, "idIsSDControl", true) == 0 && base.TypedCompare(propertyBag, "ControlType", 2) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTidDisplaysKeyboardOnFocusResolver.m_dependencies;
		}
	}
}
