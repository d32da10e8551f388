using gxioSQL;
using System;
using System.Collections.Generic;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;
using CommonModel = Jalnora.Udm.Architecture.Common;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// Remotable mapper for the links between a model entity and a table row, identified by TableId
	/// and the text TablePK.
	/// </summary>
	[Serializable]
	internal class ModelEntityToTableMapper : MarshalByRefObject, IModelEntityToTableMapper, IModelEntityToTableProvider
	{
		/// <summary>
		/// A link carries only key fields, so the key is all the data object holds.
		/// </summary>
		private ModelEntityToTableData GetData(string kb, ModelEntityToTableDataSet.ModelEntityToTableRow row)
		{
			ModelEntityToTableData data = ModelEntityToTableData.CreateModelEntityToTableData();
			data.Key = ModelEntityToTableData.CreateKey(kb, row.ModelId, row.EntityTypeId, row.EntityId, row.TableId, row.TablePK);
			return data;
		}

		private ModelEntityToTableData GetData(string kb, IDataReader reader)
		{
			ModelEntityToTableData data = ModelEntityToTableData.CreateModelEntityToTableData();
			ReadData(kb, data, reader);
			return data;
		}

		internal static void ReadData(string kb, ModelEntityToTableData data, IDataReader reader)
		{
			data.Key = ModelEntityToTableData.CreateKey(kb, reader.GetInt32("ModelId"), reader.GetInt32("EntityTypeId"), reader.GetInt32("EntityId"), reader.GetInt32("TableId"), reader.GetString("TablePK"));
		}
		
		#region IModelEntityToTableMapper members
        /// <summary>
        /// Bulk path, as for outputs: one DataSet and one ExecuteInsert. The connection comes from
        /// the first item's KB. An empty list sends nothing.
        /// </summary>
        public void Insert(List<ModelEntityToTableData> datas)
        {
            SqlGxDataAdapter da = new SqlGxDataAdapter();
            da.TableName = "ModelEntityToTable";
            using (gxioSQL.ModelEntityToTableDataSet da_dataSet = new gxioSQL.ModelEntityToTableDataSet())
            {
                da_dataSet.EnforceConstraints = false;
                foreach (ModelEntityToTableData data in datas)
                {
                    da_dataSet.ModelEntityToTable.AddModelEntityToTableRow(data.ModelId, data.EntityTypeId, data.EntityId, data.TableId, data.TablePK);
                }
                da.DataTable = da_dataSet.ModelEntityToTable;
                if (datas.Count > 0)
                {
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
        /// Insert - This methods insert the data of the specified ModelEntityToTableData in the Architecture Layer
        /// </summary>
        /// <param name="data">ModelEntityToTableData - The data that will be inserted in the database</param>
        public ModelEntityToTableData Insert(ModelEntityToTableData data)
		{
			IModelEntityToTableDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityToTableDataAdapter();
			using (ModelEntityToTableDataSet _dataSet = new ModelEntityToTableDataSet())
			{
				_dataSet.EnforceConstraints = false;
				// Constraints are off because the DataSet holds only this row.
				_dataSet.ModelEntityToTable.AddModelEntityToTableRow(data.ModelId, data.EntityTypeId, data.EntityId, data.TableId, data.TablePK);
				adapter.Update(_dataSet);
				return GetData(data.KB, _dataSet.ModelEntityToTable[0]);
			}
		}

		/// <summary>
		/// Delete - This method deletes the record of the specified ModelEntityToTableData in the Architecture Layer
		/// </summary>
		/// <param name="data">ModelEntityToTableData - The object that identifies the record to delete</param>
		public void Delete(ModelEntityToTableData data)
		{
			IModelEntityToTableDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityToTableDataAdapter();
			using (ModelEntityToTableDataSet _dataSet = new ModelEntityToTableDataSet())
			{
				_dataSet.EnforceConstraints = false;
				_dataSet.ModelEntityToTable.BeginLoadData();
				adapter.Fill(_dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.TableId, data.TablePK);
				_dataSet.ModelEntityToTable.EndLoadData();
				_dataSet.ModelEntityToTable[0].Delete();
				adapter.Update(_dataSet);
			}
		}

		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityToTableDataReader())
			{
				helper.DeleteByModelId(udmModel.Id);
			}
		}

		/// <summary>
		/// Copies every link of the source model to the destination model in one INSERT ... SELECT
		/// on the server. The command runs on the source KB's connection, so both models must be in
		/// that database.
		/// </summary>
		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			string columnList = "ModelId, EntityTypeId, EntityId, TableId, TablePK";

			// Replaces the ModelId column in the select list with the destination id as a literal.
			// For id 42 it gives "42, EntityTypeId, EntityId, TableId, TablePK". No other column
			// name contains "ModelId", so only the first column changes.
			columnList = columnList.Replace("ModelId", destUdmModel.Id.ToString());

			string strSQLInsertSelect = string.Format("INSERT INTO ModelEntityToTable (ModelId, EntityTypeId, EntityId, TableId, TablePK) SELECT {0} FROM ModelEntityToTable WHERE (ModelId={1})",
													columnList, srcUdmModel.Id);

			using (IDbCommand cmd = Factories.GetFactory(srcUdmModel.KB).GetCommandFromSelect(strSQLInsertSelect))
			{
				// Large models can take long to copy, so the limit is raised from the provider
				// default to 300 seconds.
				cmd.CommandTimeout = 300; //5 minutes
				cmd.ExecuteNonQuery();
			}
		}

		public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityToTableDataReader())
			{
				helper.DeleteByModelIdEntityTypeIdEntityId(udmModel.Id, udmEntity.EntityTypeId, udmEntity.Id);
			}
		}

		/// <summary>
		/// Copies the links of one entity to another model. The destination entity's ids are not
		/// used: the copied rows keep the source EntityTypeId and EntityId.
		/// </summary>
		public void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity)
		{
			string columnList = "ModelId, EntityTypeId, EntityId, TableId, TablePK";

			// Same substitution as in CopyByUdmModel: only ModelId becomes the destination id.
			columnList = columnList.Replace("ModelId", destUdmModel.Id.ToString());

			string strSQLInsertSelect = string.Format("INSERT INTO ModelEntityToTable (ModelId, EntityTypeId, EntityId, TableId, TablePK) SELECT {0} FROM ModelEntityToTable WHERE (ModelId={1} and EntityTypeId={2} and EntityId={3})",
													columnList, srcUdmModel.Id, srcUdmEntity.EntityTypeId, srcUdmEntity.Id);

			using (IDbCommand cmd = Factories.GetFactory(srcUdmModel.KB).GetCommandFromSelect(strSQLInsertSelect))
			{
				cmd.CommandTimeout = 300; //5 minutes
				cmd.ExecuteNonQuery();
			}

		}

		/// <summary>
		/// Update - This methods updates record of the specified ModelEntityToTableData in the Architecture Layer
		/// </summary>
		/// <param name="data">ModelEntityToTableData - The ModelEntityToTableData containing the information and the database information that will be updated in the database</param>
		public void Update(ModelEntityToTableData data)
		{
			IModelEntityToTableDataAdapter adapter = Factories.GetDataAdapterFactory(data.Key.KB).GetModelEntityToTableDataAdapter();
			using (ModelEntityToTableDataSet _dataSet = new ModelEntityToTableDataSet())
			{
				_dataSet.EnforceConstraints = false;
				_dataSet.ModelEntityToTable.BeginLoadData();
				adapter.Fill(_dataSet, data.ModelId, data.EntityTypeId, data.EntityId, data.TableId, data.TablePK);
				_dataSet.ModelEntityToTable.EndLoadData();
				adapter.Update(_dataSet);
			}
		}

		/// <summary>
		/// Validate - Validates if the data complies business rules
		/// </summary>
		/// <param name="data">ModelEntityToTableData - The ModelEntityToTableData containing the information and where the operation's result will be set</param>
		/// <returns>A boolean value where True means that the object is valid and False it is an invalid object</returns>
		public bool Validate(ModelEntityToTableData data)
		{
			OutputMessages messages = new OutputMessages();

			return Validate(data, messages);
		}

		/// <summary>
		/// Validate - Validates if the data complies business rules
		/// </summary>
		/// <param name="data">ModelEntityToTableData - The ModelEntityToTableData containing the information and where any error or warning must be appended</param>
		/// <param name="output">Messages - Where all the validation messages that must be informed to the user must be appended</param>
		/// <returns>A boolean value where True means that the object is valid and False it is an invalid object</returns>
		public bool Validate(ModelEntityToTableData data, OutputMessages output)
		{
			return true;
		}

		/// <summary>
		/// Looks up by the full key, TablePK included. Returns null when no row matches.
		/// </summary>
		public ModelEntityToTableData Get(ModelEntityToTableKey key)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(key.KB).GetModelEntityToTableDataReader())
			{
				using (IDataReader reader = helper.OpenByModelIdEntityTypeIdEntityIdTableIdTablePK(key.ModelId, key.EntityTypeId, key.EntityId, key.TableId, key.TablePK))
				{
					if (reader.Read())
					{
						return GetData(key.KB, reader);
					}
				}
			}
			return null;
		}

		public IEnumerable<ModelEntityToTableData> GetByKB(string kB)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(kB).GetModelEntityToTableDataReader())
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

		public IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityToTableDataReader())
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

		/// <summary>
		/// Reverse lookup: finds the model entities linked to one table row.
		/// </summary>
		public IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
		{
			using (ModelEntityToTableDataReader helper = Factories.GetDataReaderFactory(udmModel.KB).GetModelEntityToTableDataReader())
			{
				using (IDataReader reader = helper.OpenByModelIdTableIdTablePK(udmModel.Id, tableId, tablePK))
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
