/*
 * Maps model records between UdmModelData objects and the UdmModel table of a knowledge base's SQL
 * database. It follows the same steps as the entity mapper: reads build results through ReadData,
 * and Update and Delete fill a dataset with the stored row, change it, and save it through the
 * data adapter. Unlike entities, inserts store the caller's model id as given, with no counter.
 * The KB string in each key picks the factory and connection and is copied into each key that is
 * returned.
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

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	internal class UdmModelMapper : MarshalByRefObject, IUdmModelMapper, IUdmModelProvider
	{
		private UdmModelData GetData(string kb, UdmModelDataSet.UdmModelRow row)
		{
			UdmModelData data = UdmModelData.CreateUdmModelData();
			data.Key = UdmModelData.CreateKey(kb, row.ModelId);
			data.Name = row.ModelName;
			data.Type = row.ModelType;
			data.ParentId = row.ModelParentId;
			return data;
		}

		private UdmModelData GetData(string kb, IDataReader reader)
		{
			UdmModelData data = UdmModelData.CreateUdmModelData();
			ReadData(kb, data, reader);
			return data;
		}

		/// <summary>
		/// Fills an existing data object from the reader's current row; every reader-based lookup
		/// here goes through it.
		/// </summary>
		internal static void ReadData(string kb, UdmModelData data, IDataReader reader)
		{
			data.Key = UdmModelData.CreateKey(kb, reader.GetInt32("ModelId"));
			data.Name = reader.GetString("ModelName");
			data.Type = reader.GetInt32("ModelType");
			data.ParentId = reader.GetInt32("ModelParentId");
		}

		/// <summary>
		/// Rows keep the ids already set on the items. All rows are sent in one insert over the
		/// first item's KB connection, and an empty list sends nothing.
		/// </summary>
		public void Insert(List<UdmModelData> datas)
		{
			SqlGxDataAdapter gxDataAdapter = new SqlGxDataAdapter();
			gxDataAdapter.TableName = "UdmModel";
			using (UdmModelDataSet dataSet = new UdmModelDataSet())
			{
				dataSet.EnforceConstraints = false;
				foreach (UdmModelData data in datas)
				{
					dataSet.UdmModel.AddUdmModelRow(data.Id, data.Name, data.Type, data.ParentId);
				}

				gxDataAdapter.DataTable = dataSet.UdmModel;

				if (datas.Count > 0)
				{
					try
					{
						gxDataAdapter.Connection = datas[0].Key.KB;
						gxDataAdapter.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB));
					}
					catch { }
				}
			}
		}

		/// <summary>
		/// The caller's id is written as is, so the caller must supply an id that is free. The
		/// result is rebuilt from the row after the adapter update.
		/// </summary>
		public UdmModelData Insert(UdmModelData data)
		{
			IUdmModelDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetUdmModelDataAdapter();
			using (UdmModelDataSet dataSet = new UdmModelDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.UdmModel.AddUdmModelRow(data.Id, data.Name, data.Type, data.ParentId);
				dataAdapter.Update(dataSet);
				return GetData(data.KB, dataSet.UdmModel[0]);
			}
		}

		public void Delete(UdmModelData data)
		{
			IUdmModelDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetUdmModelDataAdapter();
			using (UdmModelDataSet dataSet = new UdmModelDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.UdmModel.BeginLoadData();
				// Loads the stored row by model id; the first loaded row is the one marked
				// deleted. If nothing loads, there is no row at index 0.
				dataAdapter.Fill(dataSet, data.Id);
				dataSet.UdmModel.EndLoadData();
				dataSet.UdmModel[0].Delete();
				dataAdapter.Update(dataSet);
			}
		}

		public void Update(UdmModelData data)
		{
			IUdmModelDataAdapter dataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetUdmModelDataAdapter();
			using (UdmModelDataSet dataSet = new UdmModelDataSet())
			{
				dataSet.EnforceConstraints = false;
				dataSet.UdmModel.BeginLoadData();
				dataAdapter.Fill(dataSet, data.Id);
				dataSet.UdmModel.EndLoadData();
				// Name, type and parent are all overwritten from the data object, so fields the
				// caller leaves unset replace stored values.
				dataSet.UdmModel[0].ModelName = data.Name;
				dataSet.UdmModel[0].ModelType = data.Type;
				dataSet.UdmModel[0].ModelParentId = data.ParentId;
				dataAdapter.Update(dataSet);
			}
		}

		public bool Validate(UdmModelData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}

		public bool Validate(UdmModelData data, OutputMessages output)
		{
			return true;
		}

		/// <summary>
		/// Returns null when no model has that id.
		/// </summary>
		public UdmModelData Get(UdmModelKey key)
		{
			using (UdmModelDataReader dataReader = Factories.GetDataReaderFactory(key.KB).GetUdmModelDataReader())
			{
				using (IDataReader reader = dataReader.OpenByModelId(key.Id))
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
		public IEnumerable<UdmModelData> GetByKB(string kB)
		{
			using (UdmModelDataReader helper = Factories.GetDataReaderFactory(kB).GetUdmModelDataReader())
			{
				using (IDataReader reader = helper.Open())
				{
					while (reader.Read())
						yield return GetData(kB, reader);
				}
			}
		}

		/// <summary>
		/// Yields every model with that name, not just the first, so callers must handle zero or
		/// several matches.
		/// </summary>
		public IEnumerable<UdmModelData> GetByKB_ModelName(string kB, string modelName)
		{
			using (UdmModelDataReader helper = Factories.GetDataReaderFactory(kB).GetUdmModelDataReader())
			{
				using (IDataReader reader = helper.OpenByModelName(modelName))
				{
					while (reader.Read())
						yield return GetData(kB, reader);
				}
			}
		}
	}
}
