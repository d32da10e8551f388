/*
 * Validates the value of a property that applies to ControlType 3 controls with IsUserControl
 * equal to false. An empty string or null value is rejected when the context's IsEnumerated does
 * not compare equal to true. Every other value passes. Visibility uses the shared
 * UserMode/FormType rule.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlCheckValueResolver : FORMATTResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlCheckValueResolver.m_dependencies;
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

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			bool isValid;
			// The empty-string case is tested first through TypedCompare. If it does not match,
			// the null case below is tried through Compare under the same two further conditions.
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
			{
				isValid = false;
			}
			else
			{
				// Example: a null value with ControlType 3 and IsEnumerated false returns false.
				// The same null value with IsEnumerated true returns true.
				if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
				{
					isValid = false;
				}
				else
				{
					isValid = true;
				}
			}
			return isValid;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// The rejections in IsValid only happen for ControlType 3, which is also the only type
			// for which this property applies.
			if (base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTControlCheckValueResolver()
		{
			FORMATTControlCheckValueResolver.m_dependencies = new string[]
			{
				"FormType",
				"IDEnumDefinedValues",
				"ControlType",
				"IsUserControl"
			};
		}
	}
}
