/*
 * Shows the GAM connection key only for http functions whose model has integrated security on; the
 * route prefix rule covers the case where it is off.
 */
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class GAMConnectionKeyVisibleResolver : IVisibleResolver, IResolver
	{
		public static readonly IVisibleResolver http = new GAMConnectionKeyVisibleResolver("http");
		private readonly string m_TriggerType;
		private GAMConnectionKeyVisibleResolver(string triggerType)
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
			PropertiesObject model = ResolverHelper.GetModel(properties);
			// The model is fetched from the property bag on every call. Both its integrated
			// security flag and an exact trigger type match of "http" must hold.
			if (MODEL.GetEnableIntegratedSecurity(model) && properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
