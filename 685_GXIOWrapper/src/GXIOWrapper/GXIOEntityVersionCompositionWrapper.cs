using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Composition records of the gxio file EntityVersionComposition, keyed by component then compound entity version; the second index goes by compound entity version.
	/// </summary>
	public class GXIOEntityVersionCompositionWrapper
	{
		public class GXIOEntityVersionCompositionWrapperPosition {
			public EntityVersionCompositionData Data;
			public int Offset;
		}

		public static GXIOEntityVersionCompositionWrapperPosition SavePosition(EntityVersionCompositionData data)
		{
			GXIOEntityVersionCompositionWrapperPosition output = new GXIOEntityVersionCompositionWrapperPosition();
			// Copy the data so the saved position keeps the values as they were now.
			output.Data = EntityVersionCompositionData.CreateEntityVersionCompositionData(data);
			output.Offset = Table.SavePos(data.KB);
			return output;
		}

		private static readonly GXIOTable<EntityVersionCompositionData> Table = new GXIOTable<EntityVersionCompositionData>("EntityVersionComposition", d => new object[][] { new object[] { d.ComponentEntityVersionKey.UdmEntityKey.TypeKey.Id, d.ComponentEntityVersionKey.UdmEntityKey.Id, d.ComponentEntityVersionKey.Id, d.CompoundEntityVersionKey.UdmEntityKey.TypeKey.Id, d.CompoundEntityVersionKey.UdmEntityKey.Id, d.CompoundEntityVersionKey.Id }, new object[] { d.CompoundEntityVersionKey.UdmEntityKey.TypeKey.Id, d.CompoundEntityVersionKey.UdmEntityKey.Id, d.CompoundEntityVersionKey.Id } });

		public static void Insert(EntityVersionCompositionData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(EntityVersionCompositionData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(EntityVersionCompositionData data)
		{
			Table.Delete(data.KB, data);
		}

		public static EntityVersionCompositionData Get(EntityVersionCompositionKey key)
		{
			return Table.Get(key.ComponentEntityVersionKey.UdmEntityKey.TypeKey.KB, key.ComponentEntityVersionKey.UdmEntityKey.TypeKey.Id, key.ComponentEntityVersionKey.UdmEntityKey.Id, key.ComponentEntityVersionKey.Id, key.CompoundEntityVersionKey.UdmEntityKey.TypeKey.Id, key.CompoundEntityVersionKey.UdmEntityKey.Id, key.CompoundEntityVersionKey.Id);
		}

		public static void RestorePosition(GXIOEntityVersionCompositionWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static EntityVersionCompositionData OnReadFirst(EntityVersionKey componentEntityVersion)
		{
			return Table.First(componentEntityVersion.UdmEntityKey.TypeKey.KB, 0, componentEntityVersion.UdmEntityKey.TypeKey.Id, componentEntityVersion.UdmEntityKey.Id, componentEntityVersion.Id);
		}

		public static EntityVersionCompositionData OnReadNext(EntityVersionKey componentEntityVersion)
		{
			return Table.Next(componentEntityVersion.UdmEntityKey.TypeKey.KB, 0, componentEntityVersion.UdmEntityKey.TypeKey.Id, componentEntityVersion.UdmEntityKey.Id, componentEntityVersion.Id);
		}

		public static EntityVersionCompositionData OnReadFirstCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
		{
			return Table.First(compoundEntityVersion.UdmEntityKey.TypeKey.KB, 1, compoundEntityVersion.UdmEntityKey.TypeKey.Id, compoundEntityVersion.UdmEntityKey.Id, compoundEntityVersion.Id);
		}

		public static EntityVersionCompositionData OnReadNextCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
		{
			return Table.Next(compoundEntityVersion.UdmEntityKey.TypeKey.KB, 1, compoundEntityVersion.UdmEntityKey.TypeKey.Id, compoundEntityVersion.UdmEntityKey.Id, compoundEntityVersion.Id);
		}

		public static EntityVersionCompositionData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static EntityVersionCompositionData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
