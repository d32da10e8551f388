using System;

using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;

namespace GXIOWrapper
{
	/// <summary>
	/// Property value records of the gxio file EntityProperty, keyed by model, entity and property id.
	/// </summary>
	public class GXIOEntityPropertyWrapper
	{
		public class GXIOEntityPropertyWrapperPosition {
			public EntityPropertyData Data;
			public int Offset;
		}

		public static GXIOEntityPropertyWrapperPosition SavePosition(EntityPropertyData data)
		{
			GXIOEntityPropertyWrapperPosition output = new GXIOEntityPropertyWrapperPosition();
			// Copy the data so the saved position keeps the values as they were now.
			output.Data = EntityPropertyData.CreateEntityPropertyData(data);
			output.Offset = Table.SavePos(data.KB);
			return output;
		}

		private static readonly GXIOTable<EntityPropertyData> Table = new GXIOTable<EntityPropertyData>("EntityProperty", d => new object[][] { new object[] { d.UdmModelKey.Id, d.UdmEntityKey.TypeKey.Id, d.UdmEntityKey.Id, d.Key.PropertyId } });

		public static void Insert(EntityPropertyData data)
		{
			Table.Insert(data.KB, data);
		}

		public static void Update(EntityPropertyData data)
		{
			Table.Update(data.KB, data);
		}

		public static void Delete(EntityPropertyData data)
		{
			Table.Delete(data.KB, data);
		}

		public static EntityPropertyData Get(EntityPropertyKey key)
		{
			return Table.Get(key.UdmModelKey.KB, key.UdmModelKey.Id, key.UdmEntityKey.TypeKey.Id, key.UdmEntityKey.Id, key.PropertyId);
		}

		public static void RestorePosition(GXIOEntityPropertyWrapperPosition position)
		{
			Table.RestorePos(position.Data.KB, position.Offset);
		}

		public static void DeleteByUdmModel(UdmModelKey udmModel)
		{
			Table.DeleteAll(udmModel.KB, 0, udmModel.Id);
		}

		public static void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			Table.DeleteAll(udmModel.KB, 0, udmModel.Id, udmEntity.TypeKey.Id, udmEntity.Id);
		}

		public static EntityPropertyData OnReadFirstKB(string kB)
		{
			return Table.First(kB, 0);
		}

		public static EntityPropertyData OnReadNextKB(string kB)
		{
			return Table.Next(kB, 0);
		}
	}
}
