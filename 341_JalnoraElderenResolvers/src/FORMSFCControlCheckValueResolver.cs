/*
 * Decides whether this property applies, whether it is shown and whether a given value is
 * accepted, all through base class comparisons of bag entries against fixed constants. ControlType
 * 3 is the case this resolver is built around: it gates applicability and tightens validation.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlCheckValueResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		/// <summary>
		/// An empty string and a null value are rejected by the same rule: only when ControlType is
		/// 3 and the context's IsEnumerated does not match true. The empty string goes through the
		/// typed comparison and null through the untyped Compare.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
				return false;

			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 3) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		// Fields...
		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"IDEnumDefinedValues",
			"ControlType",
			"IsUserControl"
		};
	}
}
