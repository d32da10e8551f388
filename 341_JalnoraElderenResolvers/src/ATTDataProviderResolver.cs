/*
 * Handles a property that applies when DataSourceFrom is "DataProvider" and the control is a
 * dynamic-values user control, a Decimal or a Date, in UserMode "1". It is hidden on Text forms
 * and rejects only null values. ATTDataSourceFromResolver offers "DataProvider" only in those same
 * control cases.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDataProviderResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a value comparing equal to null is rejected.
			if (Compare(propertyBag, value, null) == 0) return false;
			if (Compare(propertyBag, value, null) == 0) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: a Decimal control with DataSourceFrom "DataProvider" under UserMode "1"
			// gives true. A Char control that is not a dynamic-values user control gives false.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true)==0 || 
				TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 || TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0)	&& 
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
		private static string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		#endregion
	}
}
