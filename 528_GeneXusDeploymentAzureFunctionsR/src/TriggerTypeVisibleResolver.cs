/*
 * Holds the base visibility rule for the settings: a property is shown only when the trigger type
 * equals the name the instance was built with. Seven shared instances cover the timer, http,
 * queue, servicebus, cosmosdb, blobstorage and eventgrid triggers.
 */
using Jalnora.Common.Properties;
namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class TriggerTypeVisibleResolver : IVisibleResolver, IResolver
	{
		/// <summary>
		/// ResolverFactory uses all seven instances. The strings must match the trigger type values
		/// exactly, including case.
		/// </summary>
		public static readonly IVisibleResolver Timer = new TriggerTypeVisibleResolver("timer");
		public static readonly IVisibleResolver Http = new TriggerTypeVisibleResolver("http");
		public static readonly IVisibleResolver Queue = new TriggerTypeVisibleResolver("queue");
		public static readonly IVisibleResolver ServiceBus = new TriggerTypeVisibleResolver("servicebus");
		public static readonly IVisibleResolver CosmosDB = new TriggerTypeVisibleResolver("cosmosdb");
		public static readonly IVisibleResolver Blob = new TriggerTypeVisibleResolver("blobstorage");
		public static readonly IVisibleResolver EventGrid = new TriggerTypeVisibleResolver("eventgrid");
		private readonly string m_TriggerType;
		private TriggerTypeVisibleResolver(string triggerType)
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
			// A null or unknown trigger type matches no instance, so every property gated here is
			// hidden.
			if (properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
