/*
 * Reads and writes model cross-reference rows, each keyed by a model, a target entity, a source
 * entity, a link type and a link detail, and carrying LinkTypeInfo and ReferenceType. Writes fill
 * a typed DataSet and send it through an adapter from a factory chosen by the record's knowledge
 * base. Reads stream rows from data readers into ModelCrossReferenceData objects. The copy methods
 * build INSERT…SELECT statements, so copied rows never pass through the application. Unlike entity
 * versions, no key part is generated here, and the caller supplies the whole key.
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
	internal class ModelCrossReferenceMapper : MarshalByRefObject, IModelCrossReferenceMapper, IModelCrossReferenceProvider
	{
		/// <summary>
		/// Used only after a single insert. It rebuilds the key and payload from the DataSet row
		/// that was written.
		/// </summary>
		private ModelCrossReferenceData GetData(string kb, ModelCrossReferenceDataSet.ModelCrossReferenceRow row)
		{
			ModelCrossReferenceData data = ModelCrossReferenceData.CreateModelCrossReferenceData();
			data.Key = ModelCrossReferenceData.CreateKey(kb, row.ModelId, row.ToEntityTypeId, row.ToEntityId, row.FromEntityTypeId, row.FromEntityId, row.LinkType, row.LinkTypeDetailId);
			data.LinkTypeInfo = row.LinkTypeInfo;
			data.ReferenceType = row.ReferenceType;
			return data;
		}
		private ModelCrossReferenceData GetData(string kb, IDataReader reader)
		{
			ModelCrossReferenceData data = ModelCrossReferenceData.CreateModelCrossReferenceData();
			ReadData(kb, data, reader);
			return data;
		}
		/// <summary>
		/// The key uses seven columns plus the knowledge base name. Only LinkTypeInfo and
		/// ReferenceType are payload.
		/// </summary>
		internal static void ReadData(string kb, ModelCrossReferenceData data, IDataReader reader)
		{
			data.Key = ModelCrossReferenceData.CreateKey(kb, reader.GetInt32("ModelId"), reader.GetInt32("ToEntityTypeId"), reader.GetInt32("ToEntityId"), reader.GetInt32("FromEntityTypeId"), reader.GetInt32("FromEntityId"), reader.GetInt32("LinkType"), reader.GetInt32("LinkTypeDetailId"));
			data.LinkTypeInfo = reader.GetString("LinkTypeInfo");
			data.ReferenceType = reader.GetInt32("ReferenceType");
		}
		/// <summary>
		/// Adds all items to one DataSet table and sends them in a single bulk insert, on the
		/// connection of the first item's knowledge base. Items from other knowledge bases would
		/// still go to that one connection.
		/// </summary>
		public void Insert(List<ModelCrossReferenceData> datas)
		{
			SqlGxDataAdapter gxAdapter = new SqlGxDataAdapter();
			gxAdapter.TableName = "ModelCrossReference";
			using(ModelCrossReferenceDataSet dataSet = new ModelCrossReferenceDataSet())
			{
				dataSet.EnforceConstraints = false;
				foreach (ModelCrossReferenceData data in datas)
				{
					dataSet.ModelCrossReference.AddModelCrossReferenceRow(data.ModelId, data.ToEntityTypeId, data.ToEntityId, data.FromEntityTypeId, data.FromEntityId, data.LinkType, data.LinkTypeDetailId, data.LinkTypeInfo, data.ReferenceType);
				}
					 	
				gxAdapter.DataTable = dataSet.ModelCrossReference;
				// This guard is needed because the connection comes from datas[0]. An empty list
				// writes nothing.
				if(datas.Count > 0)
				{
					// Any exception from the bulk insert is swallowed, so the caller cannot tell
					// whether the rows were stored.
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
		/// Writes the single added row through the adapter and returns a new object read back from
		/// that row.
		/// </summary>
		public ModelCrossReferenceData Insert(ModelCrossReferenceData data)
		{
			IModelCrossReferenceDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelCrossReferenceDataAdapter();
			using(ModelCrossReferenceDataSet dataSet = new ModelCrossReferenceDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.ModelCrossReference.AddModelCrossReferenceRow(data.ModelId, data.ToEntityTypeId, data.ToEntityId, data.FromEntityTypeId, data.FromEntityId, data.LinkType, data.LinkTypeDetailId, data.LinkTypeInfo, data.ReferenceType);
				adapter.Update(dataSet);
				return GetData(data.KB, dataSet.ModelCrossReference[0]);
			}
		}
		/// <summary>
		/// Loads the row by its full seven-column key and marks it deleted for Update to send. If
		/// no row matches, indexing row 0 throws.
		/// </summary>
		public void Delete(ModelCrossReferenceData data)
		{
			IModelCrossReferenceDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelCrossReferenceDataAdapter();
			using(ModelCrossReferenceDataSet dataSet = new ModelCrossReferenceDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.ModelCrossReference.BeginLoadData();
				adapter.Fill(dataSet, data.ModelId, data.ToEntityTypeId, data.ToEntityId, data.FromEntityTypeId, data.FromEntityId, data.LinkType, data.LinkTypeDetailId);
				dataSet.ModelCrossReference.EndLoadData();
				dataSet.ModelCrossReference[0].Delete();
				adapter.Update(dataSet);
			}
		}
		/// <summary>
		/// Removes every cross reference of the model in one helper call, without loading them.
		/// </summary>
		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				helper.DeleteByModelId(udmModel.Id);
			}
		}
		/// <summary>
		/// Copies all rows of the source model into the destination model inside the database.
		/// </summary>
		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			string columns = "ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType";
			// The only "ModelId" in the select list becomes the literal destination id, and the
			// other columns are copied as they are. Example: source 3, destination 7 gives "INSERT
			// INTO ModelCrossReference (...) SELECT 7, ToEntityTypeId, …, ReferenceType FROM
			// ModelCrossReference WHERE (ModelId=3)".
			columns = columns.Replace("ModelId", destUdmModel.Id.ToString());
			string sql = string.Format("INSERT INTO ModelCrossReference (ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType) SELECT {0} FROM ModelCrossReference WHERE (ModelId={1})", columns, srcUdmModel.Id);
			// The command is created for the source model's knowledge base, so the source rows and
			// the copies are in the same table there.
			using(IDbCommand command = Factories.GetFactory(srcUdmModel.KB).GetCommandFromSelect(sql))
			{
				// CommandTimeout is in seconds, so this allows the copy up to five minutes.
				command.CommandTimeout = 300;
				command.ExecuteNonQuery();
			}
		}
		public void DeleteByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				helper.DeleteByModelIdToEntityTypeIdToEntityId(udmModel.Id, toEntity.EntityTypeId, toEntity.Id);
			}
		}
		public void DeleteByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				helper.DeleteByModelIdFromEntityTypeIdFromEntityId(udmModel.Id, fromEntity.EntityTypeId, fromEntity.Id);
			}
		}
		/// <summary>
		/// Same copy as CopyByUdmModel, limited to rows whose FromEntityTypeId and FromEntityId
		/// match srcFromEntity. Only the model id changes in the copies, and the other columns,
		/// including the source-entity columns, are copied unchanged.
		/// </summary>
		public void CopyByUdmModel_FromEntity(UdmModelKey srcUdmModel, UdmEntityKey srcFromEntity, UdmModelKey destUdmModel, UdmEntityKey destFromEntity)
		{
			string columns = "ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType";
			columns = columns.Replace("ModelId", destUdmModel.Id.ToString());
			string sql = string.Format("INSERT INTO ModelCrossReference (ModelId, ToEntityTypeId, ToEntityId, FromEntityTypeId, FromEntityId, LinkType, LinkTypeDetailId, LinkTypeInfo, ReferenceType) SELECT {0} FROM ModelCrossReference WHERE (ModelId={1} and FromEntityTypeId={2} and FromEntityId={3})", columns, srcUdmModel.Id, srcFromEntity.EntityTypeId, srcFromEntity.Id);
			using(IDbCommand command = Factories.GetFactory(srcUdmModel.KB).GetCommandFromSelect(sql))
			{
				command.CommandTimeout = 300;
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Only LinkTypeInfo and ReferenceType can change, because all other columns form the key
		/// that Fill uses to find the row.
		/// </summary>
		public void Update(ModelCrossReferenceData data)
		{
			IModelCrossReferenceDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelCrossReferenceDataAdapter();
			using(ModelCrossReferenceDataSet dataSet = new ModelCrossReferenceDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.ModelCrossReference.BeginLoadData();
				adapter.Fill(dataSet, data.ModelId, data.ToEntityTypeId, data.ToEntityId, data.FromEntityTypeId, data.FromEntityId, data.LinkType, data.LinkTypeDetailId);
				dataSet.ModelCrossReference.EndLoadData();
				dataSet.ModelCrossReference[0].LinkTypeInfo = data.LinkTypeInfo;
				dataSet.ModelCrossReference[0].ReferenceType = data.ReferenceType;
				adapter.Update(dataSet);
			}
		}
		public bool Validate(ModelCrossReferenceData data)
		{
			OutputMessages messages = new OutputMessages();
			return Validate(data, messages);
		}
		/// <summary>
		/// Accepts every record and adds no message to output.
		/// </summary>
		public bool Validate(ModelCrossReferenceData data, OutputMessages output)
		{
			bool result = true;

			return result;
		}
		/// <summary>
		/// Only the first matching row is used. Null is returned when no row matches.
		/// </summary>
		public ModelCrossReferenceData Get(ModelCrossReferenceKey key)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(key.KB).GetModelCrossReferenceDataReader())
			{
				using(IDataReader reader = helper.OpenByModelIdToEntityTypeIdToEntityIdFromEntityTypeIdFromEntityIdLinkTypeLinkTypeDetailId(key.ModelId, key.ToEntityTypeId, key.ToEntityId, key.FromEntityTypeId, key.FromEntityId, key.LinkType, key.LinkTypeDetailId))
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
		/// This is an iterator: the query runs when enumeration starts, and the helper and reader
		/// stay open until it finishes or is disposed.
		/// </summary>
		public IEnumerable<ModelCrossReferenceData> GetByKB(string kB)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(kB).GetModelCrossReferenceDataReader())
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
		/// <summary>
		/// Filters on the first five key columns, so it can yield several rows that differ only in
		/// link type or link detail.
		/// </summary>
		public IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				using(IDataReader reader = helper.OpenByModelIdToEntityTypeIdToEntityIdFromEntityTypeIdFromEntityId(udmModel.Id, toEntity.EntityTypeId, toEntity.Id, fromEntity.EntityTypeId, fromEntity.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
		public IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				using(IDataReader reader = helper.OpenByModelId(udmModel.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
		public IEnumerable<ModelCrossReferenceData> GetByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				using(IDataReader reader = helper.OpenByModelIdToEntityTypeIdToEntityId(udmModel.Id, toEntity.EntityTypeId, toEntity.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
		public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			using(ModelCrossReferenceDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelCrossReferenceDataReader())
			{
				using(IDataReader reader = helper.OpenByModelIdFromEntityTypeIdFromEntityId(udmModel.Id, fromEntity.EntityTypeId, fromEntity.Id))
				{
					while(reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
		/// <summary>
		/// Uses a dedicated helper whose query adds the link type to the model and source-entity
		/// filter.
		/// </summary>
		public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity_LinkType(UdmModelKey udmModel, UdmEntityKey fromEntity, Int32 linkType)
		{
			using(GetByUdmModelFromUdmEntityLinkTypeDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetGetByUdmModelFromUdmEntityLinkTypeDataReader())
			{
				using(IDataReader reader = helper.Open(udmModel.Id, fromEntity.EntityTypeId, fromEntity.Id, linkType))
				{
					while(reader.Read())
					{
						yield return GetData(udmModel.KB, reader);
					}
				}
			}
		}
	}
}
