using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// History records of the gxio file ModelEntityHistory, keyed by model, entity and entry id.
	/// </summary>
	public partial class GXIOModelEntityHistoryWrapper
	{
		private static readonly GXIOTable<ModelEntityHistoryData> Table = new GXIOTable<ModelEntityHistoryData>("ModelEntityHistory", d => new object[][] { new object[] { d.UdmModelKey.Id, d.UdmEntityKey.TypeKey.Id, d.UdmEntityKey.Id, d.Key.HistoryEntryId } });

		public static void Insert(ModelEntityHistoryData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(ModelEntityHistoryData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(ModelEntityHistoryData data)
		{
			Table.Delete(data.KB, data);
		}

		public static ModelEntityHistoryData Get(ModelEntityHistoryKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.UdmModelKey.Id, key.UdmEntityKey.TypeKey.Id, key.UdmEntityKey.Id, key.HistoryEntryId);
		}

		public static void RestorePosition(GXIOModelEntityHistoryWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static ModelEntityHistoryData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static ModelEntityHistoryData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
