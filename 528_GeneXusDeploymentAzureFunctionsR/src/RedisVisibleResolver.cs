/*
 * Shows session provider settings only when the provider is "Redis" and the trigger type is
 * "http". One shared instance is handed out by ResolverFactory for the address, password, instance
 * name and timeout.
 */
using Jalnora.Common.Properties;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class RedisVisibleResolver : IVisibleResolver, IResolver
	{
		public static readonly IVisibleResolver RedisSessionProvider = new RedisVisibleResolver("Redis", "http");
		private readonly string m_SessionStateProvider;
		private readonly string m_TriggerType;
		private RedisVisibleResolver(string sessionStateProvider, string triggerType)
		{
			m_SessionStateProvider = sessionStateProvider;
			m_TriggerType = triggerType;
		}
		public string[] GetDependencies()
		{
			return new string[1]
			{
				"AZURE_FUNCTIONS_SESSION_STATE_PROVIDER"
			};
		}
		public bool IsVisible(IPropertyBag properties)
		{
			// Both values need exact, case-sensitive matches, so a provider of "redis" or null
			// hides the settings.
			if (properties.GetPropertyValue<string>("AZURE_FUNCTIONS_SESSION_STATE_PROVIDER") == m_SessionStateProvider && properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
