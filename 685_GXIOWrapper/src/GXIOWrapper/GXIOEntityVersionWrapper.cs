using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Entity version records of the gxio file EntityVersion, keyed by entity and version id.
	/// </summary>
	public class GXIOEntityVersionWrapper
	{
		public class GXIOEntityVersionWrapperPosition {
			public EntityVersionData Data;
			public int Offset;
		}

		public static GXIOEntityVersionWrapperPosition SavePosition(EntityVersionData data)
		{
			GXIOEntityVersionWrapperPosition output = new GXIOEntityVersionWrapperPosition();
			// Copy the data so the saved position keeps the values as they were now.
			output.Data = EntityVersionData.CreateEntityVersionData(data);
			output.Offset = Table.SavePos(data.KB);
			return output;
		}

		private static readonly GXIOTable<EntityVersionData> Table = new GXIOTable<EntityVersionData>("EntityVersion", d => new object[][] { new object[] { d.UdmEntityKey.TypeKey.Id, d.UdmEntityKey.Id, d.Id } });

		public static void Insert(EntityVersionData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(EntityVersionData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(EntityVersionData data)
		{
			Table.Delete(data.KB, data);
		}

		public static EntityVersionData Get(EntityVersionKey key)
		{
			return Table.Get(key.UdmEntityKey.TypeKey.KB, key.UdmEntityKey.TypeKey.Id, key.UdmEntityKey.Id, key.Id);
		}

		public static void RestorePosition(GXIOEntityVersionWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static void DeleteByUdmEntity(UdmEntityKey udmEntity)
		{
			Table.DeleteAll(udmEntity.TypeKey.KB, 0, udmEntity.TypeKey.Id, udmEntity.Id);
		}

		public static EntityVersionData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static EntityVersionData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
