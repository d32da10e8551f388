namespace Jalnora.Udm.Framework
{
	/// <summary>The work of saving and deleting entities in a knowledge base.</summary>
	public interface ITransaction
	{
		void SaveEntity(Entity entity, SavePreferences preferences);

		void SaveEntityHeader(Entity entity, SavePreferences preferences);

		void SaveCrossReferences(Entity entity);

		void SaveWithParent(Entity entity, Entity parentEntity, SavePreferences preferences);

		void DeleteEntity(Entity entity, bool deleteComponentEntities);

		void SaveEntityProperties(Entity entity);
	}
}
