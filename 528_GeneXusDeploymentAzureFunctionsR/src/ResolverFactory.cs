/*
 * Supplies the property framework with resolvers for the Azure Functions settings, but only
 * visibility rules are provided; every other getter returns null. GetVisibleResolver maps each
 * property key to one of the shared static resolver instances. Many keys therefore reuse the same
 * object, and the resolvers hold no per-call state beyond their constructor strings.
 */
using Jalnora.Common.Properties;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	public class ResolverFactory : IResolverFactory
	{
		/// <summary>
		/// Like every getter here except GetVisibleResolver, this returns null for any property
		/// name, so no apply, default, validation, values or read-only logic comes from this
		/// factory.
		/// </summary>
		public IApplyResolver GetApplyResolver(string propName)
		{
			return null;
		}
		public IContextResolver GetContextResolver()
		{
			return null;
		}
		public IApplyResolver GetCustomApplyResolver(string propName)
		{
			return null;
		}
		public IDefaultResolver GetCustomDefaultResolver(string propName)
		{
			return null;
		}
		public IReadOnlyResolver GetCustomReadOnlyResolver(string propName)
		{
			return null;
		}
		public IValidResolver GetCustomValidResolver(string propName)
		{
			return null;
		}
		public IValuesResolver GetCustomValuesResolver(string propName)
		{
			return null;
		}
		public IVisibleResolver GetCustomVisibleResolver(string propName)
		{
			return null;
		}
		public IDefaultResolver GetDefaultResolver(string propName)
		{
			return null;
		}
		public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
		{
			return null;
		}
		public IReadOnlyResolver GetReadOnlyResolver(string propName)
		{
			return null;
		}
		public IResourceManagerResolver GetResourceManagerResolver(string propName)
		{
			return null;
		}
		public IValidResolver GetValidResolver(string propName)
		{
			return null;
		}
		public IValuesResolver GetValuesResolver(string propName)
		{
			return null;
		}
		public IVisibleResolver GetVisibleResolver(string propName)
		{
			// Matching is by exact key, and the returned resolver then decides visibility from the
			// current bag. Example: with trigger type "timer" and schedule format "timevalue",
			// SCHEDULE_TIME resolves to visible and both schedule app setting keys resolve to
			// hidden.
			switch (propName)
			{
				// The format choice is shown for any timer function; the keys below that depend on
				// it also need it to be set.
				case "AZURE_FUNCTIONS_SCHEDULE_TIME_FORMAT":
					return TriggerTypeVisibleResolver.Timer;
				case "AZURE_FUNCTIONS_SCHEDULE_TIME":
					return ScheduleTimeFormatVisibleResolver.TimeValue;
				// Name and value share one rule, so they appear and disappear together.
				case "AZURE_FUNCTIONS_SCHEDULE_TIME_APPSETTINGNAME":
				case "AZURE_FUNCTIONS_SCHEDULE_TIME_APPSETTINGVALUE":
					return ScheduleTimeFormatVisibleResolver.AppSettingValuePair;
				case "AZURE_FUNCTIONS_QUEUE_NAME":
					return TriggerTypeVisibleResolver.Queue;
				case "AZURE_FUNCTIONS_QUEUE_CONNECTION":
				case "AZURE_FUNCTIONS_QUEUE_CONNECTION_APPSETTINGVALUE":
					return TriggerTypeVisibleResolver.Queue;
				// The type selector shows under servicebus. The queue name then needs type
				// "queue", while topic and subscription need "topic".
				case "AZURE_FUNCTIONS_SERVICEBUS_TYPE":
					return TriggerTypeVisibleResolver.ServiceBus;
				case "AZURE_FUNCTIONS_SERVICEBUS_QUEUENAME":
					return ServiceBusTypeVisibleResolver.serviceBusQueue;
				case "AZURE_FUNCTIONS_SERVICEBUS_TOPICNAME":
				case "AZURE_FUNCTIONS_SERVICEBUS_SUBSCRIPTIONNAME":
					return ServiceBusTypeVisibleResolver.serviceBusTopic;
				case "AZURE_FUNCTIONS_SERVICEBUS_CONNECTION":
				case "AZURE_FUNCTIONS_SERVICEBUS_CONNECTION_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_SERVICEBUS_ISSESSIONENABLED":
					return TriggerTypeVisibleResolver.ServiceBus;
				// Uses the inverted rule: visible for every trigger type except "http".
				case "AZURE_FUNCTIONS_FUNCTION_NAME":
					return FunctionNameVisibleResolver.Http;
				// The route prefix needs integrated security off, whereas the GAM key further down
				// needs it on; both need trigger type "http".
				case "AZURE_FUNCTIONS_ROUTE_PREFIX":
					return RoutePrefixVisibleResolver.http;
				case "AZURE_APIM_SERVICE_NAME":
				case "AZURE_APIM_RESOURCE_GROUP":
				case "AZURE_APIM_API_ID":
				case "AZURE_APIM_API_DISPLAY_NAME":
				case "AZURE_APIM_API_SERVICE_URL":
				case "AZURE_APIM_API_PATH":
				case "AZURE_APIM_API_SUBSCRIPTION_REQUIRED":
				case "AZURE_APIM_API_VERSION":
				case "AZURE_APIM_API_VERSION_SET_ID":
				case "AZURE_APIM_API_VERSION_SET_DISPLAY_NAME":
				// The session provider selector is grouped with the APIM keys under the plain http
				// rule.
				case "AZURE_FUNCTIONS_SESSION_STATE_PROVIDER":
					return TriggerTypeVisibleResolver.Http;
				// These keys additionally need the provider to equal "Redis".
				case "AZURE_FUNCTIONS_SESSION_PROVIDER_ADDRESS":
				case "AZURE_FUNCTIONS_SESSION_PROVIDER_PASSWORD":
				case "AZURE_FUNCTIONS_SESSION_PROVIDER_INSTANCE_NAME":
				case "AZURE_FUNCTIONS_SESSION_TIMEOUT":
					return RedisVisibleResolver.RedisSessionProvider;
				case "AZURE_FUNCTIONS_GAM_CONNECTION_KEY":
					return GAMConnectionKeyVisibleResolver.http;
				// CosmosDB, blob and event grid keys each depend on the trigger type alone.
				case "AZURE_FUNCTIONS_COSMOSDB_CONNECTION":
				case "AZURE_FUNCTIONS_COSMOSDB_CONNECTION_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_DATABASE":
				case "AZURE_FUNCTIONS_COSMOSDB_DATABASE_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_CONTAINER":
				case "AZURE_FUNCTIONS_COSMOSDB_CONTAINER_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONNECTION":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONNECTION_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_DATABASE":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_DATABASE_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER_PREFIX":
					return TriggerTypeVisibleResolver.CosmosDB;
				case "AZURE_FUNCTIONS_BLOB_STORAGE_CONNECTION":
				case "AZURE_FUNCTIONS_BLOB_STORAGE_CONNECTION_APPSETTINGVALUE":
				case "AZURE_FUNCTIONS_BLOB_STORAGE_PATH":
					return TriggerTypeVisibleResolver.Blob;
				case "AZURE_FUNCTIONS_EVENTGRID_SCHEMA":
					return TriggerTypeVisibleResolver.EventGrid;
				// The batch flag shares the servicebus rule with the servicebus keys listed above.
				case "AZURE_FUNCTIONS_SERVICEBUS_ISBATCH":
					return TriggerTypeVisibleResolver.ServiceBus;
				// Unlisted keys, such as the trigger type itself, get no visible resolver from
				// this factory.
				default:
					return null;
			}
		}
	}
}
