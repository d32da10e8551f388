/*
 * Connects to DynamoDB and turns every table it finds into an inspector transaction, with
 * attributes, keys and secondary indexes. Initialize builds the client and reads the sample size,
 * so it must run before Inspect. Inspect first gathers a TableInfo per table. Types come from the
 * table's declared attribute definitions, then from a scan of a few items that adds undeclared
 * attributes and detects strings that always parse as dates. A second pass maps each TableInfo to
 * InspectorAttribute, InspectorTransactionAttribute and InspectorIndex objects, and stores each
 * table's warnings and errors against its transaction.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DynTRNInspector;
using Amazon.DynamoDBv2;
using Amazon.Runtime;
using Amazon.DynamoDBv2.Model;
using Jalnora.Elderen.Common.Parts;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Index = Jalnora.Elderen.Common.Objects.Index;
using IndexAttribute = Jalnora.Elderen.Common.Objects.IndexAttribute;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections.Generic;
using System.Globalization;

namespace DynamoDBInspector
{
	public class DynamoDBInspector : DynTRNInspectorBase
	{
		private AmazonDynamoDBClient mDynamoDB;
		private KBModel m_Model;
		/// <summary>
		/// Type and key role inferred for one DynamoDB attribute before it becomes an
		/// InspectorAttribute.
		/// </summary>
		internal class AttInfo
		{
			public bool IsPartitionKey;
			public bool IsSortKey;
			public eDBType DbType;
			public int Length;
			/// <summary>
			/// Always 0, so every imported attribute gets zero decimals, NUMERIC included.
			/// </summary>
			public int Decimals
			{
				get
				{
					return 0;
				}
			}
		}
		/// <summary>
		/// Everything collected for one table during the first pass of Inspect; the second pass
		/// reads it to build the transaction.
		/// </summary>
		internal class TableInfo
		{
			internal String Name;
			internal TableDescription TblDesc;
			public String PartitionKey;
			public String SortKey;
			/// <summary>
			/// Names of non-key attributes in discovery order; they follow the partition and sort
			/// keys when transaction attributes are created.
			/// </summary>
			public List<String> SecondaryNames = new List<String>();
			public IDictionary<String, AttInfo> AttInfo = new Dictionary<String, AttInfo>();
			public List<IndexInfo> SecondaryIndices = new List<IndexInfo>();
			/// <summary>
			/// Attached to the table's transaction at the end of Inspect, so warnings added while
			/// building indexes still land here.
			/// </summary>
			public IList<IInspectorMessage> WarningsAndErrors = new List<IInspectorMessage>();
			internal void AddWarning(InspectorWarning inspectorWarning)
			{
				WarningsAndErrors.Add(inspectorWarning);
			}
			internal void AddError(InspectorError inspectorError)
			{
				WarningsAndErrors.Add(inspectorError);
			}
		}
		/// <summary>
		/// A secondary index reduced to its key attribute names, resolved later against the table's
		/// attribute map.
		/// </summary>
		abstract internal class IndexInfo
		{
			internal TableInfo TblInfo;
			internal String SortKey { get; set; }
			abstract internal String PartitionKey { get; }
			internal String Name { get; set; }
			internal IndexInfo(DynamoDBInspector.TableInfo info, string name)
			{
				TblInfo = info;
				Name = name;
			}
			public override string ToString()
			{
				// Used in the warning text when an index's key attributes cannot be resolved.
				return "Index(Partition Key: " + PartitionKey + " - Sort Key: " + SortKey;
			}
		}
		/// <summary>
		/// A local index always shares the table's partition key, so only its sort key is stored.
		/// </summary>
		internal class LocalIndexInfo : IndexInfo
		{
			internal LocalIndexInfo(DynamoDBInspector.TableInfo info, string name, String sortKey) : base(info, name)
			{
				this.SortKey = sortKey;
			}
			internal override string PartitionKey { get { return TblInfo.PartitionKey; } }
		}
		/// <summary>
		/// A global index has its own partition key; its sort key may be null when the key schema
		/// has no RANGE element.
		/// </summary>
		internal class GlobalIndexInfo : IndexInfo
		{
			private string mPartitionKey;
			internal GlobalIndexInfo(DynamoDBInspector.TableInfo info, string name, String partitionKey, string sortKey) : base(info, name)
			{
				mPartitionKey = partitionKey;
				this.SortKey = sortKey;
			}
			internal override string PartitionKey { get { return mPartitionKey; } }
		}
		public string AWSAccessKey { get; set; }
		public string AWSSecretKey { get; set; }
		/// <summary>
		/// user and password are used as the AWS key pair; additionalInfo holds semicolon-separated
		/// key=value settings. For example "Region=eu-west-1;ImportItems=5" selects that region and
		/// samples 5 items per table. Keys are matched case-insensitively, unknown keys are
		/// ignored, and entries that do not split into exactly two parts are skipped, including
		/// values that contain '='.
		/// </summary>
		public override void Initialize(KBModel kbModel, string serviceUri, string user, string password, string additionalInfo, ImportConfig config)
		{
			base.Initialize(config);
			AWSAccessKey = user;
			AWSSecretKey = password;

			AWSCredentials credentials = new BasicAWSCredentials(AWSAccessKey, AWSSecretKey);
			string[] items = additionalInfo.Split(';');
			string regionSysName = string.Empty;
			String localUrl = null;
			AmazonDynamoDBConfig ddbConfig = new AmazonDynamoDBConfig();
			foreach (string item in items)
			{
				string[] param = item.Split('=');
				if (param.Length == 2)
				{
					string key = param[0].Trim().ToLower();
					string value = param[1];

					switch (key)
					{
						case "region":
							regionSysName = value.Trim();
							break;
						case "localurl":
							localUrl = value.Trim();
							break;
						case "importitems":
							// Overwrites the default of 15. A value of 0 or less turns off item
							// sampling in Inspect.
							if (!Int32.TryParse(value.Trim(), out ImportItems))
							{
								throw new ArgumentException("Invalid parameter " + param[0] + " = " + value);
							}
							break;
					}
				}
			}
			#pragma warning disable 618
			// A local URL takes precedence; the region is then used only for request signing.
			// Otherwise the named region is used, and with no region the client falls back to US
			// East 1.
			if (localUrl != null)
			{
				ddbConfig.ServiceURL = localUrl;
				if (regionSysName.Length > 0)
				{
					ddbConfig.AuthenticationRegion = regionSysName;
				}
			}
			else if (regionSysName.Length > 0)
			{
				ddbConfig.RegionEndpoint = Amazon.RegionEndpoint.GetBySystemName(regionSysName);
			}
			else
			{
				ddbConfig.RegionEndpoint = Amazon.RegionEndpoint.USEast1;
			}
			#pragma warning restore 618

			mDynamoDB = new AmazonDynamoDBClient(credentials, ddbConfig);
			m_Model = kbModel;
		}
		
		/// <summary>
		/// Number of items scanned per table to discover undeclared attributes and date-like
		/// strings.
		/// </summary>
		private int ImportItems = 15;
		
		public DynamoDBInspector() : base() { }
		/// <summary>
		/// All calls are synchronous, and the result is wrapped in a completed task. The result
		/// flag is always true; problems are reported as per-table warnings and errors instead.
		/// </summary>
		public override Task<(bool result, ServiceInspectorInfo InspectorInfo, string serviceUri)> Inspect()
		{
			ServiceInspectorInfo result = new ServiceInspectorInfo();
			string serviceUri = string.Empty;

			String lastEvalTable = null;
			List<TableInfo> Tables = new List<TableInfo>();

			do
			{
				// Tables are listed 50 at a time. Each page starts after the last name returned,
				// and the loop ends when no last evaluated name comes back.
				ListTablesRequest listTablesReq = new ListTablesRequest { Limit = 50, ExclusiveStartTableName = lastEvalTable };
				var listTablesRes = mDynamoDB.ListTables(listTablesReq);

				foreach (var tblName in listTablesRes.TableNames)
				{
					TableInfo tblInfo = new TableInfo();
					// Value true means the attribute is still a date candidate: every string
					// sampled so far parsed as a date. Names in the Keep set had only parses with
					// unspecified kind and become DATE. Names in the Remove set had at least one
					// parse with a specific kind and become DATE_TIME.
					IDictionary<String, bool> possibleDatetimeAtts = new Dictionary<String, bool>();
					HashSet<string> possibleDatetimeAttsKeep = new HashSet<string>();
					HashSet<string> possibleDatetimeAttsRemove = new HashSet<string>();
					HashSet<string> nullTypeAtts = new HashSet<string>();

					tblInfo.Name = tblName;

					var tablesResp = mDynamoDB.DescribeTable(tblName);
					var tbld = tablesResp.Table;
					tblInfo.TblDesc = tbld;

					// DynamoDB declares only attributes used in table or index key schemas, so
					// these carry a reliable scalar type. Other attributes are found only by the
					// scan below.
					foreach (var att in tbld.AttributeDefinitions)
					{
						string attName = att.AttributeName;
						var descType = att.AttributeType;

						AttInfo attInfo = new AttInfo();

						if (descType == ScalarAttributeType.N)
						{
							attInfo.DbType = eDBType.NUMERIC;
							attInfo.Length = 10;
						}
						else if (descType == ScalarAttributeType.S)
						{
							attInfo.DbType = eDBType.VARCHAR;
							attInfo.Length = 500;
						}
						else if (descType == ScalarAttributeType.B)
						{
							attInfo.DbType = eDBType.VARCHAR_BLOB;
							attInfo.Length = 500;
						}
						else
						{
							tblInfo.AddWarning(new InspectorWarning("Unsupported attribute type (" + descType.Value + ") for item " + attName + "."));
							attInfo.DbType = eDBType.VARCHAR;
							attInfo.Length = 500;
						}
						// Only declared strings start as date candidates; numbers and binaries are
						// ruled out here.
						possibleDatetimeAtts.Add(attName, descType == ScalarAttributeType.S);

						tblInfo.AttInfo.Add(attName, attInfo);

						var schema = tbld.KeySchema.FirstOrDefault<KeySchemaElement>(item => item.AttributeName == attName);

						// Attributes that are not keys of the table itself are keys of secondary
						// indexes; they are listed as secondary names.
						if (schema != null)
						{
							if (attInfo.DbType == eDBType.VARCHAR_BLOB)
							{
								tblInfo.AddError(new InspectorError("Table " + tblInfo.Name + " primary key '" + attName + "' datatype (Blob) is currently unsupported."));
							}
							if (schema.KeyType == KeyType.HASH)
							{
								if (tblInfo.PartitionKey != null)
								{
									tblInfo.AddError(new InspectorError("Table " + tblInfo.Name + " already has a partition key (" + tblInfo.PartitionKey + ". New key: " + attName));
								}
								else
								{
									attInfo.IsPartitionKey = true;
									tblInfo.PartitionKey = attName;
								}
							}
							else
							{
								attInfo.IsSortKey = true;
								if (tblInfo.SortKey != null)
								{
									tblInfo.AddError(new InspectorError("Table " + tblInfo.Name + " already has a sort key (" + tblInfo.PartitionKey + ". New key: " + attName));
								}
								else
								{
									tblInfo.SortKey = attName;
								}
							}
						}
						else
						{
							tblInfo.SecondaryNames.Add(attName);
						}
					}
					foreach (var idx in tbld.LocalSecondaryIndexes)
					{
						// A local index always has a RANGE key in its key schema.
						tblInfo.SecondaryIndices.Add(new LocalIndexInfo(tblInfo, idx.IndexName, idx.KeySchema.Find(item => item.KeyType == KeyType.RANGE).AttributeName));
					}
					foreach (var idx in tbld.GlobalSecondaryIndexes)
					{
						String partitionKey = idx.KeySchema.Find(item => item.KeyType == KeyType.HASH).AttributeName;
						String sortKey = idx.KeySchema.Find(item => item.KeyType == KeyType.RANGE)?.AttributeName;
						tblInfo.SecondaryIndices.Add(new GlobalIndexInfo(tblInfo, idx.IndexName, partitionKey, sortKey));
					}

					if (ImportItems > 0)
					{
						// Only the first page of the scan is read, so at most ImportItems items
						// are sampled.
						var items = mDynamoDB.Scan(new ScanRequest
						{
							TableName = tblName,
							Limit = ImportItems
						});

						foreach (var dic in items.Items)
						{
							foreach (var it in dic)
							{
								string attName = it.Key;
								// A declared attribute keeps its declared type. A non-string value
								// for it only cancels date detection. Declared strings fall
								// through so their values can be tested as dates.
								if (tblInfo.AttInfo.ContainsKey(attName) && it.Value.S == null)
								{
									if (possibleDatetimeAtts[attName])
									{
										possibleDatetimeAttsKeep.Remove(attName);
										possibleDatetimeAttsRemove.Remove(attName);
										possibleDatetimeAtts[attName] = false;
									}
									continue;
								}

								bool keepAndChangeTo = false;

								AttInfo attInfo = new AttInfo();

								if (it.Value.N != null)
								{
									attInfo.DbType = eDBType.NUMERIC;
									attInfo.Length = 10;
								}
								else if (it.Value.B != null)
								{
									attInfo.DbType = eDBType.VARCHAR_BLOB;
									attInfo.Length = 500;
								}
								else if (it.Value.S != null)
								{
									attInfo.DbType = eDBType.VARCHAR;
									attInfo.Length = 500;

									string v = it.Value.S;
									DateTime fecha;
									// Strings of 7 characters or fewer are never treated as dates,
									// even if they parse. An attribute not yet seen starts as a
									// candidate.
									if (v.Length > 7 && DateTime.TryParse(v, out fecha))
									{
										if(!possibleDatetimeAtts.TryGetValue(attName, out keepAndChangeTo))
										{
											keepAndChangeTo = true;
										}
										if (keepAndChangeTo)
										{
											// For example, "2021-03-04" parses with unspecified
											// kind and goes to Keep. A value with a "Z" or offset
											// suffix parses with a specific kind and moves the
											// attribute to Remove for good.
											if (fecha.Kind == DateTimeKind.Unspecified)
											{
												if (!possibleDatetimeAttsRemove.Contains(attName))
												{
													possibleDatetimeAttsKeep.Add(attName);
												}
											}
											else
											{
												possibleDatetimeAttsRemove.Add(attName);
												possibleDatetimeAttsKeep.Remove(attName);
											}
										}
									}
									else
									if (possibleDatetimeAtts.TryGetValue(attName, out bool posDatetime) && posDatetime)
									{
										keepAndChangeTo = false;
										possibleDatetimeAttsRemove.Remove(attName);
										possibleDatetimeAttsKeep.Remove(attName);
									}
								}
								else if (it.Value.IsBOOLSet)
								{
									attInfo.DbType = eDBType.BOOLEAN;
								}
								else if (it.Value.NULL)
								{
									// A NULL gives no type, so an unseen attribute is only noted.
									// It gets a type if a later sample holds a real value.
									if (tblInfo.AttInfo.ContainsKey(attName))
									{
										continue;
									}
									nullTypeAtts.Add(attName);
									continue;
								}
								else
								{
									attInfo.DbType = eDBType.VARCHAR;
									attInfo.Length = 1024;
									tblInfo.AddWarning(new InspectorWarning("Unsupported type (" + GetTypeOf(it.Value) + ") for attribute " + attName));
								}
								// Any non-string value also writes false here, so a sampled number
								// or boolean ends date detection for that name.
								possibleDatetimeAtts[attName] = keepAndChangeTo;
								// The first typed value seen fixes the attribute's type. Later
								// samples only affect date detection.
								if (!tblInfo.AttInfo.ContainsKey(attName))
								{
									tblInfo.AttInfo.Add(attName, attInfo);
									tblInfo.SecondaryNames.Add(attName);
									nullTypeAtts.Remove(attName);
								}
							}
						}
					}


					// Only names still flagged as candidates after all samples are converted; the
					// two sets are disjoint, so no attribute gets both types.
					foreach(AttInfo attInfo in possibleDatetimeAttsRemove.Where(attName => possibleDatetimeAtts[attName]).Select(attName => tblInfo.AttInfo[attName]))
					{
						attInfo.Length = 0;
						attInfo.DbType = eDBType.DATE_TIME;
					}
					foreach (AttInfo attInfo in possibleDatetimeAttsKeep.Where(attName => possibleDatetimeAtts[attName]).Select(attName => tblInfo.AttInfo[attName]))
					{
						attInfo.Length = 0;
						attInfo.DbType = eDBType.DATE;
					}
					//unknown types are varchar (1K)
					foreach (var attName in nullTypeAtts)
					{
						AttInfo attInfo = new AttInfo();
						attInfo.DbType = eDBType.VARCHAR;
						attInfo.Length = 1024;
						tblInfo.AddWarning(new InspectorWarning("Unsupported type (NULL) for attribute " + attName + ". Assuming VarChar"));
						tblInfo.AttInfo.Add(attName, attInfo);
						tblInfo.SecondaryNames.Add(attName);
					}

					// The table is still imported; the error travels with its transaction.
					if (tblInfo.PartitionKey == null)
					{
						tblInfo.AddError(new InspectorError("Table " + tblInfo.Name + " does not contain a partition key"));
					}

					Tables.Add(tblInfo);
				}
				lastEvalTable = listTablesRes.LastEvaluatedTableName;
			}
			while (lastEvalTable != null);

			foreach (var tbl in Tables)
			{
				String trnName = tbl.Name;

				// Create InspectorTransaction
				InspectorTransaction trn = InspectorTransaction.Create(m_Model);
				trn.NameForAttributeRename = trnName;
				trn.Name = trnName;

				// Process table attributes
				IDictionary<string, InspectorAttribute> attributesMap = new Dictionary<string, InspectorAttribute>();

				// Partition key first, then sort key, then the rest. Null entries come from a
				// missing key and are skipped.
				foreach (var attName in (new string[] { tbl.PartitionKey, tbl.SortKey }).Concat(tbl.SecondaryNames))
				{
					if (attName != null)
					{
						var att = tbl.AttInfo[attName];
						// Create InspectorAttribute
						string newName = BuildAttName(trnName, attName);
						bool insertedAtt = false;
						// The helper may change newName. When it does, the DynamoDB name is kept
						// as the external name.
						InspectorAttribute insAtt = InspectorAttribute.GetOrCreate(result, m_Model, ref newName, ref insertedAtt);
						if (newName != attName)
						{
							insAtt.ExternalName = attName;
						}
						
						result.AddAttribute(insAtt, insertedAtt);

						insAtt.Type = att.DbType;
						insAtt.Length = att.Length;
						insAtt.Decimals = att.Decimals;
						insAtt.Signed = false;

						attributesMap.Add(attName, insAtt);
						
						// Create InspectorTransactionAttribute
						InspectorTransactionAttribute insTrnAtt = new InspectorTransactionAttribute(trn.StructurePart, insAtt);
						insTrnAtt.IsKey = att.IsPartitionKey || att.IsSortKey;
						// Key attributes are non-nullable; all others start nullable, and index
						// keys are tightened below.
						insTrnAtt.IsNullable = insTrnAtt.IsKey ? TableAttribute.IsNullableValue.FALSE : TableAttribute.IsNullableValue.TRUE;

						trn.StructurePart.Root.AddAttribute(insTrnAtt);
					}
				}
				// Create InspectorIndex
				foreach (var index in tbl.SecondaryIndices)
				{
					InspectorAttribute partitionKeyInsAtt;
					InspectorAttribute sortKeyInsAtt = null;
					// Index keys are looked up by their DynamoDB names. A key missing from the map
					// skips the index with a warning instead of failing the table.
					if (!attributesMap.TryGetValue(index.PartitionKey, out partitionKeyInsAtt) || (index.SortKey != null && !attributesMap.TryGetValue(index.SortKey, out sortKeyInsAtt)) )
					{
						tbl.AddWarning(new InspectorWarning( String.Format("Cannot find information for secondary index {0}", index)));
					}
					else
					{
						InspectorIndex insIdx = new InspectorIndex();

						// Invalid names are mapped, and the DynamoDB index name is kept as the
						// external name.
						insIdx.Name = ServiceInspectorHelper.MapInvalidName(index.Name, "Idx");
						if (index.Name != insIdx.Name)
						{
							insIdx.ExternalName = index.Name;
						}
						insIdx.Type = IndexType.Regular;

						insIdx.Attributes = new List<InspectorIndexAttribute>();
						// Every index is imported as a regular ascending index on partition key
						// then optional sort key.
						insIdx.Attributes.Add(new InspectorIndexAttribute(IndexOrder.Ascending, partitionKeyInsAtt));
						if (sortKeyInsAtt != null)
						{
							insIdx.Attributes.Add(new InspectorIndexAttribute(IndexOrder.Ascending, sortKeyInsAtt));
						}
						trn.Indices = trn.Indices ?? new List<InspectorIndex>();
						trn.Indices.Add(insIdx);

						// Attributes used as index keys become non-nullable, like table keys.
						foreach (var insTrnAtt in trn.StructurePart.Root.TrnAttributes
							.Where(insTrnAtt => insTrnAtt.Attribute == partitionKeyInsAtt || (sortKeyInsAtt != null && insTrnAtt.Attribute == sortKeyInsAtt)))
						{
							insTrnAtt.IsNullable = TableAttribute.IsNullableValue.FALSE;
						}
					}
				}
				result.mapTrnWarningsAndErrors.Add(trn, tbl.WarningsAndErrors);
				// Save create InspectorTransaction
				result.trns.Add(trn);
			}

			return Task.FromResult<(bool result, ServiceInspectorInfo InspectorInfo, string serviceUri)>((true, result, serviceUri));
		}


		/// <summary>
		/// Label for the warning on an unsupported sampled value. Maps and lists are checked first,
		/// and a set counts only when it has elements.
		/// </summary>
		private string GetTypeOf(AttributeValue value)
		{
			if (value.IsMSet)
			{
				return "Map";
			}
			if (value.IsLSet)
			{
				return "List";
			}
			if (value.BS?.Count > 0)
			{
				return "Binary Set";
			}
			if (value.NS?.Count > 0)
			{
				return "Number Set";
			}
			if (value.SS?.Count > 0)
			{
				return "String Set";
			}
			if (value.NULL)
			{
				return "Null";
			}
			return "Unknown";
		}
	}

	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
