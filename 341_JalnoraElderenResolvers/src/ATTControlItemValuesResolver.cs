/*
 * Decides when this property is shown and applies, and rejects a null value. The rules match
 * ATTControlItemDescriptionResolver, except that a Char control also qualifies when
 * EditAutocomplete is non-zero. That extra case holds in both the DataSourceFrom "Attributes"
 * branch and the DataSourceFromEdit "Attributes" branch.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlItemValuesResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			// A value comparing equal to null is rejected, and every other value passes.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (Compare(propertyBag, value, null) == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: under UserMode "1", DataSourceFrom "Attributes" with ControlType Char,
			// EditAutocomplete 2 and InputType 0 gives true. The description resolver rejects that
			// case, because its DataSourceFrom branch has no Char option. If both EditAutocomplete
			// and InputType are 0, a Char control never qualifies.
			if (((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && 
				(TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 || TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0 
				|| (TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0))
				)) || 
				(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 
				&& TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0)))
				&& CompareFromContext(propertyBag, "UserMode", "1") == 0)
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
		/// Bag properties read by IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType", "EditAutocomplete", "InputType", "DataSourceFromEdit" };
		#endregion
	}
}
