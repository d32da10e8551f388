/*
 * Shows the route prefix only for http functions whose model has integrated security switched off.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class RoutePrefixVisibleResolver : IVisibleResolver, IResolver
	{
		public static IVisibleResolver http = new RoutePrefixVisibleResolver("http");
		private string m_TriggerType;
		private RoutePrefixVisibleResolver(string triggerType)
		{
			m_TriggerType = triggerType;
		}
		public string[] GetDependencies()
		{
			return new string[1]
			{
				"AZURE_FUNCTIONS_TRIGGER_TYPE"
			};
		}
		public bool IsVisible(IPropertyBag properties)
		{
			// The model's "EnableIntegratedSecurity" entry is unboxed to bool, so a null or
			// non-boolean entry throws instead of hiding the property. After that, the trigger
			// type must be exactly "http".
			if ((bool)ResolverHelper.GetModel(properties)["EnableIntegratedSecurity"] == false && properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
