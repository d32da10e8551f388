/*
 * Models the JSON configuration of one function: a name, a script file, an entry point and a list
 * of bindings. Each binding kind is a subclass of Binding that adds its own JsonProperty-mapped
 * settings to the shared type, direction and name. Serializing a FunctionConfig with
 * Newtonsoft.Json therefore yields exactly the keys given in the attributes. Values fixed at
 * construction (type, direction, name and most DataType values) are get-only, and the remaining
 * settings are assigned through setters afterwards.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers
{
    // With this configuration we generate all the necessary json files located in each function directory
    public class FunctionConfig
    {
        // Can have a lot of bindings | triggers + outputs
        // https://learn.microsoft.com/en-us/azure/azure-functions/functions-bindings-cosmosdb-v2-trigger?tabs=in-process%2Cnodejs-v3%2Cextensionv3&pivots=programming-language-csharp

        public class Binding
        {
            /// <summary>
            /// The first argument is stored as Type and written under "type"; nothing is validated,
            /// so null or any string passes through.
            /// </summary>
            public Binding(string trigger, string direction, string name)
            {
                Type = trigger;
                Direction = direction;
                Name = name;
            }

            /// <summary>
            /// Newtonsoft.Json writes get-only properties, so these three always appear in the
            /// output; under default settings a null value is written as null rather than omitted.
            /// </summary>
            [JsonProperty(PropertyName = "type")]
            public string Type { get; }

            [JsonProperty(PropertyName = "direction")]
            public string Direction { get; } // in | out

            [JsonProperty(PropertyName = "name")]
            public string Name { get; }
        }


        /// <summary>
        /// Service Bus queue settings; the two bool flags serialize as false when never set, and
        /// the string settings as null.
        /// </summary>
        public class ServiceBusQueueBinding : Binding
        {
            public ServiceBusQueueBinding(string trigger, string direction, string name, string dataType) :
                base(trigger, direction, name)
            {
                DataType = dataType;
            }

            [JsonProperty(PropertyName = "queueName")]
            public string QueueName { get; set; }

            [JsonProperty(PropertyName = "connection")]
            public string Connection { get; set; }

            [JsonProperty(PropertyName = "cardinality")]
            public string Cardinality { get; set; }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; }

            [JsonProperty(PropertyName = "isSessionsEnabled")]
            public bool IsSessionsEnabled { get; set; }

            [JsonProperty(PropertyName = "autoComplete")]
            public bool AutoComplete { get; set; }
        }

        /// <summary>
        /// Same shape as ServiceBusQueueBinding except that a topic and subscription pair replaces
        /// queueName; the two classes share nothing beyond Binding, so a field added to one must be
        /// added to the other by hand.
        /// </summary>
        public class ServiceBusTopicBinding : Binding
        {
            public ServiceBusTopicBinding(string trigger, string direction, string name, string dataType) :
                base(trigger, direction, name)
            {
                DataType = dataType;
            }

            [JsonProperty(PropertyName = "topicName")]
            public string TopicName { get; set; }

            [JsonProperty(PropertyName = "subscriptionName")]
            public string SubscriptionName { get; set; }

            [JsonProperty(PropertyName = "connection")]
            public string Connection { get; set; }

            [JsonProperty(PropertyName = "cardinality")]
            public string Cardinality { get; set; }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; }

            [JsonProperty(PropertyName = "isSessionsEnabled")]
            public bool IsSessionsEnabled { get; set; }

            [JsonProperty(PropertyName = "autoComplete")]
            public bool AutoComplete { get; set; }
        }

        /// <summary>
        /// Schedule is assigned after construction and stays null until then; only DataType comes
        /// from the constructor.
        /// </summary>
        public class TimerBinding : Binding
        {
            public TimerBinding(string trigger, string direction, string name, string dataType) :
                base(trigger, direction, name)
            {
                DataType = dataType;
            }

            [JsonProperty(PropertyName = "schedule")]
            public string Schedule { get; set; }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; }

        }

        /// <summary>
        /// BlobPath is written under the key "path", not under its property name.
        /// </summary>
        public class BlobBinding : Binding
        {
            public BlobBinding(string trigger, string direction, string name, string dataType) :
                base(trigger, direction, name)
            {
                DataType = dataType;
            }

            [JsonProperty(PropertyName = "path")]
            public string BlobPath { get; set; }

            [JsonProperty(PropertyName = "connection")]
            public string Connection { get; set; }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; }

        }

        /// <summary>
        /// Unlike the other subclasses, DataType here is not a constructor argument and has a
        /// setter, so it stays null unless assigned.
        /// </summary>
        public class EventGridBinding : Binding
        {
            public EventGridBinding(string trigger, string direction, string name) :
                base(trigger, direction, name)
            {
            }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; set; }

        }

        public class QueueBinding : Binding
        {
            public QueueBinding(string trigger, string direction, string name, string dataType) :
                base(trigger, direction, name)
            {
                DataType= dataType;
            }

            [JsonProperty(PropertyName = "queueName")]
            public string QueueName { get; set; }

            [JsonProperty(PropertyName = "connection")]
            public string Connection { get; set; }

            [JsonProperty(PropertyName = "dataType")]
            public string DataType { get; }

        }

        /// <summary>
        /// Has no data type; the lease properties repeat the database, container and connection
        /// trio for a separate lease location, and keys are emitted exactly as written, including
        /// the capitalized ConnectionStringSetting.
        /// </summary>
        public class CosmosDBBinding : Binding
        {

            public CosmosDBBinding(string trigger, string direction, string name) :
                base(trigger, direction, name)
            {
            }

            [JsonProperty(PropertyName = "databaseName")]
            public string DatabaseName { get; set; }

            [JsonProperty(PropertyName = "containerName")]
            public string ContainerName { get; set; }

            [JsonProperty(PropertyName = "ConnectionStringSetting")]
            public string ConnectionStringSetting { get; set; }

            [JsonProperty(PropertyName = "leaseDatabaseName")]
            public string LeaseDatabaseName { get; set; }

            [JsonProperty(PropertyName = "leaseContainerName")]
            public string LeaseContainerName { get; set; }

            [JsonProperty(PropertyName = "leaseConnectionStringSetting")]
            public string LeaseConnectionStringSetting { get; set; }

            [JsonProperty(PropertyName = "leaseContainerPrefix")]
            public string LeaseContainerPrefix { get; set; }

        }

        /// <summary>
        /// Direction strings for Binding.Direction; as const members they are not serialized, so
        /// they never appear in the JSON.
        /// </summary>
        public const string directionIn = "in";
        public const string directionOut = "out";

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "scriptFile")]
        public string ScriptFile { get; set; }
        /// <summary>
        /// Bindings below is declared as List&lt;Binding&gt;, yet Newtonsoft.Json serializes each
        /// element by its runtime type, so subclass fields are written too.
        /// </summary>
        [JsonProperty(PropertyName = "entryPoint")]
        public string EntryPoint { get; set; }

        /// <summary>
        /// Gets or sets the bindings.
        /// This can contains Input/output data bindings.
        /// </summary>
        /// <value>The bindings.</value>
        [JsonProperty(PropertyName = "bindings")]
        public List<Binding> Bindings { get; set; }
    }
}
