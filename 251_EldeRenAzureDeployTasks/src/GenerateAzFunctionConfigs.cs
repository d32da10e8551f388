/*
 * Writes the Azure Functions configuration for one generated function into DeployFullPath. Execute
 * first writes a one-entry mapping from the function name to the generated object's entry point;
 * http triggers skip this step. For the Java generator it then writes function.json, which holds a
 * handler entry point and one trigger binding built from the trigger-specific properties. The .NET
 * generators stop after the mapping. An unknown generator id, an unknown trigger type or a missing
 * connection setting throws, and Execute logs it as an MSBuild error. Names the caller leaves
 * empty fall back to %...% app-setting references, which are usually prefixed with FunctionName.
 */
using EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace EldeRen.AzureDeploy.Tasks
{
    public class GenerateAzFunctionConfigs : Task
	{
        #region Constants

        /// <summary>
        /// Prepended to ObjectName to form the generated procedure's name inside the qualified
        /// name.
        /// </summary>
        private const string PROCEDURE_PREFIX = "a";

		/// <summary>
		/// ScheduleTimeFormat value meaning Schedule holds the schedule expression itself.
		/// </summary>
		private const string SCHEDULE_TIME_FORMAT_VALUE = "timevalue";
		/// <summary>
		/// ScheduleTimeFormat value meaning ScheduleAppSettingName names an app setting that holds
		/// the schedule.
		/// </summary>
		private const string SCHEDULE_TIME_APPSETTING_VALUE = "appsettingvaluepair";
		//App setting default value
		private const string DEFAULT_BLOB_PATH_APPSETTING = "blob_path";
		private const string DEFAULT_QUEUE_NAME_APPSETTING = "queue_name";
		private const string DEFAULT_SERVICEBUSQUEUE_NAME_APPSETTING = "servicebus_queue_name";
		private const string DEFAULT_SERVICEBUSQUEUE_CONNECTION_APPSETTING = "servicebus_queue_connection";
		private const string DEFAULT_SERVICEBUSTOPIC_NAME_APPSETTING = "servicebus_topic_name";
		private const string DEFAULT_SERVICEBUSTOPIC_SUBSCNAME_APPSETTING = "servicebus_topic_subscriptionname";
		private const string DEFAULT_SERVICEBUSTOPIC_CONNECTION_APPSETTING = "servicebus_topic_connection";
		private const string DEFAULT_TIMER_SCHEDULE_APPSETTING = "timer_schedule";
		private const string DEFAULT_COSMOSDB_DATABASE_APPSETTING = "cosmosdb_database";
		private const string DEFAULT_COSMOSDB_CONTAINER_APPSETTING = "cosmosdb_container";
		private const string DEFAULT_COSMOSDB_LEASEDATABASE_APPSETTING = "cosmosdb_leasedatabase";
		private const string DEFAULT_COSMOSDB_LEASECONTAINER_APPSETTING = "cosmosdb_leasecontainer";
		private const string DEFAULT_COSMOSDB_LEASECONTAINERPREFIX_APPSETTING = "cosmosdb_leasecontainerprefix";
		#endregion

		#region Properties

		/// <summary>
		/// Written to the mapping and function.json, and used as the prefix of default app-setting
		/// references; for example, Orders gives %Orders_queue_name%.
		/// </summary>
		public string FunctionName { get; set; }

		public string ObjectName { get; set; }

		/// <summary>
		/// Overwritten by GenerateMappingConfigs with its prefixed, lowercased form.
		/// </summary>
		public string ObjectQualifiedName { get; set; }

		public string PackageName { get; set; }

		/// <summary>
		/// Matched exactly against http, blobstorage, queue, timer, servicebus, eventgrid and
		/// cosmosdb.
		/// </summary>
		public string TriggerType { get; set; }

		//Trigger Timer
		public string Schedule { get; set; }
		/// <summary>
		/// Compared with the two SCHEDULE_TIME constants; any other value selects the default
		/// schedule setting.
		/// </summary>
		public string ScheduleTimeFormat { get; set; }
		public string ScheduleAppSettingName { get; set; }


		//Queue Trigger
		public string QueueName { get; set; }
		/// <summary>
		/// Required for queue triggers; it has no default.
		/// </summary>
		public string QueueConnection { get; set; }

		//Blob Trigger
		public string BlobConnection { get; set; }
		public string BlobPath { get; set; }

		//Service Bus Trigger
		public string ServiceBusType { get; set; }
		public string ServiceBusQueueName { get; set; }
		public string ServiceBusTopicName { get; set; }
		public string ServiceBusSubscName { get; set; }
		public bool ServiceBusIsSessionEnabled { get; set; }
		public bool ServiceBusAutoComplete { get; set; }
		public string ServiceBusConnection { get; set; }

		//CosmosDB Trigger
		public string CosmosDBConnection { get; set; }
		public string CosmosDBDatabase { get; set; }
		public string CosmosDBContainer { get; set; }
		public string CosmosDBLeaseConnection { get; set; }
		public string CosmosDBLeaseDatabase { get; set; }
		public string CosmosDBLeaseContainer { get; set; }
		public string CosmosDBLeaseContainerPrefix { get; set; }

		//EventGrid Trigger
		public string EventGridSchema { get; set; }

		// Target Path
		public string DeployFullPath { get; set; }

		// Generator Id
		public string GeneratorId { get; set; }

		/// <summary>
		/// For Service Bus, selects batch handlers and cardinality MANY instead of single-message
		/// handlers and ONE.
		/// </summary>
		public bool IsBatch { get; set; }

		#endregion

		#region Public Members

		public override bool Execute()
		{
			try
			{
				if (GenerateMappingConfigs())
				{
					// Generator ids are compared exactly, including case.
					if (GeneratorId == ".NET" || GeneratorId == ".NET Core")
					{
						return true;
					}

					if (GeneratorId == "Java")
					{
						return GenerateFunctionMetadataJava();
					}

					throw new Exception("Generator Id is not valid.");
				}

				return false;
			}
			catch (Exception ex)
			{
				Log.LogError(ex.Message);
				return false;
			}
		}
		#endregion

		#region Private Members
		/// <summary>
		/// For non-http triggers, inserts the prefix before ObjectName in the qualified name and
		/// lowercases the result. For example, MyModule.ProcOrder with ObjectName ProcOrder gives
		/// mymodule.aprocorder, and for Java with PackageName com.acme it gives
		/// com.acme.mymodule.aprocorder. Replace changes every occurrence of ObjectName, not just
		/// the last segment.
		/// </summary>
		private bool GenerateMappingConfigs()
		{
			// http triggers need no mapping and count as success.
			if (TriggerType != "http")
			{
				if (!string.IsNullOrEmpty(ObjectName))
				{
					string prefix = PROCEDURE_PREFIX + ObjectName;
					ObjectQualifiedName = ObjectQualifiedName.Replace(ObjectName, prefix).ToLower();
					string gxEntryPoint = (GeneratorId == "Java" && !string.IsNullOrEmpty(PackageName)) ? PackageName + "." + ObjectQualifiedName : ObjectQualifiedName;
					try
					{
						GxAzMappings entryPointMapping = new GxAzMappings();
						entryPointMapping.FunctionName = FunctionName;
						entryPointMapping.GXEntrypoint = gxEntryPoint;
						GxAzMappings.GenerateMappingFile(new List<GxAzMappings>() { entryPointMapping }, DeployFullPath);

						return true;
					}
					catch (Exception)
					{
						throw;
					}
				}
				else
				{
					throw new Exception("Object Name is null.");
				}
			}
			return true;
		}

	
		/// <summary>
		/// Chooses a handler entry point from TriggerType. It then picks the binding key: Service
		/// Bus and Event Grid are refined by ServiceBusType and EventGridSchema, and the other
		/// triggers use TriggerType unchanged. An http trigger has no key in the table, so a Java
		/// http function throws here.
		/// </summary>
		private bool GenerateFunctionMetadataJava()
		{
			bool isValidTriggerType = false;

			string entryPoint = string.Empty;
			string triggerType = TriggerType;
			switch (TriggerType)
			{
				case "blobstorage":
					entryPoint = "com.elderen.cloud.serverless.azure.handler.AzureBlobStorageHandler.run";
					break;
				case "queue":
					entryPoint = "com.elderen.cloud.serverless.azure.handler.AzureQueueHandler.run";
					break;
				case "timer":
					entryPoint = "com.elderen.cloud.serverless.azure.handler.AzureTimerHandler.run";
					break;
				case "servicebus":
					// Four handlers cover queue or topic times batch or single message; for
					// example, a topic with IsBatch false uses
					// AzureServiceBusTopicSingleMsgHandler.
					entryPoint = ServiceBusType.Equals("queue") ? (IsBatch ? "com.elderen.cloud.serverless.azure.handler.AzureServiceBusQueueHandler.run":"com.elderen.cloud.serverless.azure.handler.AzureServiceBusQueueSingleMsgHandler.run") : (IsBatch ?"com.elderen.cloud.serverless.azure.handler.AzureServiceBusTopicHandler.run" : "com.elderen.cloud.serverless.azure.handler.AzureServiceBusTopicSingleMsgHandler.run");
					triggerType = ServiceBusType.Equals("queue") ? "servicebusqueue" : "servicebustopic";
					break;
				case "eventgrid":
					entryPoint = EventGridSchema == "cloudevent" ? "com.elderen.cloud.serverless.azure.handler.AzureEventGridCloudHandler.run" : "com.elderen.cloud.serverless.azure.handler.AzureEventGridHandler.run";
					triggerType = EventGridSchema == "cloudevent" ? "eventgridcloudeventschema" : "eventgridazureschema";
					break;
				case "cosmosdb":
					entryPoint = "com.elderen.cloud.serverless.azure.handler.AzureCosmosDBHandler.run";
					break;
			}
			Dictionary<string, BindingGenerator> bindingGenerators = new Dictionary<string, BindingGenerator>();
			bindingGenerators.Add("queue", new BindingGenerator(GenerateQueueConfig));
			bindingGenerators.Add("servicebusqueue", new BindingGenerator(GenerateServiceBusQueueConfig));
			bindingGenerators.Add("servicebustopic", new BindingGenerator(GenerateServiceBusTopicConfig));
			bindingGenerators.Add("timer", new BindingGenerator(GenerateTimerConfig));
			bindingGenerators.Add("eventgridazureschema", new BindingGenerator(GenerateEventGridAzureSchemaConfig));
			bindingGenerators.Add("eventgridcloudeventschema", new BindingGenerator(GenerateEventGridCloudEventSchemaConfig));
			bindingGenerators.Add("cosmosdb", new BindingGenerator(GenerateCosmosDBConfig));
			bindingGenerators.Add("blobstorage", new BindingGenerator(GenerateBlobConfig));

			FunctionConfig functionConfigurations = new FunctionConfig();
			functionConfigurations.Name = FunctionName;
			// Every Java function points at the same jar, one folder above its function.json.
			functionConfigurations.ScriptFile = "../gx-azure-serverless.jar";
			functionConfigurations.EntryPoint = entryPoint;

			BindingGenerator bindingGenerator;
			// Every generator in the table either returns a binding or throws, so a known key
			// always reaches the file write.
			if (bindingGenerators.TryGetValue(triggerType, out bindingGenerator))
			{
				FunctionConfig.Binding binding = bindingGenerator();

				if (binding != null)
				{
					functionConfigurations.Bindings = new List<FunctionConfig.Binding>() { binding };
					isValidTriggerType = true;
				}
			}

			if (isValidTriggerType)
			{
				return CreateJavaFunctionConfigFile(functionConfigurations);
			}

			throw new Exception(string.Format("There was an error generating {0}. Trigger Type is not valid.", "function.json"));
		}

		/// <summary>
		/// QueueName is used if set; otherwise the name is an app-setting reference such as
		/// %Orders_queue_name%, or %queue_name% when there is no FunctionName. The connection is
		/// required.
		/// </summary>
		private FunctionConfig.Binding GenerateQueueConfig()
		{
			FunctionConfig.QueueBinding binding = new FunctionConfig.QueueBinding("queueTrigger", "in", "message", "String");
			binding.QueueName = (!string.IsNullOrEmpty(QueueName)) ? QueueName : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_queue_name%" : "%queue_name%");
			if (!string.IsNullOrEmpty(QueueConnection))
			{
				binding.Connection = QueueConnection;
			}
			else
			{
				throw new Exception("Queue connection setting cannot be empty.");
			}

			return binding;

		}

		/// <summary>
		/// Same fallback as the queue: BlobPath, then %&lt;FunctionName&gt;_blob_path%, then
		/// %blob_path%; BlobConnection is required.
		/// </summary>
		private FunctionConfig.Binding GenerateBlobConfig()
		{
			FunctionConfig.BlobBinding binding = new FunctionConfig.BlobBinding("blobTrigger", "in", "content", "binary");
			binding.BlobPath = (!string.IsNullOrEmpty(BlobPath)) ? BlobPath : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_blob_path%" : "%blob_path%");
			if (!string.IsNullOrEmpty(BlobConnection))
			{
				binding.Connection = BlobConnection;
			}
			else
			{
				throw new Exception("Blob connection setting cannot be empty.");
			}

			return binding;
		}

		private FunctionConfig.Binding GenerateServiceBusQueueConfig()
		{
			FunctionConfig.ServiceBusQueueBinding binding = new FunctionConfig.ServiceBusQueueBinding("serviceBusTrigger", "in", "messages", "String");
			// The queue name comes from QueueName, the same property the storage-queue trigger
			// uses, and falls back to %<FunctionName>_servicebus_queue_name%.
			binding.QueueName = (!string.IsNullOrEmpty(QueueName)) ? QueueName : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_servicebus_queue_name%" : "%servicebus_queue_name%");

			if (!string.IsNullOrEmpty(ServiceBusConnection))
			{
				binding.Connection = ServiceBusConnection;
			}
			else
			{
				throw new Exception("Service Bus Queue connection setting cannot be empty.");
			}

			binding.IsSessionsEnabled = ServiceBusIsSessionEnabled;
			binding.AutoComplete = ServiceBusAutoComplete;

            // MANY delivers a batch of messages per call, matching the batch handler chosen by
            // IsBatch.
            if (IsBatch)
            {
				binding.Cardinality = "MANY";
            }
            else
            {
				binding.Cardinality = "ONE";
			}

			return binding;
		}

		private FunctionConfig.Binding GenerateServiceBusTopicConfig()
		{
			FunctionConfig.ServiceBusTopicBinding binding = new FunctionConfig.ServiceBusTopicBinding("serviceBusTrigger", "in", "messages", "String");
			// Topic and subscription names fall back independently to their own
			// %<FunctionName>_...% settings.
			binding.TopicName = (!string.IsNullOrEmpty(ServiceBusTopicName)) ? ServiceBusTopicName : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_servicebus_topic_name%" : "%servicebus_topic_name%");
			binding.SubscriptionName = (!string.IsNullOrEmpty(ServiceBusSubscName)) ? ServiceBusSubscName : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_servicebus_topic_subscriptionname%" : "%servicebus_topic_subscriptionname%");

			if (!string.IsNullOrEmpty(ServiceBusConnection))
			{
				binding.Connection = ServiceBusConnection;
			}
			else
			{
				throw new Exception("Service Bus Topic connection setting cannot be empty.");
			}

			binding.IsSessionsEnabled = ServiceBusIsSessionEnabled;
			binding.AutoComplete = ServiceBusAutoComplete;

			if (IsBatch)
			{
				binding.Cardinality = "MANY";
			}
			else
			{
				binding.Cardinality = "ONE";
			}

			return binding;
		}

		private FunctionConfig.Binding GenerateCosmosDBConfig()
		{
			// User-supplied database, container and lease names are treated as app-setting names
			// and wrapped in %...%; for example, CosmosDBDatabase OrdersDb gives %OrdersDb%. This
			// differs from the other bindings, which use the given values as they are.
			FunctionConfig.CosmosDBBinding binding = new FunctionConfig.CosmosDBBinding("cosmosDBTrigger", "in", "itemIn");

			binding.DatabaseName = (!string.IsNullOrEmpty(CosmosDBDatabase)) ? "%" + CosmosDBDatabase + "%" : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_cosmosdb_database%" : "%cosmosdb_database%");
			binding.ContainerName = (!string.IsNullOrEmpty(CosmosDBContainer)) ? "%" + CosmosDBContainer + "%" : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_cosmosdb_container%" : "%cosmosdb_container%");

			if (!string.IsNullOrEmpty(CosmosDBConnection))
			{
				binding.ConnectionStringSetting = CosmosDBConnection;
			}
			else
			{
				throw new Exception("Cosmos DB connection setting cannot be empty.");
			}

			binding.LeaseDatabaseName = (!string.IsNullOrEmpty(CosmosDBLeaseDatabase)) ? "%" + CosmosDBLeaseDatabase + "%" : ((!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_cosmosdb_leasedatabase%" : "%cosmosdb_leasedatabase%");
			binding.LeaseContainerName = (!string.IsNullOrEmpty(CosmosDBLeaseContainer)) ? "%" + CosmosDBLeaseContainer + "%" : (!string.IsNullOrEmpty(FunctionName) ? "%" + FunctionName + "_cosmosdb_leasecontainer%" : "%cosmosdb_leasecontainer%");

			// The lease connection is required separately from the data connection.
			if (!string.IsNullOrEmpty(CosmosDBLeaseConnection))
			{
				binding.LeaseConnectionStringSetting = CosmosDBLeaseConnection;
			}
			else
			{
				throw new Exception("Cosmos DB lease connection setting cannot be empty.");
			}

			// The prefix is set only when given; otherwise the property is left unset.
			if (!string.IsNullOrEmpty(CosmosDBLeaseContainerPrefix))
			{
				binding.LeaseContainerPrefix = CosmosDBLeaseContainerPrefix;
			}

			return binding;
		}

		private FunctionConfig.Binding GenerateEventGridAzureSchemaConfig()
		{
			FunctionConfig.Binding binding = new FunctionConfig.EventGridBinding("eventgridTrigger", "in", "eventgridEvent");

			return binding;
		}

		private FunctionConfig.Binding GenerateEventGridCloudEventSchemaConfig()
		{
			// The only difference from the Azure-schema binding is the String data type.
			FunctionConfig.Binding binding = new FunctionConfig.EventGridBinding("eventgridTrigger", "in", "eventgridEvent");
			((FunctionConfig.EventGridBinding)binding).DataType = "String";

			return binding;
		}
		/// <summary>
		/// timevalue uses Schedule literally, and appsettingvaluepair uses
		/// %ScheduleAppSettingName%. In every other case, including a matching format with an empty
		/// value, the schedule is %&lt;FunctionName&gt;_timer_schedule%, or %timer_schedule% when
		/// there is no FunctionName.
		/// </summary>
		private FunctionConfig.Binding GenerateTimerConfig()
		{
			FunctionConfig.TimerBinding binding = new FunctionConfig.TimerBinding("timerTrigger", "in", "TimerInfo", "String");

			if (ScheduleTimeFormat == SCHEDULE_TIME_FORMAT_VALUE & !string.IsNullOrEmpty(Schedule))
			{
				binding.Schedule = Schedule;
			}
			else if (ScheduleTimeFormat == SCHEDULE_TIME_APPSETTING_VALUE & !string.IsNullOrEmpty(ScheduleAppSettingName))
			{
				binding.Schedule = "%" + ScheduleAppSettingName + "%";
			}
			else
			{
				binding.Schedule = (!string.IsNullOrEmpty(FunctionName)) ? "%" + FunctionName + "_timer_schedule%" : "%timer_schedule%";
			}

			return binding;
		}

		private bool CreateJavaFunctionConfigFile(FunctionConfig functionConfig)
		{
			try
			{
				// Null properties are left out, so each binding writes only the fields it set; any
				// existing function.json is overwritten.
				File.WriteAllText(Path.Combine(DeployFullPath, "function.json"), JsonConvert.SerializeObject(functionConfig, new JsonSerializerSettings
				{
					NullValueHandling = NullValueHandling.Ignore
				}));

				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}

        #endregion
        #region Delegates
		/// <summary>
		/// Parameterless factory, so each binding builder can sit in the lookup table and read the
		/// task's properties when it is called.
		/// </summary>
		private delegate FunctionConfig.Binding BindingGenerator();
		#endregion
	}
}
