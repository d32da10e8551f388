using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Reference records of the gxio file ModelCrossReference, keyed by model, target entity, source entity and link; the second index goes by model and source entity.
	/// </summary>
	public class GXIOModelCrossReferenceWrapper
	{
		public class GXIOModelCrossReferenceWrapperPosition {
			public ModelCrossReferenceData Data;
			public int Offset;
		}

		public static GXIOModelCrossReferenceWrapperPosition SavePosition(ModelCrossReferenceData data)
		{
			GXIOModelCrossReferenceWrapperPosition output = new GXIOModelCrossReferenceWrapperPosition();
			// Copy the data so the saved position keeps the values as they were now.
			output.Data = ModelCrossReferenceData.CreateModelCrossReferenceData(data);
			output.Offset = Table.SavePos(data.KB);
			return output;
		}

		private static readonly GXIOTable<ModelCrossReferenceData> Table = new GXIOTable<ModelCrossReferenceData>("ModelCrossReference", d => new object[][] { new object[] { d.UdmModelKey.Id, d.ToEntityKey.TypeKey.Id, d.ToEntityKey.Id, d.FromEntityKey.TypeKey.Id, d.FromEntityKey.Id, d.Key.LinkType, d.Key.LinkTypeDetailId }, new object[] { d.UdmModelKey.Id, d.FromEntityKey.TypeKey.Id, d.FromEntityKey.Id } });

		public static void Insert(ModelCrossReferenceData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(ModelCrossReferenceData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(ModelCrossReferenceData data)
		{
			Table.Delete(data.KB, data);
		}

		public static ModelCrossReferenceData Get(ModelCrossReferenceKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.UdmModelKey.Id, key.ToEntityKey.TypeKey.Id, key.ToEntityKey.Id, key.FromEntityKey.TypeKey.Id, key.FromEntityKey.Id, key.LinkType, key.LinkTypeDetailId);
		}

		public static void RestorePosition(GXIOModelCrossReferenceWrapperPosition position)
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
			foreach (ModelCrossReferenceData data in Table.ReadAll(srcUdmModel.KB, 0, srcUdmModel.Id))
			{
				ModelCrossReferenceData copy = ModelCrossReferenceData.CreateModelCrossReferenceData(data);
				copy.UdmModelKey = new UdmModelKey(destUdmModel);
				Table.Insert(destUdmModel.KB, copy);
			}
		}

		public static void DeleteByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			Table.DeleteAll(udmModel.KB, 0, udmModel.Id, toEntity.TypeKey.Id, toEntity.Id);
		}

		public static void DeleteByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			Table.DeleteAll(udmModel.KB, 1, udmModel.Id, fromEntity.TypeKey.Id, fromEntity.Id);
		}

		public static ModelCrossReferenceData OnReadFirst(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
		{
			return Table.First(udmModel.KB, 0, udmModel.Id, toEntity.TypeKey.Id, toEntity.Id, fromEntity.TypeKey.Id, fromEntity.Id);
		}

		public static ModelCrossReferenceData OnReadNext(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
		{
			return Table.Next(udmModel.KB, 0, udmModel.Id, toEntity.TypeKey.Id, toEntity.Id, fromEntity.TypeKey.Id, fromEntity.Id);
		}

		public static ModelCrossReferenceData OnReadFirstUdmModel(UdmModelKey udmModel)
		{
			return Table.First(udmModel.KB, 0, udmModel.Id);
		}

		public static ModelCrossReferenceData OnReadNextUdmModel(UdmModelKey udmModel)
		{
			return Table.Next(udmModel.KB, 0, udmModel.Id);
		}

		public static ModelCrossReferenceData OnReadFirstUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			return Table.First(udmModel.KB, 0, udmModel.Id, toEntity.TypeKey.Id, toEntity.Id);
		}

		public static ModelCrossReferenceData OnReadNextUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			return Table.Next(udmModel.KB, 0, udmModel.Id, toEntity.TypeKey.Id, toEntity.Id);
		}

		public static ModelCrossReferenceData OnReadFirstUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			return Table.First(udmModel.KB, 1, udmModel.Id, fromEntity.TypeKey.Id, fromEntity.Id);
		}

		public static ModelCrossReferenceData OnReadNextUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			return Table.Next(udmModel.KB, 1, udmModel.Id, fromEntity.TypeKey.Id, fromEntity.Id);
		}

		public static ModelCrossReferenceData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static ModelCrossReferenceData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
