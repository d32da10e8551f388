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
	/// Reads and writes the ModelEntityProperty table (the columns SQLCommands copies between
	/// models) with parameterised commands on the KB named by each key.
	/// </summary>
	internal class EntityPropertyMapper : MarshalByRefObject, IEntityPropertyMapper, IEntityPropertyProvider
	{
		private const string Select = "select ModelId, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort from ModelEntityProperty where ";
		private const string KeyFilter = "ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId and ModelEntityPropertyId = @ModelEntityPropertyId";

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

		private static IEnumerable<EntityPropertyData> Read(string kb, string filter, params object[] namesAndValues)
		{
			using (IDbCommand command = GetCommand(kb, Select + filter, namesAndValues))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						EntityPropertyData data = EntityPropertyData.CreateEntityPropertyData(new UdmModelKey(kb, reader.GetInt32(0)), new UdmEntityKey(new EntityTypeKey(kb, reader.GetInt32(1)), reader.GetInt32(2)), reader.GetInt32(3));
						data.PropertyValue = reader.IsDBNull(4) ? null : reader.GetString(4);
						data.PropertyValueShort = reader.IsDBNull(5) ? null : reader.GetString(5);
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

		private static object[] KeyValues(EntityPropertyData data, params object[] more)
		{
			List<object> values = new List<object> { "ModelId", data.ModelId, "EntityTypeId", data.EntityTypeId, "EntityId", data.EntityId, "ModelEntityPropertyId", data.PropertyId };
			values.AddRange(more);
			return values.ToArray();
		}

		#region IEntityPropertyProvider Members

		public EntityPropertyData Get(EntityPropertyKey entityPropertyKey)
		{
			foreach (EntityPropertyData data in Read(entityPropertyKey.UdmModelKey.KB, KeyFilter, "ModelId", entityPropertyKey.UdmModelKey.Id, "EntityTypeId", entityPropertyKey.UdmEntityKey.TypeKey.Id, "EntityId", entityPropertyKey.UdmEntityKey.Id, "ModelEntityPropertyId", entityPropertyKey.PropertyId))
			{
				return data;
			}
			return null;
		}

		public IEnumerable<EntityPropertyData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId", "ModelId", udmModel.Id, "EntityTypeId", udmEntity.TypeKey.Id, "EntityId", udmEntity.Id);
		}

		public IEnumerable<EntityPropertyData> GetByUdmModel(UdmModelKey udmModel)
		{
			return Read(udmModel.KB, "ModelId = @ModelId", "ModelId", udmModel.Id);
		}

		public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId(UdmModelKey udmModel, int modelEntityPropertyId)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelEntityPropertyId = @ModelEntityPropertyId", "ModelId", udmModel.Id, "ModelEntityPropertyId", modelEntityPropertyId);
		}

		public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(UdmModelKey udmModel, int modelEntityPropertyId, string modelEntityPropertyValueShort)
		{
			return Read(udmModel.KB, "ModelId = @ModelId and ModelEntityPropertyId = @ModelEntityPropertyId and ModelEntityPropertyValueShort = @ModelEntityPropertyValueShort", "ModelId", udmModel.Id, "ModelEntityPropertyId", modelEntityPropertyId, "ModelEntityPropertyValueShort", modelEntityPropertyValueShort);
		}

		public IEnumerable<EntityPropertyData> GetByKB(string kB)
		{
			return Read(kB, "1 = 1");
		}

		#endregion

		#region IEntityPropertyMapper Members

		public void Insert(List<EntityPropertyData> list)
		{
			foreach (EntityPropertyData data in list)
			{
				Insert(data);
			}
		}

		public EntityPropertyData Insert(EntityPropertyData entityProperty)
		{
			Execute(entityProperty.KB, "insert into ModelEntityProperty (ModelId, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort) values (@ModelId, @EntityTypeId, @EntityId, @ModelEntityPropertyId, @ModelEntityPropertyValue, @ModelEntityPropertyValueShort)",
				KeyValues(entityProperty, "ModelEntityPropertyValue", entityProperty.PropertyValue, "ModelEntityPropertyValueShort", entityProperty.PropertyValueShort));
			entityProperty.Mode = Jalnora.Common.Mode.Valid;
			return entityProperty;
		}

		public void Update(EntityPropertyData entityProperty)
		{
			Execute(entityProperty.KB, "update ModelEntityProperty set ModelEntityPropertyValue = @ModelEntityPropertyValue, ModelEntityPropertyValueShort = @ModelEntityPropertyValueShort where " + KeyFilter,
				KeyValues(entityProperty, "ModelEntityPropertyValue", entityProperty.PropertyValue, "ModelEntityPropertyValueShort", entityProperty.PropertyValueShort));
		}

		public void Delete(EntityPropertyData entityProperty)
		{
			Execute(entityProperty.KB, "delete from ModelEntityProperty where " + KeyFilter, KeyValues(entityProperty));
		}

		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			Execute(udmModel.KB, "delete from ModelEntityProperty where ModelId = @ModelId", "ModelId", udmModel.Id);
		}

		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			Execute(destUdmModel.KB, "insert into ModelEntityProperty (ModelId, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort) select @ModelIdTarget, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort from ModelEntityProperty where ModelId = @ModelIdSource",
				"ModelIdTarget", destUdmModel.Id, "ModelIdSource", srcUdmModel.Id);
		}

		public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			Execute(udmModel.KB, "delete from ModelEntityProperty where ModelId = @ModelId and EntityTypeId = @EntityTypeId and EntityId = @EntityId", "ModelId", udmModel.Id, "EntityTypeId", udmEntity.TypeKey.Id, "EntityId", udmEntity.Id);
		}

		public void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity)
		{
			Execute(destUdmModel.KB, "insert into ModelEntityProperty (ModelId, EntityTypeId, EntityId, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort) select @ModelIdTarget, @EntityTypeIdTarget, @EntityIdTarget, ModelEntityPropertyId, ModelEntityPropertyValue, ModelEntityPropertyValueShort from ModelEntityProperty where ModelId = @ModelIdSource and EntityTypeId = @EntityTypeIdSource and EntityId = @EntityIdSource",
				"ModelIdTarget", destUdmModel.Id, "EntityTypeIdTarget", destUdmEntity.TypeKey.Id, "EntityIdTarget", destUdmEntity.Id, "ModelIdSource", srcUdmModel.Id, "EntityTypeIdSource", srcUdmEntity.TypeKey.Id, "EntityIdSource", srcUdmEntity.Id);
		}

		public bool Validate(EntityPropertyData entityProperty)
		{
			OutputMessages output = new OutputMessages();
			return Validate(entityProperty, output);
		}

		public bool Validate(EntityPropertyData entityProperty, OutputMessages output)
		{
			return true;
		}

		#endregion
	}
}
