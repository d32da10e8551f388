using System;
using Jalnora.Udm.Framework.Helpers;

namespace Jalnora.Udm.Framework
{
	/// <summary>Saves entities into their model's storage in memory.</summary>
	public class InMemoryTransaction : ITransaction
	{
		/// <summary>A new entity takes the id of its UDM entity before it is stored; its model saves it.</summary>
		public void SaveEntity(Entity entity, SavePreferences preferences)
		{
			if (entity.Id <= 0)
			{
				((IEntityInternals)entity).SetId(entity.UdmEntity.Id);
			}
			entity.Model.InternalSaveEntity(entity, preferences);
			StoreData(entity);
		}

		public void SaveEntityHeader(Entity entity, SavePreferences preferences)
		{
			entity.SaveHeader(preferences);
		}

		public void SaveCrossReferences(Entity entity)
		{
			entity.SaveCrossReferences();
		}

		/// <summary>The parent is saved first, so the entity is stored under a saved parent.</summary>
		public void SaveWithParent(Entity entity, Entity parentEntity, SavePreferences preferences)
		{
			SaveEntity(parentEntity, preferences);
			SaveEntity(entity, preferences);
		}

		public void DeleteEntity(Entity entity, bool deleteComponentEntities)
		{
			entity.Model.InternalDeleteEntity(entity, deleteComponentEntities);
		}

		public void SaveEntityProperties(Entity entity)
		{
			StoreData(entity);
		}

		/// <summary>Writes the entity's data, framed for the store, as its current version.</summary>
		private static void StoreData(Entity entity)
		{
			Model model = entity.Model;
			model.Storage.SetEntityVersion(entity.Key.UdmTypeId, entity.Key.UdmEntityId, entity.VersionId, entity.TypeVersionId,
				(uint)new DateTimeOffset(entity.Timestamp).ToUnixTimeSeconds(), model.KB.CompressionStream.Compress(entity.GetSerializedData()));
		}
	}
}
