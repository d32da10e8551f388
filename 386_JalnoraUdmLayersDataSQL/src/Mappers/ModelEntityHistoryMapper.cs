/*
 * Reads and writes model entity history rows in a SQL knowledge base, giving each a per-entity
 * HistoryEntryId and mapping rows to ModelEntityHistoryData. Writes load or build a typed dataset
 * and push it through a data adapter. Most reads open a data reader from the knowledge base's
 * reader factory and stream rows through ReadData. The filtered query selects history that is
 * newer than both a last-commit date and any later output of a given type. Every method uses the
 * knowledge base string from its key or argument to pick the factory and connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Layers.Mappers;
using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// Serves as both the history mapper (insert, update, delete, validate) and the history
	/// provider (get and list); it keeps no fields, so every call works only on its arguments and
	/// the database.
	/// </summary>
	internal class ModelEntityHistoryMapper : MarshalByRefObject, Jalnora.Udm.Architecture.Layers.Mappers.IModelEntityHistoryMapper, Jalnora.Udm.Architecture.Layers.Providers.IModelEntityHistoryProvider
	{
		#region IModelEntityHistoryMapper Members

		/// <summary>
		/// Finds the next free entry number within one model, entity type and entity by reading the
		/// current maximum. If the maximum is 4, the result is 5. When no row exists, MAX yields a
		/// database null, which is not an int, so numbering starts at 1.
		/// </summary>
		private int GetNextId(ModelEntityHistoryData data)
		{
			using (IDbCommand command = Jalnora.Udm.Layers.Data.SQL.Factories.GetFactory((string)data.KB).GetCommandFromSelect("Select Max(HistoryEntryId) From ModelEntityHistory where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId"))
			{
				AddParameter(command, "ModelId", data.ModelId);
				AddParameter(command, "EntityTypeId", data.EntityTypeId);
				AddParameter(command, "EntityId", data.EntityId);
				object scalar = command.ExecuteScalar();
				if (scalar is int)
				{
					return ((int)(scalar)) + 1;
				}
				else
				{
					return 1;
				}
			}
		}

		private void AddParameter(IDbCommand command, string name, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Builds the history query for one model after a cutoff, optionally narrowed to a single
		/// entity by inlining the key's type and id into the SQL text.
		/// </summary>
		private string GetModelEntityHistoryQuery(UdmEntityKey key)
		{
			string entityExpressions = string.Empty;
			if (key != null)
			{
				entityExpressions = entityExpressions + " and EntityTypeId = " + key.TypeId.ToString() + "and EntityId = " + key.Id.ToString();
			}
			// The left join pairs each history row with output rows of the chosen type written
			// after the cutoff. A history row is kept when the entity has no such output, or when
			// the history is newer than that output. For example, history at 10:05 with output at
			// 10:00 is kept, while history at 09:55 is dropped. Rows come back ordered by their
			// full key, so each entity's entries arrive in entry order.
			return "select meh.* from (\r\n" +
				"	(select * from ModelEntityHistory with (nolock) where ModelId = @ModelId and HistoryTimestamp > @LastCommitDate" + entityExpressions + ") meh\r\n" +
				"	left join\r\n" +
				"	(select EntityTypeId, EntityId, OutputTimestamp from ModelEntityOutput with (nolock) where ModelId = @ModelId and OutputTypeId = @OutputTypeId and OutputTimestamp > @LastCommitDate) meo\r\n" +
				"	on meh.EntityTypeId = meo.EntityTypeId and meh.EntityId = meo.EntityId\r\n" +
				")\r\n" +
				"where meo.OutputTimestamp is null or meh.HistoryTimestamp > meo.OutputTimestamp\r\n" +
				"order by meh.ModelId, meh.EntityTypeId, meh.EntityId, meh.HistoryEntryId";
		}

		/// <summary>
		/// Returns an open command that the caller owns and must dispose; both iterator methods do
		/// this through a using block.
		/// </summary>
		private IDbCommand GetHistoryByAfterTimeOfModelEntityOutputType(string kb, int modelId, int outputTypeId, DateTime lastCommitDate, UdmEntityKey key)
		{
			string query = GetModelEntityHistoryQuery(key);
			IDbCommand command = Factories.GetFactory(kb).GetCommandFromSelect(query);

			SQLCommands.AddModelIdParameter(command, modelId);
			SQLCommands.AddParameter<int>(command, "OutputTypeId", DbType.Int32, outputTypeId);
			// The cutoff is converted to UTC and passed through EnsureRange before binding, so the
			// local time a caller passes is compared as universal time.
			lastCommitDate = gxioSQL.DateTimeHelper.EnsureRange(lastCommitDate.ToUniversalTime());
			SQLCommands.AddParameter<DateTime>(command, "LastCommitDate", DbType.DateTime, lastCommitDate);

			return command;
		}

		/// <summary>
		/// Runs as an iterator, so no SQL executes until enumeration starts. The command and reader
		/// stay open until the loop ends or the enumerator is disposed, which a foreach does when
		/// it is abandoned early.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate(string kb, int modelId, int outputTypeId, DateTime time)
		{
			using (IDbCommand command = GetHistoryByAfterTimeOfModelEntityOutputType(kb, modelId, outputTypeId, time, null))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						yield return GetData(kb, reader);
					}
				}
			}
		}

		/// <summary>
		/// Same as the unfiltered overload, except that the key restricts the results to one
		/// entity.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(string kb, int modelId, int outputTypeId, DateTime time, UdmEntityKey key)
		{
			using (IDbCommand command = GetHistoryByAfterTimeOfModelEntityOutputType(kb, modelId, outputTypeId, time, key))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						yield return GetData(kb, reader);
					}
				}
			}
		}

		/// <summary>
		/// Maps a typed dataset row rather than a live reader; the single-row Insert uses it to
		/// return the stored row, including the assigned entry id.
		/// </summary>
		private ModelEntityHistoryData GetData(string kb, ModelEntityHistoryDataSet.ModelEntityHistoryRow row)
		{
			ModelEntityHistoryData data = ModelEntityHistoryData.CreateModelEntityHistoryData();
			data.Key = ModelEntityHistoryData.CreateKey(kb, row.ModelId, row.EntityTypeId, row.EntityId, row.HistoryEntryId);
			data.DataOperation = row.HistoryOperation;
			data.Timestamp = gxioSQL.DateTimeHelper.ToDateTime(row.HistoryTimestamp);
			data.EntityVersionId = row.HistoryEntityVersionId;
			data.HistoryOperationSource = row.HistoryOperationSource;
			data.HistoryUserId = row.HistoryUserId;
			return data;
		}

		private ModelEntityHistoryData GetData(string kb, IDataReader reader)
		{
			ModelEntityHistoryData data = ModelEntityHistoryData.CreateModelEntityHistoryData();
			ReadData(kb, data, reader);
			return data;
		}

		/// <summary>
		/// Shared by every reader path. It reads the columns by name, so a query that omits any of
		/// these columns cannot be mapped here.
		/// </summary>
		internal static void ReadData(string kb, ModelEntityHistoryData data, IDataReader reader)
		{
			data.Key = ModelEntityHistoryData.CreateKey(kb, reader.GetInt32("ModelId"), reader.GetInt32("EntityTypeId"), reader.GetInt32("EntityId"), reader.GetInt32("HistoryEntryId"));
			data.DataOperation = reader.GetInt32("HistoryOperation");
			data.Timestamp = gxioSQL.DateTimeHelper.ToDateTime(reader.GetDateTime("HistoryTimestamp"));
			data.EntityVersionId = reader.GetInt32("HistoryEntityVersionId");
			data.HistoryOperationSource = reader.GetString("HistoryOperationSource");
			data.HistoryUserId = reader.GetInt32("HistoryUserId");
		}

		/// <summary>
		/// Each item's entry id is fetched from the database before its row is added. All rows are
		/// then inserted in one adapter call, using the first item's knowledge base for the
		/// connection.
		/// </summary>
		public void Insert(List<ModelEntityHistoryData> datas)
		{
			SqlGxDataAdapter adapter = new SqlGxDataAdapter();
			adapter.TableName = "ModelEntityHistory";
			using (ModelEntityHistoryDataSet dataSet = new ModelEntityHistoryDataSet())
			{
				// Constraints are turned off so that rows can be added to the typed table without
				// dataset-side key or constraint checks.
				dataSet.EnforceConstraints = false;
				foreach (ModelEntityHistoryData data in datas)
				{
					data.HistoryEntryId = GetNextId(data);
					dataSet.ModelEntityHistory.AddModelEntityHistoryRow(data.ModelId, data.EntityTypeId, data.EntityId, data.HistoryEntryId, data.DataOperation, gxioSQL.DateTimeHelper.EnsureRange(data.Timestamp), data.EntityVersionId, data.HistoryOperationSource, data.HistoryUserId);
				}
				adapter.DataTable = dataSet.ModelEntityHistory;
				// An empty list skips the database call entirely, because datas[0] is needed to
				// choose the connection.
				if (datas.Count > 0)
				{
					try
					{
						adapter.Connection = ((string)(datas[0].Key.KB));
						adapter.ExecuteInsert(KnowledgeBaseData.GetConnection(((string)datas[0].Key.KB)));
					}
					catch 
					{ 
						//GxHR-23900: allow duplicate History Entry Insertion when parallel saving occurs. the history insertion is happening in asynch web service call
					}
				}
			}
		}
                /// <summary>
                /// Numbers the row, saves it through the knowledge base's history adapter, and
                /// returns a fresh object built from the saved dataset row instead of the input
                /// object.
                /// </summary>
                public ModelEntityHistoryData Insert(ModelEntityHistoryData data)
		{
			gxioSQL.IModelEntityHistoryDataAdapter adapter = Factories.GetDataAdapterFactory((string)data.Key.KB).GetModelEntityHistoryDataAdapter();
			using (ModelEntityHistoryDataSet dataSet = new ModelEntityHistoryDataSet())
			{
				dataSet.EnforceConstraints = false;
				data.HistoryEntryId = GetNextId(data);
				dataSet.ModelEntityHistory.AddModelEntityHistoryRow(data.ModelId, data.EntityTypeId, data.EntityId, data.HistoryEntryId, data.DataOperation, gxioSQL.DateTimeHelper.EnsureRange(data.Timestamp), data.EntityVersionId, data.HistoryOperationSource, data.HistoryUserId);
				adapter.Update(dataSet);
				return GetData(data.KB, dataSet.ModelEntityHistory[0]);
			}
		}

		public void Delete(ModelEntityHistoryData data)
		{
			// Loads the one row matching the full key, marks it deleted, and lets the adapter's
			// Update issue the delete. The row must exist, because the code indexes row 0
			// directly.
			gxioSQL.IModelEntityHistoryDataAdapter adapter = Factories.GetDataAdapterFactory((string)data.Key.KB).GetModelEntityHistoryDataAdapter();
			using (ModelEntityHistoryDataSet dataSet = new ModelEntityHistoryDataSet())
			{
				dataSet.EnforceConstraints = false;
				// Load mode suspends notifications and index upkeep while the fill adds rows, and
				// EndLoadData restores them before the row is touched.
				dataSet.ModelEntityHistory.BeginLoadData();
				adapter.Fill(dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.HistoryEntryId);
				dataSet.ModelEntityHistory.EndLoadData();
				dataSet.ModelEntityHistory[0].Delete();
				adapter.Update(dataSet);
			}
		}

		/// <summary>
		/// Removes every history row of the model in one call through the reader helper, with no
		/// per-row loading.
		/// </summary>
		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			using (ModelEntityHistoryDataReader reader = Factories.GetDataReaderFactory((string)udmModel.KB).GetModelEntityHistoryDataReader())
			{
				reader.DeleteByModelId(udmModel.Id);
			}
		}

		/// <summary>
		/// Loads the existing row by its full key and copies over each field except the key
		/// columns, then saves through the adapter, so the key of an entry never changes here.
		/// </summary>
		public void Update(ModelEntityHistoryData data)
		{
			gxioSQL.IModelEntityHistoryDataAdapter adapter = Factories.GetDataAdapterFactory((string)data.Key.KB).GetModelEntityHistoryDataAdapter();
			using (ModelEntityHistoryDataSet dataSet = new ModelEntityHistoryDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.ModelEntityHistory.BeginLoadData();
				adapter.Fill(dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.HistoryEntryId);
				dataSet.ModelEntityHistory.EndLoadData();
				dataSet.ModelEntityHistory[0].HistoryOperation = data.DataOperation;
				dataSet.ModelEntityHistory[0].HistoryTimestamp = data.Timestamp;
				dataSet.ModelEntityHistory[0].HistoryEntityVersionId = data.EntityVersionId;
				dataSet.ModelEntityHistory[0].HistoryOperationSource = data.HistoryOperationSource;
				dataSet.ModelEntityHistory[0].HistoryUserId = data.HistoryUserId;				
				adapter.Update(dataSet);
			}
		}

		/// <summary>
		/// Creates a throwaway message list for callers that do not need messages.
		/// </summary>
		public bool Validate(ModelEntityHistoryData data)
		{
			OutputMessages outputMessages = new OutputMessages();
			return Validate(data, outputMessages);
		}

		/// <summary>
		/// Accepts every item and writes no messages.
		/// </summary>
		public bool Validate(ModelEntityHistoryData data, OutputMessages output)
		{
			return true;
		}

		#endregion

		#region IModelEntityHistoryProvider Members

		/// <summary>
		/// Looks up a single entry by its four key parts and returns null when no row matches.
		/// </summary>
		public Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityHistoryData Get(Jalnora.Udm.Architecture.Common.Keys.ModelEntityHistoryKey key)
		{
			using (ModelEntityHistoryDataReader reader = Factories.GetDataReaderFactory((string)key.KB).GetModelEntityHistoryDataReader())
			{
				using (IDataReader dataReader = reader.OpenByModelIdEntityTypeIdEntityIdHistoryEntryId(key.ModelId, key.EntityTypeId, key.EntityId, key.HistoryEntryId))
				{
					if (dataReader.Read())
					{
						return GetData(key.KB, dataReader);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Streams every history row of the knowledge base; as with the other iterators, the reader
		/// stays open while the caller enumerates.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByKB(string kB)
		{
			using (ModelEntityHistoryDataReader helper = Factories.GetDataReaderFactory(kB).GetModelEntityHistoryDataReader())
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

		public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			using (ModelEntityHistoryDataReader helper = Factories.GetDataReaderFactory((string)udmModel.KB).GetModelEntityHistoryDataReader())
			{
				using (IDataReader reader = helper.OpenByModelIdEntityTypeIdEntityId(udmModel.Id, udmEntity.EntityTypeId, udmEntity.Id))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		public IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel)
		{
			using (ModelEntityHistoryDataReader helper = Factories.GetDataReaderFactory((string)udmModel.KB).GetModelEntityHistoryDataReader())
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
		/// Filters by model and timestamp inside the helper's own query; the exact comparison is
		/// set by that helper, not by this method.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime historyTimestamp)
		{
			using (gxioSQL.GetByUdmModel_HistoryTimestampDataReader helper = Factories.GetDataReaderFactory((string)udmModel.KB).GetGetByUdmModel_HistoryTimestampDataReader())
			{
				using (IDataReader reader = helper.Open(udmModel.Id, historyTimestamp))
				{
					while (reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}

		/// <summary>
		/// The helper is named for excluding an operation source, so the source argument is handed
		/// to it as is, together with the timestamp.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByKB_HistoryOperationSource_HistoryTimestamp(string kB, string historyOperationSource, DateTime historyTimestamp)
		{
			using (gxioSQL.GetByExcludingHistoryOperationSourceDataReader helper = Factories.GetDataReaderFactory(kB).GetGetByExcludingHistoryOperationSourceDataReader())
			{
				using (IDataReader reader = helper.Open(historyOperationSource, historyTimestamp))
				{
					while (reader.Read())
					{
						yield return GetData(kB, reader);
					}
				}
			}
		}

		/// <summary>
		/// Matches by entity type, id and version across all models, using a helper named for
		/// descending order.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
		{
			using (gxioSQL.GetByDescendingUdmEntityDataReader helper = Factories.GetDataReaderFactory((string)udmEntity.KB).GetGetByDescendingUdmEntityDataReader())
			{
				using (IDataReader reader = helper.Open(udmEntity.EntityTypeId, udmEntity.Id, entityVersionId))
				{
					while (reader.Read())
					{
						yield return GetData(udmEntity.KB, reader);
					}
				}
			}
		}

		/// <summary>
		/// Narrows the timestamp query to one entity within one model, using the model key's
		/// knowledge base for the connection.
		/// </summary>
		public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_HistoryTimestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
		{
			using (gxioSQL.GetByUdmModelUdmEntityDescendingHistoryTimestampDataReader helper = Factories.GetDataReaderFactory((string)udmModel.KB).GetGetByUdmModelUdmEntityDescendingHistoryTimestampDataReader())
			{
				using (IDataReader reader = helper.Open(udmModel.Id, udmEntity.EntityTypeId, udmEntity.Id, historyTimestamp))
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
