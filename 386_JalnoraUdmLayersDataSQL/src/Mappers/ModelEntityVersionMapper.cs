using System;
using System.Collections.Generic;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// Reads and writes the ModelEntityVersion table (the columns SQLCommands copies between
	/// models) with parameterised commands on the KB named by each key.
	/// </summary>
	internal class ModelEntityVersionMapper : MarshalByRefObject, IModelEntityVersionMapper, IModelEntityVersionProvider
	{
		private const string Columns = "ModelId, EntityTypeId, EntityId, EntityVersionId, ModelEntityVersionTimestamp, ModelEntityVersionName, ModelEntityVersionDescription, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId";
		private const string KeyFilter = "ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId";

		private static IDbCommand GetCommand(string kb, string sql, params object[] namesAndValues)
		{
			IDbCommand command = Factories.GetFactory(kb).GetCommandFromSelect(sql);
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = (string)namesAndValues[i];
				parameter.Value = namesAndValues[i + 1] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}

		private static IEnumerable<ModelEntityVersionData> Read(string kb, string filter, params object[] namesAndValues)
		{
			using (IDbCommand command = GetCommand(kb, "select " + Columns + " from ModelEntityVersion where " + filter, namesAndValues))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						ModelEntityVersionData data = ModelEntityVersionData.CreateModelEntityVersionData(new UdmModelKey(kb, reader.GetInt32(0)), new UdmEntityKey(new EntityTypeKey(kb, reader.GetInt32(1)), reader.GetInt32(2)));
						data.EntityVersionId = reader.GetInt32(3);
						data.Timestamp = gxioSQL.DateTimeHelper.ToDateTime(reader.GetDateTime(4));
						data.Name = reader.IsDBNull(5) ? null : reader.GetString(5);
						data.Description = reader.IsDBNull(6) ? null : reader.GetString(6);
						data.ModelParentEntityTypeId = reader.GetInt32(7);
						data.ModelParentEntityId = reader.GetInt32(8);
						data.ModelUserId = reader.GetInt32(9);
						data.Mode = Jalnora.Common.Mode.Valid;
						yield return data;
					}
				}
			}
		}

		private static void Execute(string kb, string sql, params object[] namesAndValues)
		{
			using (IDbCommand command = GetCommand(kb, sql, namesAndValues))
			{
				command.ExecuteNonQuery();
			}
		}

		private static object[] Values(ModelEntityVersionData data)
		{
			return new object[] { "ModelId", data.ModelId, "EntityTypeId", data.EntityTypeId, "EntityId", data.EntityId, "EntityVersionId", data.EntityVersionId,
				"ModelEntityVersionTimestamp", gxioSQL.DateTimeHelper.EnsureRange(data.Timestamp), "ModelEntityVersionName", data.Name, "ModelEntityVersionDescription", data.Description,
				"ModelParentEntityTypeId", data.ModelParentEntityTypeId, "ModelParentEntityId", data.ModelParentEntityId, "ModelUserId", data.ModelUserId };
		}

		private static ModelEntityVersionData First(IEnumerable<ModelEntityVersionData> rows)
		{
			foreach (ModelEntityVersionData data in rows)
			{
				return data;
			}
			return null;
		}

		#region IModelEntityVersionProvider Members

		public ModelEntityVersionData Get(ModelEntityVersionKey modelEntityVersionKey)
		{
			return First(Read(modelEntityVersionKey.UdmModelKey.KB, KeyFilter, "ModelId", modelEntityVersionKey.UdmModelKey.Id, "EntityTypeId", modelEntityVersionKey.UdmEntityKey.TypeKey.Id, "EntityId", modelEntityVersionKey.UdmEntityKey.Id));
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel(UdmModelKey udmModel)
		{
			return Read(udmModel.KB, "ModelId = @ModelId", "ModelId", udmModel.Id);
		}

		/// <summary>The row the key names: a model holds one version of each entity.</summary>
		public ModelEntityVersionData GetByStartModelEntityVersion(ModelEntityVersionKey startModelEntityVersion)
		{
			return Get(startModelEntityVersion);
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and EntityTypeId = @EntityTypeId", "ModelId", udmModel.Id, "EntityTypeId", entityType.Id);
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
		{
			return Read(udmEntity.KB, "EntityTypeId = @EntityTypeId and EntityId = @EntityId and EntityVersionId = @EntityVersionId", "EntityTypeId", udmEntity.TypeKey.Id, "EntityId", udmEntity.Id, "EntityVersionId", entityVersionId);
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelParentEntityTypeId_ModelParentEntityId(UdmModelKey udmModel, int modelParentEntityTypeId, int modelParentEntityId)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelParentEntityTypeId = @ModelParentEntityTypeId and ModelParentEntityId = @ModelParentEntityId", "ModelId", udmModel.Id, "ModelParentEntityTypeId", modelParentEntityTypeId, "ModelParentEntityId", modelParentEntityId);
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionTimestamp(UdmModelKey udmModel, DateTime modelEntityVersionTimestamp)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelEntityVersionTimestamp = @ModelEntityVersionTimestamp", "ModelId", udmModel.Id, "ModelEntityVersionTimestamp", gxioSQL.DateTimeHelper.EnsureRange(modelEntityVersionTimestamp));
		}

		/// <summary>The versions of the model stamped at or after the time, oldest first.</summary>
		public IEnumerable<ModelEntityVersionData> GetByStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp)
		{
			return Read(startUdmModel.KB, "ModelId = @ModelId and ModelEntityVersionTimestamp >= @ModelEntityVersionTimestamp order by ModelEntityVersionTimestamp", "ModelId", startUdmModel.Id, "ModelEntityVersionTimestamp", gxioSQL.DateTimeHelper.EnsureRange(timestamp));
		}

		/// <summary>The versions of the model stamped at or after the time, newest first.</summary>
		public IEnumerable<ModelEntityVersionData> GetByDescendingStartUdmModel_Timestamp(UdmModelKey startUdmModel, DateTime timestamp)
		{
			return Read(startUdmModel.KB, "ModelId = @ModelId and ModelEntityVersionTimestamp >= @ModelEntityVersionTimestamp order by ModelEntityVersionTimestamp desc", "ModelId", startUdmModel.Id, "ModelEntityVersionTimestamp", gxioSQL.DateTimeHelper.EnsureRange(timestamp));
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and EntityTypeId = @EntityTypeId and ModelEntityVersionName = @ModelEntityVersionName", "ModelId", udmModel.Id, "EntityTypeId", entityType.Id, "ModelEntityVersionName", modelEntityVersionName);
		}

		/// <summary>Names starting with the text given; an empty text matches every name.</summary>
		public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_EntityType_ModelEntityVersionName(UdmModelKey udmModel, EntityTypeKey entityType, string modelEntityVersionName)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and EntityTypeId = @EntityTypeId and ModelEntityVersionName like @ModelEntityVersionName + '%'", "ModelId", udmModel.Id, "EntityTypeId", entityType.Id, "ModelEntityVersionName", modelEntityVersionName ?? string.Empty);
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelEntityVersionName = @ModelEntityVersionName", "ModelId", udmModel.Id, "ModelEntityVersionName", modelEntityVersionName);
		}

		public IEnumerable<ModelEntityVersionData> GetByPartialUdmModel_ModelEntityVersionName(UdmModelKey udmModel, string modelEntityVersionName)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelEntityVersionName like @ModelEntityVersionName + '%'", "ModelId", udmModel.Id, "ModelEntityVersionName", modelEntityVersionName ?? string.Empty);
		}

		public IEnumerable<ModelEntityVersionData> GetByKB(string kB)
		{
			return Read(kB, "1 = 1");
		}

		public IEnumerable<ModelEntityVersionData> GetByUdmModelEntityTypeOrderByName(UdmModelKey udmModel, EntityTypeKey entityType)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and EntityTypeId = @EntityTypeId order by ModelEntityVersionName", "ModelId", udmModel.Id, "EntityTypeId", entityType.Id);
		}

		#endregion

		#region IModelEntityVersionMapper Members

		public void Insert(List<ModelEntityVersionData> list)
		{
			foreach (ModelEntityVersionData data in list)
			{
				Insert(data);
			}
		}

		public ModelEntityVersionData Insert(ModelEntityVersionData modelEntityVersion)
		{
			Execute(modelEntityVersion.KB, "insert into ModelEntityVersion (" + Columns + ") values (@ModelId, @EntityTypeId, @EntityId, @EntityVersionId, @ModelEntityVersionTimestamp, @ModelEntityVersionName, @ModelEntityVersionDescription, @ModelParentEntityTypeId, @ModelParentEntityId, @ModelUserId)", Values(modelEntityVersion));
			modelEntityVersion.Mode = Jalnora.Common.Mode.Valid;
			return modelEntityVersion;
		}

		public void Update(ModelEntityVersionData modelEntityVersion)
		{
			Execute(modelEntityVersion.KB, "update ModelEntityVersion set EntityVersionId = @EntityVersionId, ModelEntityVersionTimestamp = @ModelEntityVersionTimestamp, ModelEntityVersionName = @ModelEntityVersionName, ModelEntityVersionDescription = @ModelEntityVersionDescription, ModelParentEntityTypeId = @ModelParentEntityTypeId, ModelParentEntityId = @ModelParentEntityId, ModelUserId = @ModelUserId where " + KeyFilter, Values(modelEntityVersion));
		}

		public void Delete(ModelEntityVersionData modelEntityVersion)
		{
			Execute(modelEntityVersion.KB, "delete from ModelEntityVersion where " + KeyFilter, "ModelId", modelEntityVersion.ModelId, "EntityTypeId", modelEntityVersion.EntityTypeId, "EntityId", modelEntityVersion.EntityId);
		}

		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			Execute(udmModel.KB, "delete from ModelEntityVersion where ModelId = @ModelId", "ModelId", udmModel.Id);
		}

		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			Execute(destUdmModel.KB, "insert into ModelEntityVersion (" + Columns + ") select @ModelIdTarget, EntityTypeId, EntityId, EntityVersionId, ModelEntityVersionTimestamp, ModelEntityVersionName, ModelEntityVersionDescription, ModelParentEntityTypeId, ModelParentEntityId, ModelUserId from ModelEntityVersion where ModelId = @ModelIdSource",
				"ModelIdTarget", destUdmModel.Id, "ModelIdSource", srcUdmModel.Id);
		}

		public void DeleteByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType)
		{
			Execute(udmModel.KB, "delete from ModelEntityVersion where ModelId = @ModelId and EntityTypeId = @EntityTypeId", "ModelId", udmModel.Id, "EntityTypeId", entityType.Id);
		}

		public bool Validate(ModelEntityVersionData modelEntityVersion)
		{
			OutputMessages output = new OutputMessages();
			return Validate(modelEntityVersion, output);
		}

		public bool Validate(ModelEntityVersionData modelEntityVersion, OutputMessages output)
		{
			return true;
		}

		#endregion
	}
}
