/*
 * Handles a property that applies when DataSourceFrom is "DataProvider" and the control is a
 * dynamic-values user control, a Decimal or a Date, in UserMode "1". It validates no values
 * itself.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDataProviderParametersResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden outside UserMode "1" and on Text forms.
			if(CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The inner OR lets a dynamic-values user control qualify even when its ControlType is
			// neither Decimal nor Date.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 
				|| TypedCompare(propertyBag, "ControlType", BaseType.Decimal) == 0 || TypedCompare(propertyBag, "ControlType", BaseType.Date) == 0)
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
		private static string[] m_dependencies = new string[] { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		#endregion

	}
}
