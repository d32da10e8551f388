using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Entity records of the gxio file UdmEntity, keyed by type and id.
	/// </summary>
	public partial class GXIOUdmEntityWrapper
	{
		private static readonly GXIOTable<UdmEntityData> Table = new GXIOTable<UdmEntityData>("UdmEntity", d => new object[][] { new object[] { d.TypeId, d.Id } });

		public static void Insert(UdmEntityData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(UdmEntityData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(UdmEntityData data)
		{
			Table.Delete(data.KB, data);
		}

		public static UdmEntityData Get(UdmEntityKey key)
		{
			return Table.Get(key.TypeKey.KB, key.TypeKey.Id, key.Id);
		}

		public static void RestorePosition(GXIOUdmEntityWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static UdmEntityData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static UdmEntityData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
