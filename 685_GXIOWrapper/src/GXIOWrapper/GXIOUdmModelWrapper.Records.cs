using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Model records of the gxio file UdmModel, keyed by id.
	/// </summary>
	public partial class GXIOUdmModelWrapper
	{
		private static readonly GXIOTable<UdmModelData> Table = new GXIOTable<UdmModelData>("UdmModel", d => new object[][] { new object[] { d.Id } });

		public static void Insert(UdmModelData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(UdmModelData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(UdmModelData data)
		{
			Table.Delete(data.KB, data);
		}

		public static UdmModelData Get(UdmModelKey key)
		{
			return Table.Get(key.KB, key.Id);
		}

		public static void RestorePosition(GXIOUdmModelWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static UdmModelData OnReadFirst(string kB)
		{
			return Table.First(kB, 0);
		}

		public static UdmModelData OnReadNext(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
