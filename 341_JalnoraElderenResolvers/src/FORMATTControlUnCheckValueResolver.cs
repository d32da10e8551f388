/*
 * Checks a value for a ControlType 3 non-user control. When the context's IsEnumerated does not
 * compare equal to true, the value is refused if it is either an empty string or null. In all
 * other cases it is accepted. Visibility uses the shared UserMode/FormType rule, and there is no
 * default or value list.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlUnCheckValueResolver : FORMATTResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlUnCheckValueResolver.m_dependencies;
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
			// The first test catches the empty string through TypedCompare. The else branch then
			// checks null through Compare. Both need ControlType 3 and a non-true IsEnumerated.
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
			{
				isValid = false;
			}
			else
			{
				// Example: the value "x" passes both tests and is valid. A null value with
				// ControlType 3 and IsEnumerated false is invalid.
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
			// Applicable only for ControlType 3 with IsUserControl equal to false, the same case
			// in which IsValid can reject.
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

		static FORMATTControlUnCheckValueResolver()
		{
			FORMATTControlUnCheckValueResolver.m_dependencies = new string[]
			{
				"FormType",
				"IDEnumDefinedValues",
				"ControlType",
				"IsUserControl"
			};
		}
	}
}
