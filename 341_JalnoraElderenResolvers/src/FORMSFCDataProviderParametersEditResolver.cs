/*
 * Shows its property only in Run mode on forms whose FormType is not "Text". It treats the
 * property as applicable only when DataSourceFromEdit is "DataProvider" and UserMode is Run.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDataProviderParametersEditResolver : FORMSFCResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A UserMode other than Run, or FormType "Text", is enough to hide the property.
			if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) != 0 || TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}
		
		#endregion
		
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both tests must pass. DataSourceFromEdit "Attributes" returns false even in Run
			// mode.
			if (TypedCompare<string>(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Run) == 0)
			{
				return true;
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		private static string[] m_dependencies = new string[] {"FormType", "DataSourceFromEdit"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
