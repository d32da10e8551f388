/*
 * Supplies the rules for a boolean keyboard-on-focus property that defaults to true. It is shown
 * under the shared UserMode/FormType rule. It applies only to controls whose idIsSDControl
 * compares equal to true and whose ControlType is 2.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTidDisplaysKeyboardOnFocusResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTidDisplaysKeyboardOnFocusResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default ignores the property bag, and returning true marks it as present in
			// every case.
			value = true;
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
			// The ternary yields true only when neither comparison mismatches. Either
			// idIsSDControl not true or ControlType not 2 makes the property inapplicable.
			if ((base.TypedCompare(propertyBag, "idIsSDControl", true) != 0 || base.TypedCompare(propertyBag, "ControlType", 2) != 0 ? false : true))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTidDisplaysKeyboardOnFocusResolver()
		{
			FORMATTidDisplaysKeyboardOnFocusResolver.m_dependencies = new string[]
			{
				"FormType",
				"idIsSDControl",
				"ControlType"
			};
		}
	}
}
