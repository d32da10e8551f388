/*
 * Reads and writes entity version records in the EntityVersion table of a knowledge base,
 * converting between table rows and EntityVersionData objects. Writes fill a typed DataSet and
 * send it through an adapter that comes from a factory chosen by the record's knowledge base.
 * Reads stream rows from data readers, and each row also fills the entity that owns the version.
 * Every insert first calls GetNextId to take the next version number from the owning Entity row.
 * Update and Delete load the one row matching the full key, change it, then write it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Layers.Mappers;

using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// Derives from MarshalByRefObject, so callers in another application domain use it by
	/// reference rather than by copy.
	/// </summary>
	internal class EntityVersionMapper : MarshalByRefObject, IEntityVersionMapper, IEntityVersionProvider
	{
		/// <summary>
		/// The read and the increment happen in one UPDATE statement, whose OUTPUT clause returns
		/// the new counter value. Example: if EntityLastVersionId is 4, the row becomes 5 and 5 is
		/// returned.
		/// </summary>
		internal static int GetNextId(UdmEntityKey key)
		{
			using(IDbCommand command = Factories.GetFactory(key.KB).GetCommandFromSelect("update Entity set EntityLastVersionId = EntityLastVersionId + 1 output inserted.EntityLastVersionId where EntityTypeId = @EntityTypeId and EntityId = @EntityId"))
			{
				SQLCommands.AddParameter(command, "EntityTypeId", DbType.Int32, key.TypeId);
				SQLCommands.AddParameter(command, "EntityId", DbType.Int32, key.Id);
				using(IDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow))
				{
					// Returns on the first row, so this loop acts as a single check for one row.
					while(reader.Read())
					{
						return reader.GetInt32(0);
					}
				}
			}
			// Reached only when no Entity row matches the type and id. Nothing is written, so
			// repeated calls for such a key all return 1.
			return 1;
		}
		/// <summary>
		/// Used after an insert: builds the result from the DataSet row just written and attaches
		/// the caller's entity object instead of reading it again.
		/// </summary>
		private EntityVersionData GetData(string kb, EntityVersionDataSet.EntityVersionRow row, UdmEntityData udmEntity)
		{
			EntityVersionData data = EntityVersionData.CreateEntityVersionData();
			data.Key = EntityVersionData.CreateKey(kb, row.EntityTypeId, row.EntityId, row.EntityVersionId);
			data.Name = row.EntityVersionName;
			data.Description = row.EntityVersionDescription;
			data.UserId = row.UserId;
			data.Timestamp = row.EntityVersionTimestamp.ToDateTime();
			data.ParentVersionId = row.ParentVersionId;
			data.Comment = row.EntityVersionComment;
			data.Categories = row.EntityVersionCategories;
			data.Properties = row.EntityVersionProperties;
			data.TypeVersionId = row.TypeVersionId;
			data.Data = BinaryStream.FromBytes(row.EntityVersionData);
			data.UdmEntity = udmEntity;
			return data;
		}
		/// <summary>
		/// The reader's row must hold the version columns and the owning entity's columns, because
		/// UdmEntityMapper.ReadData reads its fields from the same row.
		/// </summary>
		private EntityVersionData GetData(string kb, IDataReader reader)
		{
			EntityVersionData data = EntityVersionData.CreateEntityVersionData();
			ReadData(kb, data, reader);
			data.UdmEntity = UdmEntityData.CreateUdmEntityData();
			UdmEntityMapper.ReadData(kb, data.UdmEntity, reader);
			return data;
		}
		/// <summary>
		/// Reads columns by name rather than by position, so any query that returns these column
		/// names can use it, including joined queries in other mappers.
		/// </summary>
		internal static void ReadData(string kb, EntityVersionData data, IDataReader reader)
		{
			data.Key = EntityVersionData.CreateKey(kb, reader.GetInt32("EntityTypeId"), reader.GetInt32("EntityId"), reader.GetInt32("EntityVersionId"));
			data.Name = reader.GetString("EntityVersionName");
			data.Description = reader.GetString("EntityVersionDescription");
			data.UserId = reader.GetInt32("UserId");
			data.Timestamp = reader.GetDateTime("EntityVersionTimestamp").ToDateTime();
			data.ParentVersionId = reader.GetInt32("ParentVersionId");
			data.Comment = reader.GetString("EntityVersionComment");
			data.Categories = reader.GetString("EntityVersionCategories");
			data.Properties = reader.GetString("EntityVersionProperties");
			data.TypeVersionId = reader.GetInt32("TypeVersionId");
			data.Data = reader.GetBlob("EntityVersionData");
		}
		/// <summary>
		/// Each item gets its version number from a separate GetNextId call, and that number is
		/// written back into the item's Id. All rows then go in one bulk insert on the connection
		/// of the first item's knowledge base, so the list is expected to share that knowledge
		/// base.
		/// </summary>
		public void Insert(List<EntityVersionData> datas)
		{
			SqlGxDataAdapter gxAdapter = new SqlGxDataAdapter();
			gxAdapter.TableName = "EntityVersion";
			using(EntityVersionDataSet dataSet = new EntityVersionDataSet())
			{
				// Turned off so rows can be added without the DataSet's own constraint checks. The
				// database does the checking.
				dataSet.EnforceConstraints = false;
				foreach(EntityVersionData data in datas)
				{
					data.Id = GetNextId(data.UdmEntityKey); 
					dataSet.EntityVersion.AddEntityVersionRow(data.EntityTypeId, data.EntityId, data.Id, data.Name, data.Description, data.UserId, data.Timestamp.EnsureRange(), data.ParentVersionId, data.Comment, data.Categories, data.Properties, data.TypeVersionId, data.Data.GetBytes());
				}
					 	
				gxAdapter.DataTable = dataSet.EntityVersion;
				// This guard is needed because the connection comes from datas[0]. An empty list
				// opens no connection and writes nothing.
				if(datas.Count > 0)
				{
					// Any exception from the bulk insert is swallowed, and version numbers already
					// taken by GetNextId are not returned to the counter.
					try
					{
						gxAdapter.Connection = datas[0].Key.KB;
						gxAdapter.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB));
					}
					catch
					{
						//Ignore
					}
				}
			}

		}
		/// <summary>
		/// Takes the next version number, stores it in data.Id, and writes the added row through
		/// the adapter. It returns a new object built from that row.
		/// </summary>
		public EntityVersionData Insert(EntityVersionData data)
		{
			IEntityVersionDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionDataAdapter();
			using(EntityVersionDataSet dataSet = new EntityVersionDataSet())
			{
				dataSet.EnforceConstraints = false;
				data.Id = GetNextId(data.UdmEntityKey);
				dataSet.EntityVersion.AddEntityVersionRow(data.EntityTypeId, data.EntityId, data.Id, data.Name, data.Description, data.UserId, data.Timestamp.EnsureRange(), data.ParentVersionId, data.Comment, data.Categories, data.Properties, data.TypeVersionId, data.Data.GetBytes());
				adapter.Update(dataSet);
				return GetData(data.KB, dataSet.EntityVersion[0], data.UdmEntity);
			}
		}
		/// <summary>
		/// Loads the single row matching the entity type, entity and version id, then marks it
		/// deleted so that Update sends a delete. If no row matches, indexing row 0 throws.
		/// </summary>
		public void Delete(EntityVersionData data)
		{
			IEntityVersionDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionDataAdapter();
			using(EntityVersionDataSet dataSet = new EntityVersionDataSet())
			{
				dataSet.EnforceConstraints = false;
				// BeginLoadData suspends notifications, index upkeep and constraints while Fill
				// loads the table. EndLoadData turns them back on.
				dataSet.EntityVersion.BeginLoadData();
				adapter.Fill(dataSet, data.EntityTypeId, data.EntityId, data.Id);
				dataSet.EntityVersion.EndLoadData();
				dataSet.EntityVersion[0].Delete();
				adapter.Update(dataSet);
			}
		}
		/// <summary>
		/// Removes every version of the entity in one helper call, without loading the rows first.
		/// </summary>
		public void DeleteByUdmEntity(UdmEntityKey udmEntity)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(udmEntity.KB).GetEntityVersionDataReader())
			{
				helper.DeleteByEntityTypeIdEntityId(udmEntity.EntityTypeId, udmEntity.Id);
			}
		}
		/// <summary>
		/// Overwrites every non-key column of the stored row. The entity type, entity and version
		/// id only find the row and are never changed.
		/// </summary>
		public void Update(EntityVersionData data)
		{
			IEntityVersionDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionDataAdapter();
			using(EntityVersionDataSet dataSet = new EntityVersionDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.EntityVersion.BeginLoadData();
				adapter.Fill(dataSet, data.EntityTypeId, data.EntityId, data.Id);
				dataSet.EntityVersion.EndLoadData();
				dataSet.EntityVersion[0].EntityVersionName = data.Name;
				dataSet.EntityVersion[0].EntityVersionDescription = data.Description;
				dataSet.EntityVersion[0].UserId = data.UserId;
				dataSet.EntityVersion[0].EntityVersionTimestamp = data.Timestamp;
				dataSet.EntityVersion[0].ParentVersionId = data.ParentVersionId;
				dataSet.EntityVersion[0].EntityVersionComment = data.Comment;
				dataSet.EntityVersion[0].EntityVersionCategories = data.Categories;
				dataSet.EntityVersion[0].EntityVersionProperties = data.Properties;
				dataSet.EntityVersion[0].TypeVersionId = data.TypeVersionId;
				dataSet.EntityVersion[0].EntityVersionData = data.Data.GetBytes();
				adapter.Update(dataSet);
			}
		}
		/// <summary>
		/// Checks with a message list that is thrown away, so only the true or false result reaches
		/// the caller.
		/// </summary>
		public bool Validate(EntityVersionData data)
		{
			OutputMessages messages = new OutputMessages();
			return Validate(data, messages);
		}
		/// <summary>
		/// Accepts every record and adds no message to output.
		/// </summary>
		public bool Validate(EntityVersionData data, OutputMessages output)
		{
			bool result = true;

			return result;
		}
		/// <summary>
		/// Only the first matching row is used. Null is returned when no row matches.
		/// </summary>
		public EntityVersionData Get(EntityVersionKey key)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(key.KB).GetEntityVersionDataReader())
			{
				using(IDataReader reader = helper.OpenByEntityTypeIdEntityIdEntityVersionId(key.EntityTypeId, key.EntityId, key.Id))
				{
					if(reader.Read())
					{
						return GetData(key.KB, reader);
					}
				}
			}
			return null;
		}
		/// <summary>
		/// This is an iterator, so no query runs until enumeration starts. The helper and reader
		/// stay open until the loop ends or the enumerator is disposed.
		/// </summary>
		public IEnumerable<EntityVersionData> GetByKB(string kB)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(kB).GetEntityVersionDataReader())
			{
				using(IDataReader reader = helper.Open())
				{
					while(reader.Read())
					{
						yield return GetData(kB, reader);
					}
				}
			}
		}
		public IEnumerable<EntityVersionData> GetByUdmEntity(UdmEntityKey udmEntity)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(udmEntity.KB).GetEntityVersionDataReader())
			{
				using(IDataReader reader = helper.OpenByEntityTypeIdEntityId(udmEntity.EntityTypeId, udmEntity.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmEntity.KB, reader);
					}
				}
			}
		}
		/// <summary>
		/// Runs the same full-key query as Get but yields every row it returns, not just the first.
		/// </summary>
		public IEnumerable<EntityVersionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(compoundEntityVersion.KB).GetEntityVersionDataReader())
			{
				using(IDataReader reader = helper.OpenByEntityTypeIdEntityIdEntityVersionId(compoundEntityVersion.EntityTypeId, compoundEntityVersion.EntityId, compoundEntityVersion.Id))
				{
					while(reader.Read())
					{
						yield return GetData(compoundEntityVersion.KB, reader);
					}
				}
			}
		}
		public IEnumerable<EntityVersionData> GetByEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
		{
			using(EntityVersionDataReader helper = Factories.GetDataReaderFactory(entityType.KB).GetEntityVersionDataReader())
			{
				using(IDataReader reader = helper.OpenByEntityTypeIdEntityVersionName(entityType.Id, entityVersionName))
				{
					while(reader.Read())
					{
						yield return GetData(entityType.KB, reader);
					}
				}
			}
		}
		public IEnumerable<EntityVersionData> GetByPartialEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName)
		{
			using(GetByPartialEntityType_EntityVersionNameDataReader helper = Factories.GetDataReaderFactory(entityType.KB).GetGetByPartialEntityType_EntityVersionNameDataReader())
			{
				using(IDataReader reader = helper.Open(entityType.Id, entityVersionName))
				{
					while(reader.Read())
					{
						yield return GetData(entityType.KB, reader);
					}
				}
			}
		}
		/// <summary>
		/// Row order comes from the dedicated helper's query, not from anything done here.
		/// </summary>
		public IEnumerable<EntityVersionData> GetByUdmEntityVersionOrderByVersionDesc(UdmEntityKey udmEntity)
		{
			using(GetEntityVersionOrderByVersionDescDataReader helper = Factories.GetDataReaderFactory(udmEntity.KB).GetGetEntityVersionOrderByVersionDescDataReader())
			{
				using(IDataReader reader = helper.Open(udmEntity.EntityTypeId, udmEntity.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmEntity.KB, reader);
					}
				}
			}
		}
		/// <summary>
		/// Timestamp filtering and ordering are done by the helper's query. This method only maps
		/// the rows it returns.
		/// </summary>
		public IEnumerable<EntityVersionData> GetByUdmEntity_VersionTimestamp(UdmEntityKey udmEntity, DateTime versionTimestamp)
		{
			using(GetByUdmEntityDescendingVersionTimestampDataReader helper = Factories.GetDataReaderFactory(udmEntity.KB).GetGetByUdmEntityDescendingVersionTimestampDataReader())
			{
				using(IDataReader reader = helper.Open(udmEntity.EntityTypeId, udmEntity.Id, versionTimestamp))
				{
					while(reader.Read())
					{
						yield return GetData(udmEntity.KB, reader);
					}
				}
			}
		}
	}
}
