/*
 * Names each property key of the Azure Functions deployment settings as a constant string. The
 * visibility resolvers and ResolverFactory compare against the same strings written as literals,
 * not through these constants. Renaming a key here therefore changes nothing there, and the
 * literals must be edited to match. Several keys come in pairs, with a base name and an
 * _APPSETTINGVALUE twin.
 */
namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal static class PropertyConstants
	{
		/// <summary>
		/// The visibility of the other settings depends on this key's value. It is compared with
		/// lower-case names: "timer", "http", "queue", "servicebus", "cosmosdb", "blobstorage" and
		/// "eventgrid".
		/// </summary>
		public const string TriggerType = "AZURE_FUNCTIONS_TRIGGER_TYPE";
		/// <summary>
		/// The resolvers compare this with "timevalue" or "appsettingvaluepair" to choose which of
		/// the next three keys is shown.
		/// </summary>
		public const string ScheduleFormat = "AZURE_FUNCTIONS_SCHEDULE_TIME_FORMAT";
		public const string ScheduleTime = "AZURE_FUNCTIONS_SCHEDULE_TIME";
		public const string ScheduleAppSettingName = "AZURE_FUNCTIONS_SCHEDULE_TIME_APPSETTINGNAME";
		public const string ScheduleAppSettingNameValue = "AZURE_FUNCTIONS_SCHEDULE_TIME_APPSETTINGVALUE";
		/// <summary>
		/// Blob keys are shown only when the trigger type is "blobstorage".
		/// </summary>
		public const string BlobStorageConnection = "AZURE_FUNCTIONS_BLOB_STORAGE_CONNECTION";
		public const string BlobStorageConnectionAppSettingValue = "AZURE_FUNCTIONS_BLOB_STORAGE_CONNECTION_APPSETTINGVALUE";
		public const string BlobStoragePath = "AZURE_FUNCTIONS_BLOB_STORAGE_PATH";
		/// <summary>
		/// Queue keys appear only for trigger type "queue".
		/// </summary>
		public const string QueueName = "AZURE_FUNCTIONS_QUEUE_NAME";
		public const string QueueConnection = "AZURE_FUNCTIONS_QUEUE_CONNECTION";
		public const string QueueConnectionAppSettingValue = "AZURE_FUNCTIONS_QUEUE_CONNECTION_APPSETTINGVALUE";
		/// <summary>
		/// Compared with "queue" or "topic" to show either the queue name or the topic and
		/// subscription names, always together with trigger type "servicebus".
		/// </summary>
		public const string ServiceBusType = "AZURE_FUNCTIONS_SERVICEBUS_TYPE";
		public const string ServiceBusQueueName = "AZURE_FUNCTIONS_SERVICEBUS_QUEUENAME";
		public const string ServiceBusTopicName = "AZURE_FUNCTIONS_SERVICEBUS_TOPICNAME";
		public const string ServiceBusSubscName = "AZURE_FUNCTIONS_SERVICEBUS_SUBSCRIPTIONNAME";
		public const string ServiceBusConnection = "AZURE_FUNCTIONS_SERVICEBUS_CONNECTION";
		public const string ServiceBusConnectionAppSettingValue = "AZURE_FUNCTIONS_SERVICEBUS_CONNECTION_APPSETTINGVALUE";
		public const string ServiceBusIsSessionEnabled = "AZURE_FUNCTIONS_SERVICEBUS_ISSESSIONENABLED";
		public const string ServiceBusFunctionIsBatch = "AZURE_FUNCTIONS_SERVICEBUS_ISBATCH";
		/// <summary>
		/// Shown for every trigger type except "http".
		/// </summary>
		public const string FunctionName = "AZURE_FUNCTIONS_FUNCTION_NAME";
		/// <summary>
		/// Shown only for http when integrated security is off.
		/// </summary>
		public const string FunctionRoutePrefix = "AZURE_FUNCTIONS_ROUTE_PREFIX";
		/// <summary>
		/// All APIM keys are visible for trigger type "http" only.
		/// </summary>
		public const string APIMServiceName = "AZURE_APIM_SERVICE_NAME";
		public const string APIMResourceGroup = "AZURE_APIM_RESOURCE_GROUP";
		public const string APIMAPIId = "AZURE_APIM_API_ID";
		public const string APIDisplayName = "AZURE_APIM_API_DISPLAY_NAME";
		public const string APIMAPIServiceURL = "AZURE_APIM_API_SERVICE_URL";
		public const string APIMAPIPath = "AZURE_APIM_API_PATH";
		public const string APIMAPISubscriptionRequired = "AZURE_APIM_API_SUBSCRIPTION_REQUIRED";
		public const string APIMVersion = "AZURE_APIM_API_VERSION";
		public const string APIMVersionSetId = "AZURE_APIM_API_VERSION_SET_ID";
		public const string APIMVersionSetDisplayName = "AZURE_APIM_API_VERSION_SET_DISPLAY_NAME";
		/// <summary>
		/// Setting this to "Redis" under an http trigger reveals the four session keys that follow.
		/// </summary>
		public const string SessionStateProvider = "AZURE_FUNCTIONS_SESSION_STATE_PROVIDER";
		public const string SessionProviderAddress = "AZURE_FUNCTIONS_SESSION_PROVIDER_ADDRESS";
		public const string SessionProviderPassword = "AZURE_FUNCTIONS_SESSION_PROVIDER_PASSWORD";
		public const string SessionProviderInstanceName = "AZURE_FUNCTIONS_SESSION_PROVIDER_INSTANCE_NAME";
		public const string SessionTimeout = "AZURE_FUNCTIONS_SESSION_TIMEOUT";
		/// <summary>
		/// Shown for http only when integrated security is on.
		/// </summary>
		public const string FunctionsGAMConnectionKey = "AZURE_FUNCTIONS_GAM_CONNECTION_KEY";
		/// <summary>
		/// All thirteen CosmosDB keys, the lease ones included, share the "cosmosdb" trigger rule.
		/// </summary>
		public const string CosmosDBConnection = "AZURE_FUNCTIONS_COSMOSDB_CONNECTION";
		public const string CosmosDBConnAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_CONNECTION_APPSETTINGVALUE";
		public const string CosmosDBDatabase = "AZURE_FUNCTIONS_COSMOSDB_DATABASE";
		public const string CosmosDBDatabaseAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_DATABASE_APPSETTINGVALUE";
		public const string CosmosDBContainer = "AZURE_FUNCTIONS_COSMOSDB_CONTAINER";
		public const string CosmosDBContAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_CONTAINER_APPSETTINGVALUE";
		public const string CosmosDBLeaseConnection = "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONNECTION";
		public const string CosmosDBLeaseConnAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONNECTION_APPSETTINGVALUE";
		public const string CosmosDBLeaseDatase = "AZURE_FUNCTIONS_COSMOSDB_LEASE_DATABASE";
		public const string CosmosDBLeaseDBAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_LEASE_DATABASE_APPSETTINGVALUE";
		public const string CosmosDBLeaseContainer = "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER";
		public const string CosmosDBLeaseContAppSettingValue = "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER_APPSETTINGVALUE";
		public const string CosmosDBLeaseContainerPrefix = "AZURE_FUNCTIONS_COSMOSDB_LEASE_CONTAINER_PREFIX";
		/// <summary>
		/// Shown only for trigger type "eventgrid".
		/// </summary>
		public const string EventGridSchema = "AZURE_FUNCTIONS_EVENTGRID_SCHEMA";
	}
}
