using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Records of the gxio file ModelEntityVersion, keyed by model and entity.
	/// </summary>
	public partial class GXIOModelEntityVersionWrapper
	{
		private static readonly GXIOTable<ModelEntityVersionData> Table = new GXIOTable<ModelEntityVersionData>("ModelEntityVersion", d => new object[][] { new object[] { d.ModelId, d.EntityTypeId, d.EntityId } });

		public static void Insert(ModelEntityVersionData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(ModelEntityVersionData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(ModelEntityVersionData data)
		{
			Table.Delete(data.KB, data);
		}

		public static ModelEntityVersionData Get(ModelEntityVersionKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.UdmModelKey.Id, key.UdmEntityKey.TypeKey.Id, key.UdmEntityKey.Id);
		}

		public static void RestorePosition(GXIOModelEntityVersionWrapperPosition position)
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
			foreach (ModelEntityVersionData data in Table.ReadAll(srcUdmModel.KB, 0, srcUdmModel.Id))
			{
				ModelEntityVersionData copy = ModelEntityVersionData.CreateModelEntityVersionData(data);
				copy.UdmModelKey = new UdmModelKey(destUdmModel);
				Table.Insert(destUdmModel.KB, copy);
			}
		}

		public static ModelEntityVersionData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static ModelEntityVersionData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
