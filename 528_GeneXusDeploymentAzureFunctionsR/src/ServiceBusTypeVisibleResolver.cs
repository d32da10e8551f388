/*
 * Shows service bus entity settings once the service bus type is chosen, and requires the trigger
 * type "servicebus" as well.
 */
using Jalnora.Common.Properties;
namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class ServiceBusTypeVisibleResolver : IVisibleResolver, IResolver
	{
		/// <summary>
		/// serviceBusQueue governs the queue name; serviceBusTopic governs both the topic and
		/// subscription names.
		/// </summary>
		public static readonly IVisibleResolver serviceBusQueue = new ServiceBusTypeVisibleResolver("queue", "servicebus");
		public static readonly IVisibleResolver serviceBusTopic = new ServiceBusTypeVisibleResolver("topic", "servicebus");
		private readonly string m_serviceBusType;
		private readonly string m_TriggerType;
		private ServiceBusTypeVisibleResolver(string serviceBusType, string triggerType)
		{
			m_serviceBusType = serviceBusType;
			m_TriggerType = triggerType;
		}
		public string[] GetDependencies()
		{
			return new string[1]
			{
				"AZURE_FUNCTIONS_SERVICEBUS_TYPE"
			};
		}
		public bool IsVisible(IPropertyBag properties)
		{
			// Example: type "topic" with trigger "servicebus" shows topic and subscription and
			// hides the queue name. The same type under trigger "queue" hides all three.
			if (properties.GetPropertyValue<string>("AZURE_FUNCTIONS_SERVICEBUS_TYPE") == m_serviceBusType && properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
