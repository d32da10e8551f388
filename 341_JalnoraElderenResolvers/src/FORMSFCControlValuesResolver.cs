/*
 * Decides whether the values property applies, is shown and is read-only. Read-only comes purely
 * from the context's IsEnumerated. Visibility and applicability combine ControlType,
 * IsUserControl, IsUserControlWithFixedValues, DataSourceFrom and the context's UserMode and
 * AttType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlValuesResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "IsEnumerated", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			// A user control is hidden when it lacks fixed values. One with fixed values is hidden
			// unless DataSourceFrom is "Values".
			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0) && (TypedCompare(propertyBag, "IsUserControl", true) == 0))
				return false;

			if ((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0) && (TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, IsUserControl true returns true on its own,
			// skipping the UserMode and AttType tests. Otherwise ControlType 0, 6 or 1, UserMode 1
			// and an AttType other than 7 are all required.
			if (((TypedCompare(propertyBag, "ControlType", 0) == 0) || (TypedCompare(propertyBag, "ControlType", 6) == 0) || (TypedCompare(propertyBag, "ControlType", 1) == 0)) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) && (TypedCompareFromContext(propertyBag, "AttType", 7) != 0) || (TypedCompare(propertyBag, "IsUserControl", true) == 0))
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
			"ControlType",
			"IsUserControl",
			"IsUserControlWithFixedValues",
			"DataSourceFrom"
		};
	}
}
