/*
 * Reads and writes rows of the ModelEntityOutput table, where each row holds an output blob keyed
 * by model, entity type, entity, entity version, output type and output type version. The bulk
 * methods build SQL text and run it through commands from Factories.GetFactory, and join against
 * ModelEntityVersion so that rows are copied or replaced only where a matching entity version
 * exists. Single-row Insert, Update and Delete go through a typed ModelEntityOutputDataSet and a
 * data adapter taken from the knowledge base's adapter factory. The lookup methods read rows
 * through data readers. Every row they read passes through GetData or ReadData, which builds a
 * ModelEntityOutputData whose key carries the knowledge base name passed in.
 */
using gxioSQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;
using CommonModel = Jalnora.Udm.Architecture.Common;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// Inherits MarshalByRefObject, so when an instance crosses an application domain boundary it
	/// is reached through a proxy rather than copied, while also being marked serializable.
	/// </summary>
	[Serializable]
	internal class ModelEntityOutputMapper : MarshalByRefObject, IModelEntityOutputMapper, IModelEntityOutputProvider
	{
		/// <summary>
		/// Copies every output row of outputTypeId in the model into new rows under
		/// newOutputTypeId, keeping entity, output type version, timestamp and data. Only rows
		/// whose OutputEntityVersionId matches an existing ModelEntityVersion row of the same
		/// entity are copied.
		/// </summary>
		public void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, bool toVersionIndependent)
		{
			// This text is spliced into the select list. By default each copy keeps the source
			// row's entity version column; when toVersionIndependent is set, the literal 1 is
			// written instead.
			string OutputEntityVersionId = "meo.[OutputEntityVersionId]";
			if (toVersionIndependent)
			{
				OutputEntityVersionId = "1";
			}
			// newOutputTypeId is placed in the SQL text as a number, while the source output type
			// and model id are bound as parameters. Example: outputTypeId 4, newOutputTypeId 9 and
			// toVersionIndependent set: a row (model 2, entity 15, version 3, type 4) becomes
			// (model 2, entity 15, version 1, type 9).
			string strSQL =
				"insert into [ModelEntityOutput] ([ModelId],[EntityTypeId],[EntityId],[OutputEntityVersionId],[OutputTypeId],[OutputTypeVersion],[OutputTimestamp],[OutputData])" + Environment.NewLine +
				"select meo.[ModelId],meo.[EntityTypeId],meo.[EntityId]," + OutputEntityVersionId + "," + newOutputTypeId.ToString() + ",meo.[OutputTypeVersion],meo.[OutputTimestamp],meo.[OutputData]" + Environment.NewLine +
				"from ModelEntityVersion mev, ModelEntityOutput meo" + Environment.NewLine +
				"where mev.ModelId = meo.ModelId" + Environment.NewLine +
				"and mev.EntityTypeId = meo.EntityTypeId" + Environment.NewLine +
				"and mev.EntityId = meo.EntityId" + Environment.NewLine +
				"and mev.EntityVersionId = meo.OutputEntityVersionId" + Environment.NewLine +
				"and meo.OutputTypeId = @OutputTypeId" + Environment.NewLine +
				"and meo.ModelId = @ModelId";

			using (IDbCommand cmd = Factories.GetFactory(connection).GetCommandFromSelect(strSQL))
			{
				SQLCommands.AddParameter<int>(cmd, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddModelIdParameter(cmd, modelId);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Replaces the output of one output type and version for every entity of the given entity
		/// types in a model. Existing matching rows are deleted first, then one row per matching
		/// ModelEntityVersion row is inserted, all sharing the same timestamp and data blob. The
		/// two commands run one after the other with no transaction shown here.
		/// </summary>
		public void BulkInsertModelEntityOutput(string connection, int modelId, IEnumerable<int> entityTypeIds, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, byte[] outputData, bool versionDependent)
		{
			// The id list goes inside in (...) in both statements, so at least one id is needed
			// for the SQL to be valid.
			string strEntityTypes = GetStrEntityTypes(entityTypeIds);
			// When versionDependent is false, the subquery exposes the literal 1 as
			// EntityVersionId, so the join deletes only rows stored with OutputEntityVersionId 1.
			// This mirrors the 1 that the insert writes in that mode.
			string strSQLDelete = string.Format(
				@"
delete from ModelEntityOutput from ModelEntityOutput as meo inner join
(select ModelId, EntityTypeId, EntityId, {0} from ModelEntityVersion where ModelId = @ModelId and EntityTypeId in ({1})) mev
on meo.ModelId = mev.ModelId and meo.EntityTypeId = mev.EntityTypeId and meo.EntityId = mev.EntityId and meo.OutputEntityVersionId = mev.EntityVersionId
where meo.ModelId = @ModelId and meo.EntityTypeId in ({1}) and meo.OutputTypeId = @OutputTypeId and meo.OutputTypeVersion = @OutputTypeVersion;
", 
				versionDependent ? "EntityVersionId" : "1 as EntityVersionId",
				strEntityTypes);

			// Each inserted row takes entity type and id from ModelEntityVersion. The version
			// column is either that row's EntityVersionId or the literal 1, matching the delete
			// above.
			string strSQLInsert = string.Format(
				@"
insert into ModelEntityOutput (ModelId, EntityTypeId, EntityId, OutputEntityVersionId, OutputTypeId, OutputTypeVersion, OutputTimestamp, OutputData)
select @ModelId, mev.EntityTypeId, mev.EntityId, {0}, @OutputTypeId, @OutputTypeVersion, @OutputTimestamp, @OutputData from
ModelEntityVersion mev where ModelId = @ModelId and EntityTypeId in ({1})
",
				versionDependent ? "mev.EntityVersionId" : "1",
				strEntityTypes);

			// The delete must run before the insert. Otherwise the old rows for the same key would
			// still be present when the new ones are written.
			using (IDbCommand del = Factories.GetFactory(connection).GetCommandFromSelect(strSQLDelete))
			{
				SQLCommands.AddModelIdParameter(del, modelId);
				SQLCommands.AddParameter<int>(del, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddParameter<int>(del, "OutputTypeVersion", DbType.Int32, outputTypeVersion);
				del.ExecuteNonQuery();
			}

			using (IDbCommand ins = Factories.GetFactory(connection).GetCommandFromSelect(strSQLInsert))
			{
				SQLCommands.AddModelIdParameter(ins, modelId);
				SQLCommands.AddParameter<int>(ins, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddParameter<int>(ins, "OutputTypeVersion", DbType.Int32, outputTypeVersion);
				SQLCommands.AddParameter<DateTime>(ins, "OutputTimestamp", DbType.DateTime, outputTimestamp);
				SQLCommands.AddParameter<byte[]>(ins, "OutputData", DbType.Binary, outputData);
				ins.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Joins the ids with commas and no spaces. For example, 3, 7 and 12 give "3,7,12", and an
		/// empty sequence gives an empty string. The separator is empty only before the first id.
		/// </summary>
		private static string GetStrEntityTypes(IEnumerable<int> entityTypeIds)
		{
			StringBuilder strEntityType = new StringBuilder();
			string sep = string.Empty;
			foreach (int entityType in entityTypeIds)
			{
				strEntityType.Append(sep).Append(entityType);
				sep = ",";
			}

			return strEntityType.ToString();
		}

		/// <summary>
		/// Returns the row with the newest OutputTimestamp for this entity and output type, across
		/// all entity and output type versions. Returns null when none exists.
		/// </summary>
		public ModelEntityOutputData GetLastEntityOutput(string connection, int modelId, int outputTypeId, UdmEntityKey key)
		{
			string strSQL = "select top 1 * from ModelEntityOutput where ModelId = @ModelId and EntitytypeId = @EntityTypeId and EntityId = @EntityId and OutputTypeId = @OutputTypeId order by OutputTimestamp DESC";

			using (IDbCommand cmd = Factories.GetFactory(connection).GetCommandFromSelect(strSQL))
			{
				SQLCommands.AddParameter<int>(cmd, "EntityTypeId", DbType.Int32, key.TypeId);
				SQLCommands.AddParameter<int>(cmd, "EntityId", DbType.Int32, key.Id);
				SQLCommands.AddParameter<int>(cmd, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddModelIdParameter(cmd, modelId);
				using (IDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						return GetData(key.KB, reader);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Same filter as GetLastEntityOutput, but picks the row with the highest
		/// OutputEntityVersionId rather than the newest timestamp. Returns null when there is no
		/// row.
		/// </summary>
		public ModelEntityOutputData GetLastEntityOutputByEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key)
		{
			string strSQL = "select top 1 * from ModelEntityOutput where ModelId = @ModelId and EntitytypeId = @EntityTypeId and EntityId = @EntityId and OutputTypeId = @OutputTypeId order by OutputEntityVersionId DESC";

			using (IDbCommand cmd = Factories.GetFactory(connection).GetCommandFromSelect(strSQL))
			{
				SQLCommands.AddParameter<int>(cmd, "EntityTypeId", DbType.Int32, key.TypeId);
				SQLCommands.AddParameter<int>(cmd, "EntityId", DbType.Int32, key.Id);
				SQLCommands.AddParameter<int>(cmd, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddModelIdParameter(cmd, modelId);
				using (IDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						return GetData(key.KB, reader);
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Runs the same query as GetLastEntityOutputByEntityVersionId but reports only the
		/// version. Returns true with the highest OutputEntityVersionId, or false with
		/// entityVersionId left at -1 when the entity has no output of that type.
		/// </summary>
		public bool GetMaxEntityVersionId(string connection, int modelId, int outputTypeId, UdmEntityKey key, out int entityVersionId)
		{
			string strSQL = "select top 1 * from ModelEntityOutput where ModelId = @ModelId and EntitytypeId = @EntityTypeId and EntityId = @EntityId and OutputTypeId = @OutputTypeId order by OutputEntityVersionId DESC";
			entityVersionId = -1;
			using (IDbCommand cmd = Factories.GetFactory(connection).GetCommandFromSelect(strSQL))
			{
				SQLCommands.AddParameter<int>(cmd, "EntityTypeId", DbType.Int32, key.TypeId);
				SQLCommands.AddParameter<int>(cmd, "EntityId", DbType.Int32, key.Id);
				SQLCommands.AddParameter<int>(cmd, "OutputTypeId", DbType.Int32, outputTypeId);
				SQLCommands.AddModelIdParameter(cmd, modelId);
				using (IDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						entityVersionId = GetData(key.KB, reader).OutputEntityVersionId;
						return true;
					}
				}
				return false;
			}
		}
		
		/// <summary>
		/// Builds the result from a typed dataset row. The single-row Insert uses it to return what
		/// was written.
		/// </summary>
		private ModelEntityOutputData GetData(string kb, ModelEntityOutputDataSet.ModelEntityOutputRow row)
		{
			ModelEntityOutputData data = ModelEntityOutputData.CreateModelEntityOutputData();
			data.Key = ModelEntityOutputData.CreateKey(kb, row.ModelId, row.EntityTypeId, row.EntityId, row.OutputEntityVersionId, row.OutputTypeId, row.OutputTypeVersion);
			data.OutputTimestamp = row.OutputTimestamp.ToDateTime();
			data.Data = Jalnora.Common.BinaryStream.FromBytes(row.OutputData);
			return data;
		}
		
		private ModelEntityOutputData GetData(string kb, IDataReader reader)
		{
			ModelEntityOutputData data = ModelEntityOutputData.CreateModelEntityOutputData();
			ReadData(kb, data, reader);
			return data;
		}

		/// <summary>
		/// Reads columns by name, so it works with any reader whose result set has these column
		/// names, including the select * queries above. The blob column becomes Data through
		/// GetBlob.
		/// </summary>
		internal static void ReadData(string kb, ModelEntityOutputData data, IDataReader reader)
		{
			data.Key = ModelEntityOutputData.CreateKey(kb, reader.GetInt32("ModelId"), reader.GetInt32("EntityTypeId"), reader.GetInt32("EntityId"), reader.GetInt32("OutputEntityVersionId"), reader.GetInt32("OutputTypeId"), reader.GetInt32("OutputTypeVersion"));
			data.OutputTimestamp = reader.GetDateTime("OutputTimestamp").ToDateTime();
			data.Data = reader.GetBlob("OutputData");
		}

		#region IModelEntityOutputMapper members

        /// <summary>
        /// Sends all items in one insert through SqlGxDataAdapter. The connection is taken from the
        /// first item's knowledge base, so every item is written there. An empty list executes
        /// nothing.
        /// </summary>
        public void Insert(List<ModelEntityOutputData> datas)
        {
            SqlGxDataAdapter da = new SqlGxDataAdapter();
            da.TableName = "ModelEntityOutput";
            using (gxioSQL.ModelEntityOutputDataSet da_dataSet = new gxioSQL.ModelEntityOutputDataSet())
            {
                // Constraints are off while rows are added, so the dataset does not check keys as
                // the rows are added.
                da_dataSet.EnforceConstraints = false;
                foreach (ModelEntityOutputData data in datas)
                {
                    da_dataSet.ModelEntityOutput.AddModelEntityOutputRow(data.ModelId, data.EntityTypeId, data.EntityId, data.OutputEntityVersionId, data.OutputTypeId, data.OutputTypeVersion, data.OutputTimestamp.EnsureRange(), data.Data.GetBytes());
                }
                da.DataTable = da_dataSet.ModelEntityOutput;
                if (datas.Count > 0)
                {
                    // The catch discards any exception from the insert, so this method returns
                    // normally whether or not the rows were written.
                    try
                    {
                        da.Connection = datas[0].Key.KB;
                        da.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB)); //S51836 - optimize insert for performance
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Insert - This methods insert the data of the specified ModelEntityOutputData in the Architecture Layer
        /// </summary>
        /// <param name="data">ModelEntityOutputData - The data that will be inserted in the database</param>
        public ModelEntityOutputData Insert(ModelEntityOutputData data)
		{
			// Adds one new row and lets adapter.Update write it. The result is rebuilt from the
			// dataset row after Update, not returned as the input object.
			IModelEntityOutputDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityOutputDataAdapter();
			using (ModelEntityOutputDataSet _dataSet = new ModelEntityOutputDataSet())
			{
				_dataSet.EnforceConstraints = false;
				_dataSet.ModelEntityOutput.AddModelEntityOutputRow(data.ModelId, data.EntityTypeId, data.EntityId, data.OutputEntityVersionId, data.OutputTypeId, data.OutputTypeVersion, data.OutputTimestamp.EnsureRange(), data.Data.GetBytes());
				adapter.Update(_dataSet);
				return GetData(data.KB, _dataSet.ModelEntityOutput[0]);
			}
		}

		/// <summary>
		/// Delete - This method deletes the record of the specified ModelEntityOutputData in the Architecture Layer
		/// </summary>
		/// <param name="data">ModelEntityOutputData - The object that identifies the record to delete</param>
		public void Delete(ModelEntityOutputData data)
		{
			// Loads the single row matching the full six-part key, marks it deleted, and lets
			// Update issue the delete. The row must exist: if Fill loads nothing, indexing row 0
			// throws.
			IModelEntityOutputDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityOutputDataAdapter();
			using (ModelEntityOutputDataSet _dataSet = new ModelEntityOutputDataSet())
			{
				_dataSet.EnforceConstraints = false;
				// BeginLoadData and EndLoadData bracket the Fill, so notifications, index upkeep
				// and constraints are suspended while the row loads.
				_dataSet.ModelEntityOutput.BeginLoadData();
				adapter.Fill(_dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.OutputEntityVersionId, data.OutputTypeId, data.OutputTypeVersion);
				_dataSet.ModelEntityOutput.EndLoadData();
				_dataSet.ModelEntityOutput[0].Delete();
				adapter.Update(_dataSet);
			}
		}

		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			using (ModelEntityOutputDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityOutputDataReader())
			{
				helper.DeleteByModelId(udmModel.Id);
			}
		}

		/// <summary>
		/// Update - This methods updates record of the specified ModelEntityOutputData in the Architecture Layer
		/// </summary>
		/// <param name="data">ModelEntityOutputData - The ModelEntityOutputData containing the information and the database information that will be updated in the database</param>
		public void Update(ModelEntityOutputData data)
		{
			// Loads the row by its full key, then overwrites only the timestamp and data blob. The
			// key columns are not changed, so a different key cannot be written this way. As with
			// Delete, the row must already exist.
			IModelEntityOutputDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityOutputDataAdapter();
			using (ModelEntityOutputDataSet _dataSet = new ModelEntityOutputDataSet())
			{
				_dataSet.EnforceConstraints = false;
				_dataSet.ModelEntityOutput.BeginLoadData();
				adapter.Fill(_dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.OutputEntityVersionId, data.OutputTypeId, data.OutputTypeVersion);
				_dataSet.ModelEntityOutput.EndLoadData();
				_dataSet.ModelEntityOutput[0].OutputTimestamp = data.OutputTimestamp;
				_dataSet.ModelEntityOutput[0].OutputData = data.Data.GetBytes();
				adapter.Update(_dataSet);
			}
		}

		/// <summary>
		/// Validate - Validates if the data complies business rules
		/// </summary>
		/// <param name="data">ModelEntityOutputData - The ModelEntityOutputData containing the information and where the operation's result will be set</param>
		/// <returns>A boolean value where True means that the object is valid and False it is an invalid object</returns>
		public bool Validate(ModelEntityOutputData data)
		{
			// Supplies a fresh message list and discards it. Only the boolean result reaches the
			// caller.
			OutputMessages messages = new OutputMessages();

			return Validate(data, messages);
		}

		/// <summary>
		/// Validate - Validates if the data complies business rules
		/// </summary>
		/// <param name="data">ModelEntityOutputData - The ModelEntityOutputData containing the information and where any error or warning must be appended</param>
		/// <param name="output">Messages - Where all the validation messages that must be informed to the user must be appended</param>
		/// <returns>A boolean value where True means that the object is valid and False it is an invalid object</returns>
		public bool Validate(ModelEntityOutputData data, OutputMessages output)
		{
			// No rule is checked here, so every input is reported valid and nothing is added to
			// output.
			return true;
		}

		/// <summary>
		/// Looks up one row by all six key parts. Returns the first row read, or null when there is
		/// none.
		/// </summary>
		public ModelEntityOutputData Get(ModelEntityOutputKey key)
		{
			using (ModelEntityOutputDataReader helper = Factories.GetDataReaderFactory(key.KB).GetModelEntityOutputDataReader())
			{
				using (IDataReader reader = helper.OpenByModelIdEntityTypeIdEntityIdOutputEntityVersionIdOutputTypeIdOutputTypeVersion(key.ModelId, key.EntityTypeId, key.EntityId, key.OutputEntityVersionId, key.OutputTypeId, key.OutputTypeVersion))
				{
					if (reader.Read())
					{
						return GetData(key.KB, reader);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// This and the other enumerating lookups are iterators. The reader helper is created only
		/// when enumeration starts, and both helper and reader stay open until enumeration finishes
		/// or the enumerator is disposed.
		/// </summary>
		public IEnumerable<ModelEntityOutputData> GetByKB(string kB)
		{
			using (ModelEntityOutputDataReader helper = Factories.GetDataReaderFactory(kB).GetModelEntityOutputDataReader())
			{
				using (IDataReader reader = helper.Open())
				{
					while (reader.Read())
					{
						yield return GetData(kB, reader);
					}
				}
			}
		}

		//retrieve records based on modelId, entityTypeId, entityId, outputEntityVersionId
		public IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey udmModel, EntityVersionKey entityVersion)
		{
			using (ModelEntityOutputDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityOutputDataReader())
			{
				using (IDataReader reader = helper.OpenByModelIdEntityTypeIdEntityIdOutputEntityVersionId(udmModel.Id, entityVersion.EntityTypeId, entityVersion.EntityId, entityVersion.Id))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		public IEnumerable<ModelEntityOutputData> GetByUdmModel(UdmModelKey udmModel)
		{
			using (ModelEntityOutputDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityOutputDataReader())
			{
				using (IDataReader reader = helper.OpenByModelId(udmModel.Id))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		/// <summary>
		/// Uses a separate generated reader that filters by model and output type. Each record is
		/// read by column name through GetData, like the other lookups.
		/// </summary>
		public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId(UdmModelKey udmModel, int outputTypeId)
		{
			using (GetModelEntityOutputByModel_OutputTypeDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetGetModelEntityOutputByModel_OutputTypeDataReader())
			{
				using (IDataReader reader = helper.Open(udmModel.Id, outputTypeId))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, DateTime outputTimestamp)
		{
			using (GetModelEntityOutputByModel_OutputType_TimestampDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetGetModelEntityOutputByModel_OutputType_TimestampDataReader())
			{
				using (IDataReader reader = helper.Open(udmModel.Id, outputTypeId, outputTimestamp))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
  
		/// <summary>
		/// Filters by model, output type, entity and timestamp through its own generated reader.
		/// The timestamp is passed to that reader as given.
		/// </summary>
		public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_EntityTypeId_EntityId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, int entityTypeId, int entityId, DateTime outputTimestamp)
		{
			using (GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetGetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader())
			{
				using (IDataReader reader = helper.Open(udmModel.Id, outputTypeId, entityTypeId, entityId, outputTimestamp))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		#endregion
	}
}
