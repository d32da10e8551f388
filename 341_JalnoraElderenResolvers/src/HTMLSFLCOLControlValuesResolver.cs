/*
 * Decides from a property bag and its context whether a property is read-only, shown or
 * applicable. Read-only follows IsEnumerated alone. Visibility adds user-control checks on top of
 * the UserMode and FormType gate. Applicability has one path that ignores UserMode entirely.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLControlValuesResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			// A user control without fixed values is hidden, and one with fixed values is hidden
			// unless DataSourceFrom is "Values".
			if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 && TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;

			if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 && TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0)
				return false;

			return true;
		}
		/// <summary>
		/// Covers the bag properties read by IsReadOnly, IsVisible and IsApplicable together.
		/// </summary>
		static string[] m_dependencies = { "ControlType", "AttType", "IsUserControl", "IsUserControlWithFixedValues", "DataSourceFrom", "IsEnumerated" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, IsUserControl equal to true applies on its own:
			// ControlType 3 with UserMode 0 still returns true. Otherwise ControlType 0, 6 or 1,
			// UserMode 1 and an AttType other than 7 are all needed.
			if ((TypedCompare(propertyBag, "ControlType", 0) == 0 || TypedCompare(propertyBag, "ControlType", 6) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0)
				&& TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "AttType", 7) != 0 || TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
