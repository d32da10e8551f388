/*
 * Decides from the property bag and its context when this property is visible, when it applies,
 * and which values it accepts. Both IsVisible and IsApplicable need the context UserMode to equal
 * "1". IsApplicable also needs an Attributes data source, taken from DataSourceFrom or from
 * DataSourceFromEdit.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlItemDescriptionResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden outside UserMode "1", and also hidden when the form type is Text.
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			// Only a value that compares equal to null is rejected.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (Compare(propertyBag, value, null) == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: under UserMode "1", DataSourceFromEdit "Attributes" with ControlType Char
			// and InputType 1 gives true. With InputType 0 it gives false, unless DataSourceFrom
			// is "Attributes" and the control is Decimal, Date or a dynamic-values user control.
			if (((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && 
				(TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 || TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0 || 
				TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 )) ||
				(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && TypedCompare(propertyBag, "InputType", 0) != 0))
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
		/// Bag properties that IsApplicable reads; the context keys UserMode and FormType are not
		/// listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "DataSourceFrom", "ControlType", "IsUserControlWithDynamicValues", "DataSourceFromEdit", "InputType" };
		#endregion

	}
}
