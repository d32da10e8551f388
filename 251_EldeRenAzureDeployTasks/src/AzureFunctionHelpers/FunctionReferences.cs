/*
 * Central names for the deployment output: file names written into the deploy directory, Java
 * handler entry points, .NET template file names and the two Event Grid schema identifiers.
 */
namespace EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers
{
    static class FunctionReferences
    {
        /// <summary>
        /// MappingsFile is the file GxAzMappings.GenerateMappingFile writes, and
        /// FunctionConfigFileNET is where ServiceData writes the function metadata.
        /// </summary>
        internal const string MappingsFile = "gxazmappings.json";
        internal const string AzureGAMFlagFile = "azureflag.json";
        internal const string FunctionConfigFileNET = "functions.metadata";
        internal const string FunctionConfigFileJava = "function.json";
        /// <summary>
        /// ServiceData repeats this assembly name and the HTTP entry point below as literals
        /// instead of reading them from here, so a change to either must be made in both places.
        /// </summary>
        internal const string FunctionHandlerAssembly = "EldeRen.Deploy.AzureFunctions.Handlers.dll";
        internal const string FunctionScriptFileJava = "gx-azure-serverless.jar";

        internal const string HttpFunctionHandlerEntryPoint = "EldeRen.Deploy.AzureFunctions.HttpHandler.HttpTriggerHandler.Run";
        /// <summary>
        /// Fully qualified Java class names ending in a run method; the SingleMsg variants sit
        /// beside the batch handlers for Service Bus queues and topics.
        /// </summary>
        internal const string QueueFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureQueueHandler.run";
        internal const string ServiceBusQueueFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureServiceBusQueueHandler.run";
        internal const string ServiceBusQueueFunctionSingleMsgHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureServiceBusQueueSingleMsgHandler.run";
        internal const string ServiceBusTopicFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureServiceBusTopicHandler.run";
        internal const string ServiceBusTopicFunctionSingleMsgHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureServiceBusTopicSingleMsgHandler.run";
        internal const string BlobFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureBlobStorageHandler.run";
        internal const string CosmosDBFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureCosmosDBHandler.run";
        internal const string EventGridFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureEventGridHandler.run";
        internal const string EventGridCloudSchemaFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureEventGridCloudHandler.run";
        internal const string TimerFunctionHandlerEntryPointJava = "com.elderen.cloud.serverless.azure.handler.AzureTimerHandler.run";

        /// <summary>
        /// Template file names with the .st extension, one per non-HTTP trigger kind, with
        /// single-message variants for Service Bus.
        /// </summary>
        internal const string NetTemplateServiceBusQueue = "servicebusqueue.st";
        internal const string NetTemplateServiceBusQueueSingleMsg = "servicebusqueuesinglemessage.st";
        internal const string NetTemplateServiceBusTopic = "servicebustopic.st";
        internal const string NetTemplateServiceBusTopicSingleMsg = "servicebustopicsinglemessage.st";
        internal const string NetTemplateTimer = "timer.st";
        internal const string NetTemplateQueue = "queue.st";
        internal const string NetTemplateBlob = "blob.st";
        internal const string NetTemplateEventGridAzure = "eventgridazureschema.st";
        internal const string NetTemplateEventGridCloudEvent = "eventgridcloudevents.st";
        internal const string NetTemplateCosmosDB = "cosmosdb.st";

        /// <summary>
        /// These share their names with constants in AzFunctionsTriggerTypesConstants that hold
        /// different strings, so picking the wrong class yields a different value.
        /// </summary>
        public const string EventGridCloudEventSchema = "cloudevent";
        public const string EventGridAzureSchema = "eventgrid";
    }
}
