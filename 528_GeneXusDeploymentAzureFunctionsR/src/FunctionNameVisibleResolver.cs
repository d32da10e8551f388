/*
 * Decides whether a property is shown based only on the trigger type property. It keeps one shared
 * instance per trigger name, and ResolverFactory uses only the http instance, for the function
 * name.
 */
using Jalnora.Common.Properties;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class FunctionNameVisibleResolver : IVisibleResolver, IResolver
	{
		public static readonly IVisibleResolver Timer = new FunctionNameVisibleResolver("timer");
		public static readonly IVisibleResolver Http = new FunctionNameVisibleResolver("http");
		public static readonly IVisibleResolver Queue = new FunctionNameVisibleResolver("queue");
		public static readonly IVisibleResolver ServiceBus = new FunctionNameVisibleResolver("servicebus");
		private readonly string m_TriggerType;
		private FunctionNameVisibleResolver(string triggerType)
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
			// The property is visible when the trigger type differs from the stored name. With
			// Http, it shows for timer, queue or a null value, and is hidden only for an exact,
			// case-sensitive "http".
			if (properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") != m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
