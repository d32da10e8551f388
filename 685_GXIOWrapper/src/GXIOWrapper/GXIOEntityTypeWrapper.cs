using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Entity type records of the gxio file EntityType, keyed by id.
	/// </summary>
	public class GXIOEntityTypeWrapper
	{
		public class GXIOEntityTypeWrapperPosition {
			public EntityTypeData Data;
			public int Offset;
		}

		public static GXIOEntityTypeWrapperPosition SavePosition(EntityTypeData data)
		{
			GXIOEntityTypeWrapperPosition output = new GXIOEntityTypeWrapperPosition();
			// Copy the data so the saved position keeps the values as they were now.
			output.Data = EntityTypeData.CreateEntityTypeData(data);
			output.Offset = Table.SavePos(data.KB);
			return output;
		}

		private static readonly GXIOTable<EntityTypeData> Table = new GXIOTable<EntityTypeData>("EntityType", d => new object[][] { new object[] { d.Id } });

		public static void Insert(EntityTypeData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(EntityTypeData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(EntityTypeData data)
		{
			Table.Delete(data.KB, data);
		}

		public static EntityTypeData Get(EntityTypeKey key)
		{
			return Table.Get(key.KB, key.Id);
		}

		public static void RestorePosition(GXIOEntityTypeWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static EntityTypeData OnReadFirst(string kB)
		{
			return Table.First(kB, 0);
		}

		public static EntityTypeData OnReadNext(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
