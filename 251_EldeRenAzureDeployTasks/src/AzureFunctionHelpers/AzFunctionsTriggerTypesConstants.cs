/*
 * String identifiers for function trigger kinds, all lower-case with no separators; Service Bus
 * and Event Grid also have subtype entries that name a queue or topic, or an event schema.
 */
namespace EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers
{
    static class AzFunctionsTriggerTypesConstants
    {
        public const string Timer = "timer";
        public const string BlobStorage = "blobstorage";
        public const string Queue = "queue";
        public const string ServiceBus = "servicebus";
        public const string CosmosDB = "cosmosdb";
        public const string Http = "http";
        public const string EventGrid = "eventgrid";
        public const string ServiceBusTypeQueue = "servicebusqueue";
        public const string ServiceBusTypeTopic = "servicebustopic";
        /// <summary>
        /// These Event Grid schema strings differ from the "eventgrid" and "cloudevent" values in
        /// FunctionReferences, so the two sets are not interchangeable.
        /// </summary>
        public const string EventGridAzureSchema = "eventgridazureschema";
        public const string EventGridCloudEventSchema = "eventgridcloudeventschema";

    }
}
