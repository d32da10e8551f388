/*
 * Presents the items of an import package as the objects of the import model, layering them over
 * the base model. The constructor hands the items to the import before the base class runs,
 * installs itself as importModel.Objects, indexes the items the knowledge manager accepts by type,
 * and keeps a map from component to compound filled by SaveComposition. Objects that save a header
 * get temporary ids from the static KeyProvider. KeyProvider's tables are shared by all live
 * instances and cleared when the last one is disposed. Clones share the composition map and type
 * index with their source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using static Jalnora.Architecture.Common.Services.ImportOptions;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;

namespace Jalnora.Architecture.Common.Helpers
{
	// This is used by the Importer. Give KM information about the objects that are in the import package.
	public sealed class KBMemoryExportModelObjects :
		KBExportModelObjects,
		IKBModelObjectsConfiguration,
		IKBModelObjectsCacheConfiguration
	{
		/// <summary>
		/// Component key to compound key; GetCompoundKey consults this before the base, and clones
		/// share the same dictionary.
		/// </summary>
		readonly Dictionary<EntityKey, EntityKey> m_Composition;
		/// <summary>
		/// Package items grouped by type Guid. It is filled only when the knowledge manager service
		/// is found, so without that service GetKeys and GetByComposition add nothing from the
		/// package.
		/// </summary>
		readonly MultiDictionary<Guid, IExportItem> m_ItemsByType;

		public KBMemoryExportModelObjects(KBModel baseModel, KBModel factoryModel, KBModel importModel, IKnowledgeManagerImport import, ICollection<IExportItem> importItems, IEnumerable<IdentityMapItem> identityMap) :
			this(baseModel, factoryModel, importModel, import, importItems, identityMap, null)
		{
		}

		public KBMemoryExportModelObjects(KBModel baseModel, KBModel factoryModel, KBModel importModel, IKnowledgeManagerImport import, ICollection<IExportItem> importItems, IEnumerable<IdentityMapItem> identityMap, IKBModelObjectsInitializer initializer) :
			this(baseModel, factoryModel, importModel, ObjectIdentityType.IdentityOnlyAndAllowSameName, import, importItems, identityMap, initializer)
		{
		}

		public KBMemoryExportModelObjects(KBModel baseModel, KBModel factoryModel, KBModel importModel, ObjectIdentityType identityType, IKnowledgeManagerImport import, ICollection<IExportItem> importItems, IEnumerable<IdentityMapItem> identityMap, IKBModelObjectsInitializer initializer) :
			base(baseModel, factoryModel, importModel, InitializeItems(import, importItems), importItems, identityMap)
		{
			import.Options.IdentityType = identityType;
			// From here on, object lookups on the import model go through this instance.
			importModel.Objects = this;

			m_ItemsByType = new MultiDictionary<Guid, IExportItem>();

			// Paired with the Release in Dispose; the KeyProvider tables survive while any
			// instance holds a subscription.
			KeyProvider.Subscribe();

			IKnowledgeManagerService knowledgeManager = Services.Services.TryGetService<IKnowledgeManagerService>();
			if (knowledgeManager != null)
			{
				foreach (IExportItem exportItem in importItems)
				{
					if (knowledgeManager.IsExportItem(exportItem))
						m_ItemsByType.Add(exportItem.Type, exportItem);
				}
			}

			// This must exist before the initializer runs, because the initializer receives this
			// instance and SaveComposition writes into this map.
			m_Composition = new Dictionary<EntityKey, EntityKey>();
			if (initializer != null)
				initializer.Initialize(this, baseModel, factoryModel, importModel, importItems, identityMap);
		}

		/// <summary>
		/// Runs as a base-constructor argument, so the import has its items before the base
		/// constructor and this constructor body execute; it returns the same import.
		/// </summary>
		static IKnowledgeManagerImport InitializeItems(IKnowledgeManagerImport import, IEnumerable<IExportItem> importItems)
		{
			// Pass the items as soon as possible to the import, so that it can complete the initialization
			IKnowledgeManagerImportConfiguration configuration = import as IKnowledgeManagerImportConfiguration;
			if (configuration != null)
				configuration.SetItems(importItems);
			return import;
		}

		/// <summary>
		/// Used by Clone. It shares the composition map and type index by reference, so
		/// compositions saved through either instance are seen by both. It also subscribes on its
		/// own, so each copy needs its own Dispose.
		/// </summary>
		KBMemoryExportModelObjects(KBMemoryExportModelObjects fromModel) :
			base(fromModel, fromModel.ImportModel)
		{
			KeyProvider.Subscribe();
			m_Composition = fromModel.m_Composition;
			m_ItemsByType = fromModel.m_ItemsByType;
		}

		/// <summary>
		/// Hooks each known item so that saving its header assigns the object an id from
		/// KeyProvider and registers it as a header of this set.
		/// </summary>
		protected override bool ConsiderAsKnownItem(IExportItem item)
		{
			IExportItemConfiguration configuration = item as IExportItemConfiguration;
			if (configuration != null)
				configuration.SetSaveHeaderHandler(SaveHeader);
			return base.ConsiderAsKnownItem(item);
		}

		void SaveHeader(IExportItem sender, KBObject obj)
		{
			SaveHeader(obj);
			((IExportModelObjects)this).AddHeader(obj.Key, sender, true);
		}

		void SaveHeader(Entity entity)
		{
			SetEntityId(entity);
		}

		void SetEntityId(Entity entity)
		{
			// The same Guid always maps back to the id it was first given while the KeyProvider
			// tables are alive.
			int id = KeyProvider.GetId(entity);
			((IEntityInternals)entity).SetId(id);
		}

		protected override EntityKey ReturnKeyFrom(IExportItem item)
		{
			// Remember: this method has to always return the same value
			// We don't want to store the key with the metadata of the item because export items
			// can be reloaded from the package, and a different key would be generated.
			return KeyProvider.GetKey(item.Guid) ?? item.GetOrCreateKey();
		}

		protected override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);
			KeyProvider.Release();
		}

		public override EntityKey GetCompoundKey(EntityKey key)
		{
			// A key saved through SaveComposition overrides the base answer; any other key falls
			// back to the base.
			if (!m_Composition.TryGetValue(key, out EntityKey compoundKey))
				return base.GetCompoundKey(key);

			return compoundKey;
		}

		public override EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			// Asks the knowledge base with the import model instead of delegating to the base
			// objects.
			return BaseModel.KB.GetRootCompoundKey(ImportModel, key, ofType);
		}

		public override IEnumerable<EntityKey> GetKeys(Guid type)
		{
			// Union drops duplicates, so a key present both in the base model and among the
			// package items appears once.
			return BaseModel.Objects.GetKeys(type).Union(m_ItemsByType[type].Select(ReturnKeyFrom));
		}

		public void SaveComposition(Entity compound, Entity component)
		{
			// A component without an id (0) gets one first, so its key is fixed before being
			// stored. Saving the same component twice throws, since Dictionary.Add rejects a
			// repeated key.
			if (component.Id == 0)
				SaveHeader(component);

			m_Composition.Add(component.Key, compound.Key);
		}

		public override IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			// Package objects are yielded first, then base-model objects; both parts are evaluated
			// lazily.
			return GetByCompositionFromItems(type, keysType, keys).Concat(base.GetByComposition(type, keysType, keys));
		}

		IEnumerable<KBObject> GetByCompositionFromItems(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			foreach (IExportItem exportItem in m_ItemsByType.Values)
				if (exportItem.Type == type && exportItem.IsComposedBy(keysType, keys))
					yield return exportItem.Object;
		}

		#region IKBModelObjectsConfiguration
		void IKBModelObjectsConfiguration.SetObjectFactoryModel(KBModel model)
		{
			((IKBModelObjectsConfiguration)BaseModel.Objects).SetObjectFactoryModel(model);
		}

		void IKBModelObjectsConfiguration.SetObjectFactoryGuid(Guid guid)
		{
			((Entity)BaseModel).Guid = guid;
		}

		void IKBModelObjectsConfiguration.ResetObjectFactoryModel()
		{
			((IKBModelObjectsConfiguration)BaseModel.Objects).ResetObjectFactoryModel();
		}
		#endregion

		#region IKBModelObjectsCacheConfiguration
		void IKBModelObjectsCacheConfiguration.ResetCaches()
		{
			((IKBModelObjectsCacheConfiguration)BaseModel.Objects).ResetCaches();
		}

		void IKBModelObjectsCacheConfiguration.RemoveFromCaches(KBObject obj)
		{
			((IKBModelObjectsCacheConfiguration)BaseModel.Objects).RemoveFromCaches(obj);
		}

		void IKBModelObjectsCacheConfiguration.Invalidate(KBObject obj)
		{
			((IKBModelObjectsCacheConfiguration)BaseModel.Objects).Invalidate(obj);
		}
		#endregion

		IKBModelObjects IKBModelObjectsConfiguration.Clone(KBModel factoryModel)
		{
			return new KBMemoryExportModelObjects(this);
		}

		public override Guid GetGuid(EntityKey key)
		{
			return KeyProvider.GetGuid(key);
		}

		/// <summary>
		/// Process-wide id assignment shared by every instance; all updates lock on
		/// m_EntityTypeLastIds.
		/// </summary>
		static class KeyProvider
		{
			/// <summary>
			/// Last id handed out per entity type. Ids count down from int.MaxValue.
			/// </summary>
			static readonly IDictionary<Guid, int> m_EntityTypeLastIds;
			static readonly IDictionary<Guid, int> m_EntityGuidAssignedId;
			static readonly IDictionary<EntityKey, Guid> m_KeyToAssignedGuid;
			static readonly IDictionary<Guid, EntityKey> m_GuidAssignedToKey;
			/// <summary>
			/// Number of live subscribers; the tables are cleared when it returns to zero.
			/// </summary>
			static int m_ActiveSubscriptions;

			static KeyProvider()
			{
				m_EntityTypeLastIds = new Dictionary<Guid, int>();
				m_EntityGuidAssignedId = new Dictionary<Guid, int>();
				m_KeyToAssignedGuid = new Dictionary<EntityKey, Guid>();
				m_GuidAssignedToKey = new BaseDictionary<Guid, EntityKey>();
			}

			internal static void Subscribe()
			{
				lock (m_EntityTypeLastIds)
					m_ActiveSubscriptions++;
			}

			internal static void Release()
			{
				lock (m_EntityTypeLastIds)
				{
					m_ActiveSubscriptions--;
					if (m_ActiveSubscriptions == 0)
					{
						m_EntityTypeLastIds.Clear();
						m_EntityGuidAssignedId.Clear();
						m_KeyToAssignedGuid.Clear();
						m_GuidAssignedToKey.Clear();
					}
				}
			}

			internal static int GetId(Entity entity)
			{
				lock (m_EntityTypeLastIds)
				{
					// Example: the first entity of type T gets int.MaxValue and the next new Guid
					// of T gets int.MaxValue - 1. Asking again for a Guid already seen returns its
					// earlier id without consuming a new one.
					if (m_EntityGuidAssignedId.TryGetValue(entity.Guid, out int id))
						return id;

					if (m_EntityTypeLastIds.TryGetValue(entity.Type, out id))
						id--;
					else
						id = int.MaxValue;
					m_EntityTypeLastIds[entity.Type] = id;
					m_EntityGuidAssignedId[entity.Guid] = id;

					EntityKey key = new EntityKey(entity.Type, id);
					m_KeyToAssignedGuid[key] = entity.Guid;
					m_GuidAssignedToKey[entity.Guid] = key;
					return id;
				}
			}

			internal static Guid GetGuid(EntityKey key)
			{
				// A key that was never assigned yields Guid.Empty.
				m_KeyToAssignedGuid.TryGetValue(key, out Guid guid);
				return guid;
			}

			internal static EntityKey GetKey(Guid guid)
			{
				// Guid.Empty or an unassigned Guid gives null, which lets ReturnKeyFrom fall back
				// to the item's own key.
				if (guid != Guid.Empty && m_GuidAssignedToKey.TryGetValue(guid, out EntityKey key))
					return key;
				return null;
			}
		}
	}
}
