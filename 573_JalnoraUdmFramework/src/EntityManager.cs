using Jalnora.Udm.Layers;
using System;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// This class manages all persistence of entities to the database.
    /// </summary>
    public class EntityManager
    {
        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public static void Save(Entity entity)
        {
            Save(entity, SavePreferences.Default);
        }

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="preferences">The preferences.</param>
        public static void Save(Entity entity, SavePreferences preferences)
        {
            // A key that has no positive id yet takes the entity's Id before anything is saved.
            if (entity.Key.Id <= 0)
            {
                entity.Key.Id = entity.Id;
            }

            // Unless told not to, the value of the type's next-key property is passed to the key
            // manager so that later keys continue from it. An empty Guid or an empty value skips
            // this step.
            if (!preferences.HasFlag(SavePreferences.DoNotSaveNextKeyProperty))
            {
                Guid oTypeNextKeyAttribute = entity.KB.KeyManager.TypesToNextKeys[entity.Type];
                if (oTypeNextKeyAttribute != Guid.Empty && !entity.IsPropertyEmpty(oTypeNextKeyAttribute))
                {
                    var oKeyValue = entity.Properties.GetValue<string>(oTypeNextKeyAttribute);
                    if (!string.IsNullOrEmpty(oKeyValue))
                        entity.KB.KeyManager.SetCurrentNextKeyValue(entity.Type, Convert.ToInt64(oKeyValue));
                }
            }

            // The header is saved before the entity body, and listeners are told of the key change
            // only after both are written to the current transaction.
            SaveHeader(entity, preferences);
            entity.KB.CurrentTransaction.SaveEntity(entity, preferences);
            entity.NotifyPropertyKeyChanged();
        }

        /// <summary>
        /// Saves all cross references of the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public static void SaveCrossReferences(Entity entity)
        {
            entity.KB.CurrentTransaction.SaveCrossReferences(entity);
        }

        /// <summary>
        /// Saves the specified entity's header.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="preferences">The preferences.</param>
        public static void SaveHeader(Entity entity, SavePreferences preferences)
        {
            entity.KB.CurrentTransaction.SaveEntityHeader(entity, preferences);
        }

        /// <summary>
        /// Updates the specified entity's parent.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="preferences">The preferences.</param>
        public static void UpdateParent(Entity entity, SavePreferences preferences)
        {
            // Entities without a parent return without saving anything.
            if (entity.ParentKey == Jalnora.Common.Helpers.Entities.EntityHelper.NoParentKey)
            {
                return;
            }

            EntityManager.Save(entity.ParentEntity, preferences);
        }

        /// <summary>
        /// Saves the given entity and its parent.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="parentEntity">The parent entity.</param>
        public static void SaveWithParent(Entity entity, Entity parentEntity)
        {
            SaveWithParent(entity, parentEntity, SavePreferences.Default);
        }

        /// <summary>
        /// Saves the given entity and its parent.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="parentEntity">The parent entity.</param>
        /// <param name="preferences">The preferences.</param>
        public static void SaveWithParent(Entity entity, Entity parentEntity, SavePreferences preferences)
        {
            // The parent's knowledge base supplies the transaction that saves both entities.
            parentEntity.KB.CurrentTransaction.SaveWithParent(entity, parentEntity, preferences);
        }

        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public static void Delete(Entity entity)
        {
            Delete(entity, false);
        }

        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="deleteComponentEntities">if set to <c>true</c> delete component entities.</param>
        internal static void Delete(Entity entity, bool deleteComponentEntities)
        {
            // While the undo manager is undoing, the delete is not recorded in the transaction
            // again; the entity is still marked as deleted below.
            if (entity.KB.UndoManager == null || !entity.KB.UndoManager.IsUndoing())
                entity.KB.CurrentTransaction.DeleteEntity(entity, deleteComponentEntities);

            if (!entity.IsCurrenltyDeleted())
            {
                UdmKnowledgeBase oKB = entity.KB as UdmKnowledgeBase;
                // While the knowledge base is loading into an in-memory transaction, the deleted
                // flag is not set.
                if (oKB != null && oKB.Loading && oKB.LoadingTransaction is InMemoryTransaction)
                    return;

                State.SetCurrentlyDeleted(entity, true);
            }
        }

        /// <summary>
        /// Saves only the entity properties.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public static void SaveEntityProperties(Entity entity)
        {
            entity.KB.CurrentTransaction.SaveEntityProperties(entity);
        }
    }
}
