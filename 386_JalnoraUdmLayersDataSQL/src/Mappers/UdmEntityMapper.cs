/*
 * Maps entity records between UdmEntityData objects and the Entity table of a knowledge base's SQL
 * database, handing out entity ids from a per-type counter kept in the EntityType table. Both
 * Insert overloads call GetNextId first, which moves that counter in a single UPDATE statement and
 * writes the result back into the caller's data object before the row is saved. Reads go through
 * reader helpers or a raw command and build each result with ReadData. Update and Delete first
 * fill a dataset with the stored row by type and id, change it, and save it through the data
 * adapter. The KB string in each key picks the factory and connection and is copied into every key
 * built from the results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Layers.Providers;
using System.Collections;
using Jalnora.Udm.Architecture.Common.Keys;
using gxioSQL;
using System.Data;
using Jalnora.Common.Framework;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	internal class UdmEntityMapper : MarshalByRefObject, IUdmEntityMapper, IUdmEntityProvider
	{
		/// <summary>
		/// Ceiling for stored ids, 65535 below int.MaxValue; GetNextId refuses any requested or
		/// resulting id at or above it.
		/// </summary>
		private const int AlmostMaxInt = 0x7FFF0000;

		/// <summary>
		/// A key id of 0 asks for the next counter value. Any other id raises the counter to at
		/// least that id. With the counter at 41: id 0 gives 42, id 50 gives 50, and id 30 leaves
		/// the counter alone and gives 41. The OUTPUT clause returns the new counter value in the
		/// same statement as the update.
		/// </summary>
		internal static int GetNextId(UdmEntityKey key)
		{
			// Checked before the database is touched, so an oversized requested id never reaches
			// the counter.
			if (key.Id >= AlmostMaxInt)
			{
				throw new GxException(string.Format("Attempt to save MaxInt as EntityTypeLastObjectId for EntityType table ({0}) \n{1}", key.Id, new System.Diagnostics.StackTrace(true)));
			}

			using (IDbCommand dbCommand = Factories.GetFactory(key.KB).GetCommandFromSelect("update EntityType set EntityTypeLastObjectId = case " +
																							  "when @EntityId = 0 then EntityTypeLastObjectId + 1 " +
																							  "else case when EntityTypeLastObjectId > @EntityId " +
																									   "then EntityTypeLastObjectId " +
																									   "else @EntityId " +
																									   "end " +
																							  "end " +
																							  "output inserted.EntityTypeLastObjectId where EntityTypeId = @EntityTypeId"))
			{
				SQLCommands.AddParameter(dbCommand, "EntityTypeId", DbType.Int32, key.TypeId);
				SQLCommands.AddParameter(dbCommand, "EntityId", DbType.Int32, key.Id);
				using (IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.SingleRow))
				{
					while (reader.Read())
					{
						int nextId = reader.GetInt32(0);
						// Checked again because the id-0 path increments the counter in the
						// database.
						if (nextId >= AlmostMaxInt)
						{
							throw new GxException(string.Format("Attempt to save MaxInt as EntityTypeLastObjectId for EntityType table ({0}) \n{1}", nextId, new System.Diagnostics.StackTrace(true)));
						}

						return nextId;
					}
				}
			}
			// Reached only when the UPDATE matched no EntityType row for this type id, so no
			// counter exists. The requested id is returned unchanged, or 1 if it was 0.
			return key.Id != 0 ? key.Id : 1;
		}

		/// <summary>
		/// Returns the entity of the same type with the lowest id at or above the start id, or null
		/// if there is none. NOLOCK reads without taking shared locks, so the row may come from an
		/// uncommitted transaction.
		/// </summary>
		public UdmEntityData GetByStartEntity(UdmEntityKey startEntity)
		{
			using (IDbCommand dbCommand = Factories.GetFactory(startEntity.KB).GetCommandFromSelect("SELECT * FROM [Entity] WITH (NOLOCK) "
																							+ "WHERE [EntityTypeId] = @EntityTypeId and [EntityId] >= @EntityId "
																							+ "ORDER BY [EntityTypeId], [EntityId]"))
			{
				IDataParameter p1 = dbCommand.CreateParameter();
				p1.ParameterName = "EntityTypeId";
				p1.DbType = DbType.Int32;
				p1.Value = startEntity.TypeId;

				IDataParameter p2 = dbCommand.CreateParameter();
				p2.ParameterName = "EntityId";
				p2.DbType = DbType.Int32;
				p2.Value = startEntity.Id;

				dbCommand.Parameters.Add(p1);
				dbCommand.Parameters.Add(p2);
				using (IDataReader reader = dbCommand.ExecuteReader(CommandBehavior.SingleRow))
				{
					if (reader.Read())
					{
						return GetData(startEntity.KB, reader);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Builds the result from the dataset row after the adapter update, so any values the
		/// adapter writes back to the row are returned.
		/// </summary>
		private UdmEntityData GetData(string kb, EntityDataSet.EntityRow row)
		{
			UdmEntityData data = UdmEntityData.CreateUdmEntityData();
			data.Key = UdmEntityData.CreateKey(kb, row.EntityTypeId, row.EntityId);
			data.GUID = row.EntityGuid;
			data.LastVersionId = row.EntityLastVersionId;
			return data;
		}

		private UdmEntityData GetData(string kb, IDataReader reader)
		{
			UdmEntityData data = UdmEntityData.CreateUdmEntityData();
			ReadData(kb, data, reader);
			return data;
		}

		/// <summary>
		/// Fills an existing data object from the reader's current row; every reader-based lookup
		/// here goes through it.
		/// </summary>
		internal static void ReadData(string kb, UdmEntityData data, IDataReader reader)
		{
			data.Key = UdmEntityData.CreateKey(kb, reader.GetInt32("EntityTypeId"), reader.GetInt32("EntityId"));
			data.GUID = reader.GetString("EntityGuid");
			data.LastVersionId = reader.GetInt32("EntityLastVersionId");
		}

		/// <summary>
		/// Each item gets its own GetNextId round trip, and its Id is overwritten in the caller's
		/// list. All rows are then sent in one insert over the first item's KB connection. An empty
		/// list allocates nothing and sends nothing.
		/// </summary>
		public void Insert(List<UdmEntityData> datas)
		{
			SqlGxDataAdapter gxDataAdapter = new SqlGxDataAdapter();
			gxDataAdapter.TableName = "Entity";
			using (EntityDataSet dataSet = new EntityDataSet())
			{
				// Constraint checks on the typed dataset are turned off, so rows are added without
				// in-memory key validation.
				dataSet.EnforceConstraints = false;
				foreach (UdmEntityData data in datas)
				{
					data.Id = GetNextId(data.Key);
					dataSet.Entity.AddEntityRow(data.TypeId, data.Id, data.GUID, data.LastVersionId);
				}

				gxDataAdapter.DataTable = dataSet.Entity;

				if (datas.Count > 0)
				{
					try
					{
						gxDataAdapter.Connection = datas[0].Key.KB;
						gxDataAdapter.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB));
					}
					catch{}
				}
			}
		}

		public UdmEntityData Insert(UdmEntityData data)
		{
			IEntityDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityDataAdapter();
			using (EntityDataSet dataSet = new EntityDataSet())
			{
				dataSet.EnforceConstraints = false;
				// The id is allocated before the row is built, so the saved row and the returned
				// data carry the counter's value, not the caller's original id.
				data.Id = GetNextId(data.Key);
				dataSet.Entity.AddEntityRow(data.TypeId, data.Id, data.GUID, data.LastVersionId);
				dataAdapter.Update(dataSet);
				return GetData(data.KB, dataSet.Entity[0]);
			}
		}

		public void Delete(UdmEntityData data)
		{
			IEntityDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityDataAdapter();
			using (EntityDataSet dataSet = new EntityDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.Entity.BeginLoadData();
				// Loads the stored row by type and id; the first loaded row is the one marked
				// deleted. If nothing loads, there is no row at index 0.
				dataAdapter.Fill(dataSet, data.TypeId, data.Id);
				dataSet.Entity.EndLoadData();
				dataSet.Entity[0].Delete();
				dataAdapter.Update(dataSet);
			}
		}

		public void Update(UdmEntityData data)
		{
			IEntityDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityDataAdapter();
			using (EntityDataSet dataSet = new EntityDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.Entity.BeginLoadData();
				// Only the GUID and last version id are copied over; type and id stay as stored
				// because they identify the row.
				dataAdapter.Fill(dataSet, data.TypeId, data.Id);
				dataSet.Entity.EndLoadData();
				dataSet.Entity[0].EntityGuid = data.GUID;
				dataSet.Entity[0].EntityLastVersionId = data.LastVersionId;
				dataAdapter.Update(dataSet);
			}
		}

		/// <summary>
		/// Passes a fresh message collection that the caller never sees.
		/// </summary>
		public bool Validate(UdmEntityData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}

		public bool Validate(UdmEntityData data, OutputMessages output)
		{
			return true;
		}

		public UdmEntityData Get(UdmEntityKey key)
		{
			using (EntityDataReader dataReader = Factories.GetDataReaderFactory(key.KB).GetEntityDataReader())
			{
				using (IDataReader reader = dataReader.OpenByEntityTypeIdEntityId(key.TypeId, key.Id))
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
		/// An iterator: no query runs until enumeration starts, and the reader stays open until
		/// enumeration ends or the enumerator is disposed.
		/// </summary>
		public IEnumerable<UdmEntityData> GetByKB(string kB)
		{
			using (EntityDataReader helper = Factories.GetDataReaderFactory(kB).GetEntityDataReader())
			{
				using (IDataReader reader = helper.Open())
				{
					while (reader.Read())
						yield return GetData(kB, reader);
				}
			}
		}

		public IEnumerable<UdmEntityData> GetByType(EntityTypeKey type)
		{
			using (EntityDataReader helper = Factories.GetDataReaderFactory(type.KB).GetEntityDataReader())
			{
				using (IDataReader reader = helper.OpenByEntityTypeId(type.Id))
				{
					while (reader.Read())
						yield return GetData(type.KB, reader);
				}
			}
		}

		/// <summary>
		/// Returns the first matching row only, or null if no entity has that GUID.
		/// </summary>
		public UdmEntityData GetByKB_EntityGuid(string kB, string entityGuid)
		{
			using (EntityDataReader helper = Factories.GetDataReaderFactory(kB).GetEntityDataReader())
			{
				using (IDataReader reader = helper.OpenByEntityGuid(entityGuid))
				{
					if (reader.Read())
					{
						return GetData(kB, reader);
					}
				}
			}
			return null;
		}
	}
}
