/*
 * Handles a property that applies when the edit data source is "DataProvider" on a Char control
 * with a non-zero InputType, in UserMode "1". It is shown in UserMode "1" except on Text forms. A
 * value is accepted when it is neither null nor empty.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDPItemDescriptionFieldSpecifierEditResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
			// Null is rejected first, then an empty string.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: DataSourceFromEdit "DataProvider", ControlType Char and InputType 1 gives
			// true. InputType 0 gives false, even with a non-zero EditAutocomplete, which the
			// values counterpart does accept.
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 
				&& TypedCompare(propertyBag, "InputType", 0) != 0 &&
				CompareFromContext(propertyBag, "UserMode", "1") == 0)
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
		private static string[] m_dependencies = new string[] { "DataSourceFromEdit", "ControlType", "InputType"};
		#endregion
	}
}
