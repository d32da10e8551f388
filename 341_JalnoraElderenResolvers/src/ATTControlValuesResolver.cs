/*
 * Controls a property that is read-only for enumerated attributes and whose visibility and
 * applicability depend on control type, user-control flags and UserMode. IsVisible adds
 * user-control rules that IsApplicable does not check, so the property can apply and still be
 * hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlValuesResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only exactly when IsEnumerated equals true; every other value leaves the
			// property editable.
			if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return true;

			return false;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			// A user control whose fixed-values flag equals false is hidden.
			if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 && 
				TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			// A fixed-values user control is shown only while DataSourceFrom is "Values", the
			// choice ATTDataSourceFromResolver allows for it.
			if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 && 
				TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0)
				return false;

			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, IsUserControl equal to true makes this true on its
			// own, even outside UserMode "1". Otherwise ControlType must be Boolean, Integer or
			// Numeric, UserMode must be "1", and AttType must not be GXDate.
			if (
				(TypedCompare(propertyBag, "ControlType", BaseType.Boolean) == 0 ||
				TypedCompare(propertyBag, "ControlType", BaseType.Integer) == 0 ||
				TypedCompare(propertyBag, "ControlType", BaseType.Numeric) == 0) &&
				CompareFromContext(propertyBag, "UserMode", "1") == 0 && TypedCompare(propertyBag, "AttType", BaseType.GXDate) != 0
				|| TypedCompare(propertyBag, "IsUserControl", true) == 0
				)
				return true;

			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion

		#region Private data
		/// <summary>
		/// Bag properties read across IsReadOnly, IsVisible and IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ControlType", "AttType", "IsUserControl", "IsUserControlWithFixedValues", "DataSourceFrom", "IsEnumerated" };
		#endregion
	}
}
