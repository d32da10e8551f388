/*
 * Reads the structure of an Azure Cosmos DB database and turns it into inspector transactions,
 * attributes and indexes. Initialize parses the connection settings and opens a CosmosClient, and
 * Inspect then reads either one named container or every container in the database. For each
 * container, GetAttributesFromContainerAsync pages through its items and infers an AttributeInfo
 * for each top-level JSON property through GetAttributeDefinition. SetupContainerInfo combines
 * these with indexes derived from the indexing policy, and BuildDataModel maps every ContainerInfo
 * to an InspectorTransaction inside a ServiceInspectorInfo. Initialize must run before Inspect,
 * and Inspect disposes the client on each return path.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Objects;
using DynTRNInspector;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Microsoft.Azure.Cosmos;
using Newtonsoft.Json.Linq;

namespace CosmosDBInspector
{
    /// <summary>
    /// Keeps the client, database and container handles created by Initialize as state shared by
    /// Inspect and its helpers.
    /// </summary>
    public class CosmosDBInspector : DynTRNInspectorBase
    {
        /// <summary>
        /// Knowledge base model passed to Initialize; BuildDataModel creates every transaction and
        /// attribute against it.
        /// </summary>
        private KBModel m_Model;
        private CosmosClient cosmosClient = null;
        private Database cosmosDatabase = null;
        private Container cosmosContainer = null;
        /// <summary>
        /// Page size for the item query; ImportItems in additionalInfo overrides the default of 15,
        /// and a non-integer value makes Initialize throw.
        /// </summary>
        private int importItems = 15;
        /// <summary>
        /// Holds serviceUri from Initialize, which is passed unchanged to the CosmosClient
        /// constructor as its connection string.
        /// </summary>
        public string cosmosConnectionString { get; set; }
        /// <summary>
        /// Used both as the item query in GetAttributesFromContainerAsync and as the container
        /// query in GetContainersAsync.
        /// </summary>
        private const string GENERICQUERY = "select * from c";
        /// <summary>
        /// Top-level JSON properties whose names start with this prefix are skipped when attributes
        /// are collected, which drops Cosmos DB system properties.
        /// </summary>
        private const string underscore = "_";

        /// <summary>
        /// Inferred shape of one JSON property: GetAttributeDefinition fills it and BuildDataModel
        /// copies it onto an InspectorAttribute, where the key flags make the transaction attribute
        /// a non-nullable key.
        /// </summary>
        class AttributeInfo
        {
            public bool IsPartitionKey;
            public bool IsUniqueKey;
            public eDBType DbType;     // The type of the attribute
            public int Length;         // The length of the attribute
            public int Decimals;       // The number of decimal places of the attribute
            public bool Signed;        // Whether the attribute is signed or not
        }

        /// <summary>
        /// Everything gathered for one container, built by SetupContainerInfo and read by
        /// BuildDataModel, which may still append warnings through AddWarning.
        /// </summary>
        class ContainerInfo
        {
            /// <summary>
            /// Raw partition key path such as "/tenant"; IsPK strips the slashes before comparing
            /// it with id.
            /// </summary>
            public string PartitionKey;     
            internal string Name;
            internal string ContainerDescription;
            internal void AddWarning(InspectorWarning inspectorWarning)
            {
                WarningsAndErrors.Add(inspectorWarning);
            }

            internal void AddError(InspectorError inspectorError)
            {
                WarningsAndErrors.Add(inspectorError);
            }

            public IList<string> SecondaryAttributesNames = new List<string>();
            public IDictionary<string, AttributeInfo> AttributesInformation = new Dictionary<string, AttributeInfo>();
            public List<IndexInfo> SecondaryIndices = new List<IndexInfo>();
            /// <summary>
            /// Messages collected while sampling items; BuildDataModel attaches this list to the
            /// container's transaction.
            /// </summary>
            public IList<IInspectorMessage> WarningsAndErrors = new List<IInspectorMessage>();
        }

        /// <summary>
        /// One secondary index of a container, named like "I&lt;container&gt;Idx&lt;n&gt;", mapping
        /// each attribute name to its sort order.
        /// </summary>
        class IndexInfo
        {
            public IndexInfo(ContainerInfo info, string name)
            {
                ContainerInfo = info;
                Name = name;
            }
            internal ContainerInfo ContainerInfo;
            internal string Name { get; set; }
            public IDictionary<string, IndexOrder> IndexAttributesInformation = new Dictionary<string, IndexOrder>();
        }

        /// <summary>
        /// Parses additionalInfo as semicolon-separated key=value pairs with trimmed,
        /// case-insensitive keys; for example "ApplicationRegion=West Europe; Database=shop;
        /// ImportItems=20" gives a region, a database and a page size of 20, while segments that do
        /// not split into exactly two parts at '=' are ignored. Container is optional, and without
        /// it Inspect reads every container of the database.
        /// </summary>
        public override void Initialize(KBModel kbModel, string serviceUri, string user, string password, string additionalInfo, ImportConfig config)
        {
            base.Initialize(config);
            m_Model = kbModel;
            cosmosConnectionString = serviceUri;
            string database = string.Empty;
            string container = string.Empty;
            string appRegionStr = string.Empty;
            string[] values = additionalInfo.Split(';');

            // Get the parameters included on the additionalInfo string
            foreach (string s in values)
            {
                string[] keyvalue = s.Split('=');
                if (keyvalue.Length == 2)
                {
                    switch (keyvalue[0].Trim().ToLower())
                    {
                        case "applicationregion":
                            appRegionStr = keyvalue[1].Trim();
                            break;
                        case "database":
                            database = keyvalue[1].Trim();
                            break;
                        case "container":
                            container = keyvalue[1].Trim();
                            break;
                        case "importitems":
                            if (!Int32.TryParse(keyvalue[1].Trim(), out importItems))
                                throw new ArgumentException(Resources.Messages.FormatInvalidParameter(keyvalue[0] + " = " + keyvalue[1]));
                            break;
                    }
                }
            }

            // Both the region and the database name are required; either one missing raises an
            // ArgumentException before any client is created.
            if (string.IsNullOrEmpty(appRegionStr))
                throw new ArgumentException(Resources.Messages.MissingAppRegion);

            if (string.IsNullOrEmpty(database))
                throw new ArgumentException(Resources.Messages.MissingCosmosDBName);

            try
            {
                if (!string.IsNullOrEmpty(appRegionStr))
                {
                    // The region from additionalInfo goes into the client options as
                    // ApplicationRegion.
                    cosmosClient = new CosmosClient(cosmosConnectionString, new CosmosClientOptions() { ApplicationRegion = appRegionStr });
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            if (!string.IsNullOrEmpty(database))
                cosmosDatabase = cosmosClient.GetDatabase(database);

            if (cosmosDatabase != null && !string.IsNullOrEmpty(container))
            {
                cosmosContainer = cosmosClient.GetContainer(cosmosDatabase.Id, container);
            }          
        }

        /// <summary>
        /// Returns a success flag, the built model and a message text; the message stays empty on
        /// the success path, and the model is null whenever the flag is false.
        /// </summary>
        public override async Task<(bool, ServiceInspectorInfo, string)> Inspect()
        {
            string result = string.Empty;
            ServiceInspectorInfo serviceInspectorInfo;
            IList<string> secondaryAttributesNames = new List<string>();
            IList<IInspectorMessage> inspectorMessages = new List<IInspectorMessage>();

            List<ContainerInfo> containerInfoList = new List<ContainerInfo>();
            
            ContainerResponse containerResponse = null;

            if (cosmosDatabase != null)
            {
                // Check if a specific container was provided, in that case only import this container
                if (cosmosContainer == null)
                    containerInfoList = await GetContainersAsync();
                else
                {
                    // ReadContainerAsync supplies the partition key path, unique key policy and
                    // indexing policy that attribute and index inference need.
                    containerResponse = await cosmosContainer.ReadContainerAsync();
                    if (containerResponse != null)
                    {
                        var containerProperties = containerResponse.Resource;
                        var (attributesInformation, secondaryAttributesNames_, inspectorMessages_) = await GetAttributesFromContainerAsync(containerProperties, cosmosContainer);
                        // A named container with no usable properties is an error here, whereas
                        // GetContainersAsync skips empty containers without a message when the
                        // whole database is read.
                        if (attributesInformation != null && attributesInformation.Count == 0)
                        {
                            result = Resources.Messages.ErrorCosmosContainerEmpty;
                            cosmosClient.Dispose();
                            return (false, null, result);
                        }
                        ContainerInfo containerInfo = SetupContainerInfo(containerProperties, attributesInformation, secondaryAttributesNames_, inspectorMessages_);
                        containerInfoList.Add(containerInfo);
                    }
                    else
                    {
                        // With a null response the condition below fails, so the call ends with
                        // false and this message.
                        result = Resources.Messages.CosmosContainerReadFailure;
                        containerResponse = null;
                    }
                }
            }
            else
                result = Resources.Messages.ErrorCosmosDBNull;

            // Reached with a database whenever all containers were read, or when the named
            // container's response was non-null; the client is disposed on this and every other
            // return, so a new Initialize is needed before another Inspect.
            if (cosmosDatabase != null && (cosmosContainer == null || containerResponse != null))
            {
                bool success = BuildDataModel(containerInfoList, out serviceInspectorInfo);
                cosmosClient.Dispose();
                return (success, serviceInspectorInfo, result);
            }

            cosmosClient.Dispose();
            return (false, null, result);
        }

        /// <summary>
        /// Pages through the container's items and reads each item's top-level properties as JSON;
        /// the first occurrence of a property name fixes its AttributeInfo, so later items with a
        /// different value kind for that name do not change it. Properties whose value is JSON null
        /// or an empty string are skipped, so a property seen only with such values yields no
        /// attribute.
        /// </summary>
        private async Task<(IDictionary<string, AttributeInfo>, IList<string>, IList<IInspectorMessage>)> GetAttributesFromContainerAsync(ContainerProperties containerProperties, Container container)
        {
            IList<string> secondaryAttributesNames = new List<string>();
            IDictionary<string, AttributeInfo> attsInfo = new Dictionary<string, AttributeInfo>();
            var queryRequestOptions = new QueryRequestOptions
            {
                MaxItemCount = importItems
            };
            FeedIterator<Object> queryResultSetIterator = container.GetItemQueryIterator<Object>(GENERICQUERY, requestOptions: queryRequestOptions);
            IList<IInspectorMessage> inspectorMessages = new List<IInspectorMessage>();
            bool isUniqueKey = false;

            // HasMoreResults keeps the loop going until the query is exhausted, so importItems
            // limits the size of each page rather than the total number of items read.
            while (queryResultSetIterator.HasMoreResults)
            {
                try
                {
                    var currentResultSet = await queryResultSetIterator.ReadNextAsync();

                    // Pages that come back empty or with a status other than OK contribute
                    // nothing.
                    if (currentResultSet.Count > 0 && currentResultSet.StatusCode == HttpStatusCode.OK)
                    {
                        int i = 0;
                        do
                        {
                            //https://stackoverflow.com/questions/30952182/how-to-get-all-names-of-json-objects
                            using (JsonDocument jDoc = JsonDocument.Parse(((JToken)currentResultSet.Resource.ToArray()[i]).Root.ToString()))
                            {
                                // Each item arrives as a Newtonsoft token; its root is serialized
                                // back to text and reparsed with System.Text.Json so that
                                // JsonElement value kinds drive the type inference.
                                JsonElement root = jDoc.RootElement;
                                foreach (JsonProperty jsonProp in root.EnumerateObject())
                                {
                                    if (!jsonProp.Name.StartsWith(underscore)) //Ignore system generated attributes such as "_rid"
                                    {
                                        if (!string.IsNullOrEmpty(jsonProp.Value.ToString()))
                                        {
                                            AttributeInfo attInfo = GetAttributeDefinition(containerProperties, jsonProp.Name, jsonProp.Value, out isUniqueKey, out var inspectorWarning, out var inspectorError);
                                            if (!attsInfo.ContainsKey(jsonProp.Name))
                                                attsInfo.Add(jsonProp.Name, attInfo);
                                            // Names not flagged as id, partition key or unique key
                                            // are listed as secondary attributes; the check runs
                                            // per occurrence, using the flag computed for the
                                            // current item.
                                            if (!isUniqueKey && !secondaryAttributesNames.Contains(jsonProp.Name))
                                                secondaryAttributesNames.Add(jsonProp.Name);
                                            // GetAttributeDefinition always returns both message
                                            // objects, with empty Info when there is nothing to
                                            // report, so only non-empty ones are kept.
                                            if (!string.IsNullOrEmpty(((IInspectorMessage)inspectorWarning).Info))
                                                inspectorMessages.Add(inspectorWarning);
                                            if (!string.IsNullOrEmpty(((IInspectorMessage)inspectorError).Info))
                                                inspectorMessages.Add(inspectorError);
                                        }
                                    }
                                }
                                jDoc.Dispose();
                            }
                            i++;
                        }
                        while (i < currentResultSet.Count);
                    }
                }
                catch (CosmosException cosmosException)
                {
                    throw cosmosException;
                }
            }

            // Rebuilds the dictionary so that id comes first and the partition key property
            // second, followed by the remaining names; for a partition key path of "/tenant" the
            // order becomes id, tenant, then the rest. When the path is "/id", id is not added
            // twice.
            IDictionary<string, AttributeInfo> orderedAttsInfo = new Dictionary<string, AttributeInfo>();
            AttributeInfo attIdInfo, attPKInfo;
            if (attsInfo.TryGetValue("id", out attIdInfo))
                orderedAttsInfo.Add("id", attIdInfo);
            // Removing every slash turns "/tenant" into "tenant"; a nested path such as "/a/b"
            // becomes "ab", which matches no top-level property.
            string nPKKey = containerProperties.PartitionKeyPath.Replace("/", "");
            if (!nPKKey.Equals("id"))
            {
                if (attsInfo.TryGetValue(nPKKey, out attPKInfo))
                    orderedAttsInfo.Add(nPKKey, attPKInfo);
            }

            foreach (string attName in attsInfo.Keys)
            {
                if (!attName.Equals("id") && !attName.Equals(nPKKey))
                    orderedAttsInfo.Add(attName, attsInfo[attName]);
            }

            return (orderedAttsInfo, secondaryAttributesNames, inspectorMessages);
        }

        /// <summary>
        /// Derives single-attribute ascending indexes from the included paths of the indexing
        /// policy, leaving out excluded attribute names, then adds one index per composite index;
        /// index names carry a counter that grows as indexes are created.
        /// </summary>
        private List<IndexInfo> GetContainerSecondaryIndexes(ContainerInfo containerInfo, ContainerProperties containerProperties)
        {
            List<IndexInfo> indices = new List<IndexInfo>();
            int numIndex = 0;
            string indexAttName;

            bool allIncluded = false;

            var excludedIndexPaths = containerProperties.IndexingPolicy.ExcludedPaths;
            var includedIndexPaths = containerProperties.IndexingPolicy.IncludedPaths;
            Collection<string> excludedPathsNames = new Collection<string>();

            // Only paths with exactly one segment between the leading slash and the last part
            // count: "/price/?" splits into "", "price" and "?", giving price, while
            // "/address/city/?" has four parts and is ignored. Quotes around a name are removed.
            foreach (var path in excludedIndexPaths)
            {
                if (path.Path.Equals("/*"))
                {
                    allIncluded = true;
                    break;
                }

                var excPath = path.Path.Split('/');
                if (excPath != null)
                {
                    if(excPath.Length == 3)
                    {
                        string nIndexatt = excPath[1].Replace("\"", "");
                        if (!string.IsNullOrEmpty(nIndexatt))
                            excludedPathsNames.Add(nIndexatt);
                    }                    
                }
            }

            foreach (var path in includedIndexPaths)
            {
                // A specific included path such as "/price/?" yields one ascending index on price
                // unless price is excluded; for container Orders, two such paths produce
                // IOrdersIdx1 and IOrdersIdx2.
                if (!path.Path.Equals("/*"))
                {
                    var includedPath = path.Path.Split('/');
                    if(includedPath != null)
                    {
                        if(includedPath.Length == 3)
                        {
                            indexAttName = includedPath[1].Replace("\"", "");
                            if (!string.IsNullOrEmpty(indexAttName))
                            {
                                if (!allIncluded && excludedPathsNames.Contains(indexAttName))
                                    continue;
                                numIndex++;
                                string indexName = "I" + containerInfo.Name + "Idx" + numIndex.ToString();
                                IndexInfo indexInfo = new IndexInfo(containerInfo, indexName);
                                indexInfo.IndexAttributesInformation.Add(indexAttName, IndexOrder.ASC);
                                indices.Add(indexInfo);
                            }
                        }
                    }                   
                }
                else
                {
                    foreach (KeyValuePair<string, AttributeInfo> kvp in containerInfo.AttributesInformation)
                    {
                        if (!allIncluded && excludedPathsNames.Contains(kvp.Key))
                            continue;
                        else
                        {
                            if (!kvp.Value.DbType.Equals(System.Data.DbType.Binary)
                              && !kvp.Value.DbType.Equals(System.Data.DbType.Boolean)
                              && !kvp.Value.DbType.Equals(System.Data.DbType.Byte)
                              && !kvp.Value.DbType.Equals(System.Data.DbType.Object)
                              && !kvp.Value.DbType.Equals(System.Data.DbType.SByte))
                            {
                                numIndex++;
                                string indexName = "I" + containerInfo.Name + "Idx" + numIndex.ToString();
                                IndexInfo indexInfo = new IndexInfo(containerInfo, indexName);
                                indexInfo.IndexAttributesInformation.Add(kvp.Key, IndexOrder.ASC);
                                indices.Add(indexInfo);
                            } 
                        }                        
                    }
                    break;
                }
            }

            

            // Each composite index becomes one index whose attributes keep the policy's order; the
            // attribute name is the text after the last slash, so "/address/city" gives city, and
            // any order other than ascending maps to DESC.
            foreach (var composedIndexes in containerProperties.IndexingPolicy.CompositeIndexes)
            {
                string indexName = "I" + containerInfo.Name + "Idx" + numIndex.ToString();
                numIndex++;
                IndexInfo indexInfo = new IndexInfo(containerInfo, indexName);
                indexInfo.IndexAttributesInformation = new Dictionary<string, IndexOrder>();
                foreach (var composedIndex in composedIndexes)
                {
                    indexAttName = composedIndex.Path.Substring(composedIndex.Path.LastIndexOf("/")+1);
                    IndexOrder indexOrder = composedIndex.Order.ToString().ToLower() == "ascending" ? IndexOrder.ASC : IndexOrder.DESC;

                    indexInfo.IndexAttributesInformation.Add(indexAttName, indexOrder);
                }
                indices.Add(indexInfo);
            }

            return indices;
        }

        /// <summary>
        /// Lists every container of the database, reads each container's items, and keeps only
        /// containers that produced at least one attribute.
        /// </summary>
        private async Task<List<ContainerInfo>> GetContainersAsync()
        {
            List<ContainerInfo> containersInfo = new List<ContainerInfo>();
            IDictionary<string, AttributeInfo> attributesInformation = new Dictionary<string, AttributeInfo>();
            IList<string> secondaryAttributesNames = new List<string>();
            IList<IInspectorMessage> inspectorMessages = new List<IInspectorMessage>();

            if (cosmosContainer == null && cosmosDatabase != null)
            {
                using (FeedIterator<ContainerProperties> feedIteratorContainer = cosmosDatabase.GetContainerQueryIterator<ContainerProperties>(GENERICQUERY))
                {
                    while (feedIteratorContainer.HasMoreResults)
                    {
                        FeedResponse<ContainerProperties> response = await feedIteratorContainer.ReadNextAsync();
                        foreach (var containerProperties in response.Resource)
                        {
                            Container feedContainer = cosmosDatabase.GetContainer(containerProperties.Id);
                            (attributesInformation, secondaryAttributesNames, inspectorMessages ) = await GetAttributesFromContainerAsync(containerProperties, feedContainer);
                            if (attributesInformation != null && attributesInformation.Count > 0)
                            {
                                ContainerInfo containerInfo = SetupContainerInfo(containerProperties, attributesInformation, secondaryAttributesNames, inspectorMessages);
                                containersInfo.Add(containerInfo);
                            }
                        }
                    }
                }
            }
            return containersInfo;
        }

        /// <summary>
        /// Infers one attribute from a single JSON value: id, the partition key property and any
        /// property named in a unique key path are flagged as unique keys, and the value kind
        /// decides the type. Only exact top-level paths such as "/email" match a unique key path.
        /// Both out messages are always created, with empty text unless the value kind is
        /// unsupported.
        /// </summary>
        private AttributeInfo GetAttributeDefinition(ContainerProperties containerProperties, string name, JsonElement jsonElement, out bool isUniqueKey, out InspectorWarning inspectorWarning, out InspectorError inspectorError)
        {
            JsonValueKind type = jsonElement.ValueKind;
            bool isPartitionKey = false;
            isUniqueKey = false;
            inspectorWarning = new InspectorWarning("");
            inspectorError = new InspectorError("");


            // The id check ignores case, while the partition key and unique key checks compare
            // paths exactly.
            if (name.ToLower() == "id")
                isUniqueKey = true;

            if (containerProperties.PartitionKeyPath == "/" + name)
            {
                isUniqueKey = true;
                isPartitionKey = true;
            }

            foreach (UniqueKey uniqueKey in containerProperties.UniqueKeyPolicy.UniqueKeys)
            {
                foreach (string uniqueKeyPath in uniqueKey.Paths)
                {
                    if (uniqueKeyPath == "/" + name)
                        isUniqueKey = true;
                }
            }

            AttributeInfo attInfo = new AttributeInfo();
            attInfo.IsPartitionKey = isPartitionKey;
            attInfo.IsUniqueKey = isUniqueKey;

            // Numbers map to NUMERIC with a length taken from the smallest integer type that holds
            // the value: 42 gives 4, 100000 gives 10 and 5000000000 gives 18, while 3.5 fits no
            // integer type and keeps the default 10. Any negative value sets Signed.
            if (type == JsonValueKind.Number)
            {
                attInfo.DbType = eDBType.NUMERIC;
                attInfo.Length = 10;                    // Set default length

                // Try to guess the type of number
                if (jsonElement.TryGetInt16(out short shortNumber))
                {
                    attInfo.Length = 4;
                    if(shortNumber < 0)
                        attInfo.Signed = true;
                }
                else
                {
                    if (jsonElement.TryGetInt32(out int intNumber))
                    {
                        attInfo.Length = 10;
                        if (intNumber < 0)
                            attInfo.Signed = true;
                    }
                    else
                    {
                        if (jsonElement.TryGetInt64(out long longNumber))
                        {
                            attInfo.Length = 18;
                            if (longNumber < 0)
                                attInfo.Signed = true;
                        }
                    }
                }

                // TryGetDecimal also succeeds for integral values, so 42 ends with Decimals 4 just
                // as 3.5 does.
                if (jsonElement.TryGetDecimal(out decimal decimalNumber))
                {
                    attInfo.Decimals = 4;                //Set default value for decimals
                    if (decimalNumber < 0)
                        attInfo.Signed = true;
                }
            }
            else if (type == JsonValueKind.String)
            {
                // Strings start as VARCHAR(1024) and each later check overrides the earlier ones:
                // an ISO 8601 date-time ends as DATETIME, a GUID string as GUID, and a non-key
                // string that is valid base64, such as "abcd", as BINARY; a key value like "abcd"
                // stays VARCHAR.
                attInfo.DbType = eDBType.VARCHAR;
                attInfo.Length = 1024;                  // Set default length
                
                // Try to guess the type of String
                if (jsonElement.TryGetDateTime(out DateTime dt) || jsonElement.TryGetDateTimeOffset(out DateTimeOffset dto))
                {
                    attInfo.DbType = eDBType.DATETIME;
                }
                if (jsonElement.TryGetGuid(out Guid guid))
                {
                    attInfo.DbType = eDBType.GUID;
                }
                if (!isUniqueKey && jsonElement.TryGetBytesFromBase64(out byte[] base64Byte))
                {
                    attInfo.DbType = eDBType.BINARY;
                }
            }
            else if(type == JsonValueKind.True || type == JsonValueKind.False)
            {
                attInfo.DbType = eDBType.BOOLEAN;
            }
            else
            {
                ((IInspectorMessage)inspectorWarning).Kind = InspectorMessageKind.Warning;
                ((IInspectorMessage)inspectorWarning).Info = Resources.Messages.FormatUnsupportedAttributeType(name);
                // Objects, arrays and any other value kind are kept as VARCHAR(500), with a
                // warning naming the property.
                attInfo.DbType = eDBType.VARCHAR;
                attInfo.Length = 500;
            }

            return attInfo;
        }

        /// <summary>
        /// Copies the container id into both name and description and keeps the raw partition key
        /// path; the secondary indexes are derived only after AttributesInformation is set, because
        /// a wildcard included path builds its indexes from those attributes.
        /// </summary>
        private ContainerInfo SetupContainerInfo(ContainerProperties containerProperties, IDictionary<string, AttributeInfo> attributesInformation, IList<string> secondaryAttributesNames, IList<IInspectorMessage> inspectorMessages)
        {
            ContainerInfo containerInfo = new ContainerInfo();
            containerInfo.Name = containerProperties.Id;
            containerInfo.ContainerDescription = containerProperties.Id;
            containerInfo.PartitionKey = containerProperties.PartitionKeyPath;

            containerInfo.AttributesInformation = attributesInformation;
            containerInfo.SecondaryAttributesNames = secondaryAttributesNames;
            containerInfo.SecondaryIndices = GetContainerSecondaryIndexes(containerInfo, containerProperties);
            if (inspectorMessages != null)
                containerInfo.WarningsAndErrors = inspectorMessages;

            return containerInfo;
        }

        /// <summary>
        /// Creates one transaction per container, named after the container, with one transaction
        /// attribute per collected property in dictionary order, then attaches the secondary
        /// indexes. It always returns true, and problems surface only as warnings in the
        /// per-transaction message map.
        /// </summary>
        private bool BuildDataModel(List<ContainerInfo> containerInfoList, out ServiceInspectorInfo serviceInspectorInfo)
        {
            serviceInspectorInfo = new ServiceInspectorInfo();

            foreach (ContainerInfo containerInfo in containerInfoList)
            {
                string containerName = containerInfo.Name;
                InspectorTransaction trn = InspectorTransaction.Create(m_Model);
                trn.NameForAttributeRename = containerName;
                trn.Name = containerName;
                Dictionary<string, InspectorAttribute> attributesByName = new Dictionary<string, InspectorAttribute>();
                bool isNew = false;
                foreach (var key in containerInfo.AttributesInformation.Keys)
                {
                    if (key != null)
                    {
                        AttributeInfo attInfo = containerInfo.AttributesInformation[key];
                        string attributeName = BuildAttName(containerName, key);
                        // GetOrCreate may change the name through the ref argument; when the final
                        // name differs from the JSON property name, the property name is kept as
                        // ExternalName.
                        InspectorAttribute inspectorAttribute = InspectorAttribute.GetOrCreate(serviceInspectorInfo, m_Model, ref attributeName, ref isNew);
                        if (attributeName != key)
                            inspectorAttribute.ExternalName = key;
                        serviceInspectorInfo.AddAttribute(inspectorAttribute, isNew);
                        inspectorAttribute.Type = attInfo.DbType;
                        inspectorAttribute.Length = attInfo.Length;
                        inspectorAttribute.Decimals = attInfo.Decimals;
                        inspectorAttribute.Signed = attInfo.Signed;                        
                        // attributesByName is keyed by the JSON property name, which is the name
                        // the index definitions refer to.
                        attributesByName.Add(key, inspectorAttribute);
                        InspectorTransactionAttribute trnAtt = new InspectorTransactionAttribute(trn.StructurePart, inspectorAttribute);
                        // id, the partition key and unique-key properties become non-nullable key
                        // attributes; all others are nullable.
                        trnAtt.IsKey = attInfo.IsPartitionKey || attInfo.IsUniqueKey;
                        trnAtt.IsNullable = trnAtt.IsKey ? TableAttribute.IsNullableValue.FALSE : TableAttribute.IsNullableValue.TRUE;
                        trn.StructurePart.Root.AddAttribute(trnAtt);
                    }
                }                
             
                foreach (IndexInfo indexInfo in containerInfo.SecondaryIndices)
                {
                    InspectorIndex inspectorIndex = new InspectorIndex();
                    // Index names go through MapInvalidName; when the name changes, the generated
                    // name is kept as ExternalName.
                    inspectorIndex.Name = ServiceInspectorHelper.MapInvalidName(indexInfo.Name, "Idx");
                    if (indexInfo.Name != inspectorIndex.Name)
                        inspectorIndex.ExternalName = indexInfo.Name;
                    inspectorIndex.Type = IndexType.SECUNDARY_UNI;
                    inspectorIndex.Attributes = new List<InspectorIndexAttribute>();
                    // idxAttrKeyCount counts how many of the index's attributes are key attributes
                    // of this transaction, for the IsPK check below; an index attribute with no
                    // collected property adds a warning and is left out of the index.
                    int idxAttrCount = indexInfo.IndexAttributesInformation.Count;
                    int idxAttrKeyCount = 0;
                    foreach (var kvp in indexInfo.IndexAttributesInformation)
                    {
                        if (attributesByName.TryGetValue(kvp.Key, out InspectorAttribute inspectorAttribute))
                        {
                            InspectorIndexAttribute insAttribute = new InspectorIndexAttribute(kvp.Value, inspectorAttribute);
                            inspectorIndex.Attributes.Add(insAttribute);
                            foreach (var insTrnAtt in trn.StructurePart.Root.TrnAttributes.Where(insTrnAtt => insTrnAtt.Attribute == inspectorAttribute && insTrnAtt.IsKey))
                                idxAttrKeyCount++;
                        }
                        else
                            containerInfo.AddWarning(new InspectorWarning(Resources.Messages.FormatMissingSecIndexInformation(indexInfo)));
                    }
                    // Indexes for which IsPK returns true are not added to the transaction, and
                    // the Indices list is created only when the first index is added.
                    if (!IsPK(containerInfo,idxAttrCount, idxAttrKeyCount))
                    {
                        if (trn.Indices == null)
                            trn.Indices = new List<InspectorIndex>();
                        trn.Indices.Add(inspectorIndex);
                    }
                }
             
                // The container's messages, including any index warnings added above, are attached
                // to its transaction.
                serviceInspectorInfo.mapTrnWarningsAndErrors.Add(trn, containerInfo.WarningsAndErrors);
                serviceInspectorInfo.trns.Add(trn);
            }
            return true;
        }

        /// <summary>
        /// Returns true when an index consists exactly of key attributes: with a partition key path
        /// of "/id" that means one attribute that is a key, otherwise two attributes that are both
        /// keys, for instance id plus a partition key tenant.
        /// </summary>
        private bool IsPK(ContainerInfo containerInfo, int totalIndexAtts, int countKeyAtts)
        {
            bool isPKSingle = !containerInfo.PartitionKey.Replace("/", "").Trim().Equals("id");

            return (!isPKSingle && (totalIndexAtts == 1 && countKeyAtts == 1) || (isPKSingle && (totalIndexAtts == 2 && countKeyAtts == 2)));
        }
    }
}
