/*
 * Handles a property that applies whenever the edit data source is "DataProvider" in UserMode "1".
 * It has no value validation of its own.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDataProviderParametersEditResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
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
			// Example: DataSourceFromEdit "Attributes" gives false; "DataProvider" under UserMode
			// "1" gives true.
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
		private static string[] m_dependencies = new string[] { "DataSourceFromEdit" };
		#endregion

	}
}
