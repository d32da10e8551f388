/*
 * Handles a property that applies whenever the edit data source is "DataProvider" in UserMode "1",
 * regardless of control type. It is hidden on Text forms and rejects a null value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTGetDescriptionByKeyProcedureResolver : ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Shown only in UserMode "1" and never on a Text form.
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid (IPropertyBag propertyBag, object value)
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
			// Uses the same condition as ATTDataProviderEditResolver: DataSourceFromEdit
			// "DataProvider" and UserMode "1".
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && 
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
		/// The single bag property read by IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "DataSourceFromEdit"};
		#endregion
	}
}
