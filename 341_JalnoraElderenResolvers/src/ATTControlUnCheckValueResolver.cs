/*
 * Handles the unchecked value the same way the checked-value resolver handles the checked one,
 * with no default. Visibility comes from context, and applicability needs a non-user control of
 * ControlType 3. IsValid rejects an empty or null value there unless IsEnumerated is true.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlUnCheckValueResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "IDEnumDefinedValues", "ControlType", "IsUserControl", "IsEnumerated" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// With ControlType 3 and IsEnumerated anything other than true, an empty string fails;
			// for other control types, such as ControlType 1, it passes.
			if ((TypedCompare(propertyBag, value, string.Empty) == 0) && (TypedCompare(propertyBag, "ControlType", 3) == 0) && (TypedCompare(propertyBag, "IsEnumerated", true) != 0))
			{
				return false;
			}

			// Null is tested separately with Compare, so null and empty are refused under the same
			// conditions.
			if ((Compare(propertyBag, value, null) == 0) && (TypedCompare(propertyBag, "ControlType", 3) == 0) && (TypedCompare(propertyBag, "IsEnumerated", true) != 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ControlType", 3) == 0) && (TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				if (TypedCompare(propertyBag, "ControlType", 3) == 0)
					return true;
			}
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
