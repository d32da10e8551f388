using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Records of the gxio file ModelEntityToTable, keyed by model, entity, table and table key; the second index goes by model, table and table key.
	/// </summary>
	public partial class GXIOModelEntityToTableWrapper
	{
		private static readonly GXIOTable<ModelEntityToTableData> Table = new GXIOTable<ModelEntityToTableData>("ModelEntityToTable", d => new object[][] { new object[] { d.ModelId, d.EntityTypeId, d.EntityId, d.TableId, d.TablePK }, new object[] { d.ModelId, d.TableId, d.TablePK } });

		public static void Insert(ModelEntityToTableData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(ModelEntityToTableData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(ModelEntityToTableData data)
		{
			Table.Delete(data.KB, data);
		}

		public static ModelEntityToTableData Get(ModelEntityToTableKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.ModelId, key.EntityTypeId, key.EntityId, key.TableId, key.TablePK);
		}

		public static void RestorePosition(GXIOModelEntityToTableWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static void DeleteByUdmModel(UdmModelKey udmModel)
		{
			Table.DeleteAll(udmModel.KB, 0, udmModel.Id);
		}

		/// <summary>
		/// Inserts a copy of each record of srcUdmModel under destUdmModel.
		/// </summary>
		public static void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			foreach (ModelEntityToTableData data in Table.ReadAll(srcUdmModel.KB, 0, srcUdmModel.Id))
			{
				ModelEntityToTableData copy = ModelEntityToTableData.CreateModelEntityToTableData(data);
				copy.UdmModelKey = new UdmModelKey(destUdmModel);
				Table.Insert(destUdmModel.KB, copy);
			}
		}

		public static void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			Table.DeleteAll(udmModel.KB, 0, udmModel.Id, udmEntity.TypeKey.Id, udmEntity.Id);
		}

		public static ModelEntityToTableData OnReadFirst(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			return Table.First(udmModel.KB, 0, udmModel.Id, udmEntity.TypeKey.Id, udmEntity.Id);
		}

		public static ModelEntityToTableData OnReadNext(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			return Table.Next(udmModel.KB, 0, udmModel.Id, udmEntity.TypeKey.Id, udmEntity.Id);
		}

		public static ModelEntityToTableData OnReadFirstUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
		{
			return Table.First(udmModel.KB, 1, udmModel.Id, tableId, tablePK);
		}

		public static ModelEntityToTableData OnReadNextUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
		{
			return Table.Next(udmModel.KB, 1, udmModel.Id, tableId, tablePK);
		}

		public static ModelEntityToTableData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static ModelEntityToTableData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
