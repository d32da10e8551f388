using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Output records of the gxio file ModelEntityOutput, keyed by model, entity version and output type and version.
	/// </summary>
	public partial class GXIOModelEntityOutputWrapper
	{
		private static readonly GXIOTable<ModelEntityOutputData> Table = new GXIOTable<ModelEntityOutputData>("ModelEntityOutput", d => new object[][] { new object[] { d.ModelId, d.EntityTypeId, d.EntityId, d.OutputEntityVersionId, d.OutputTypeId, d.OutputTypeVersion } });

		public static void Insert(ModelEntityOutputData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(ModelEntityOutputData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(ModelEntityOutputData data)
		{
			Table.Delete(data.KB, data);
		}

		public static ModelEntityOutputData Get(ModelEntityOutputKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.UdmModelKey.Id, key.EntityVersionKey.UdmEntityKey.TypeKey.Id, key.EntityId, key.EntityVersionKey.Id, key.OutputTypeId, key.OutputTypeVersion);
		}

		public static void RestorePosition(GXIOModelEntityOutputWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static ModelEntityOutputData OnReadFirst(UdmModelKey udmModel, EntityVersionKey entityVersion)
		{
			return Table.First(udmModel.KB, 0, udmModel.Id, entityVersion.UdmEntityKey.TypeKey.Id, entityVersion.UdmEntityKey.Id, entityVersion.Id);
		}

		public static ModelEntityOutputData OnReadNext(UdmModelKey udmModel, EntityVersionKey entityVersion)
		{
			return Table.Next(udmModel.KB, 0, udmModel.Id, entityVersion.UdmEntityKey.TypeKey.Id, entityVersion.UdmEntityKey.Id, entityVersion.Id);
		}

		public static ModelEntityOutputData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static ModelEntityOutputData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
