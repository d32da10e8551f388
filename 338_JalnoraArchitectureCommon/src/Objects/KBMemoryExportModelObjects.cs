/*
 * Serves object lookups for an export into a server knowledge base by layering in-memory export
 * items, entities saved during the export, and an identity map over the base factory model's
 * objects. The constructor installs this instance as the import model's object collection and
 * gives each configurable export item a save-header callback. When that callback runs, the object
 * gets a temporary id and is cached by type-and-name and by guid, so later lookups find it before
 * the base model. Most lookups try the saved caches, then the export items, then the base, and
 * last the identity map. Clones share every dictionary with the instance they come from.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework;
using System.Collections;
using Jalnora.Udm.Framework.Helpers;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Helpers;
using System.Collections.Generic;


namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Implementation of IModelObjects for the Export to a Server operation.
	/// It relies on a Base model with the server save operations overriden
	/// to guarantee no information gets lost when exporting it.
	/// </summary>
	public class KBMemoryExportModelObjects : KBVirtualModelObjects, IExportModelObjects, IKBModelObjectsConfiguration, IDisposable
	{
		#region Data
		private readonly KBModel m_ImportModel;
		private readonly KBModel m_BaseFactoryModel;
		private readonly IDictionary<EntityKey, IExportItem> m_KeyExportItems;
		private readonly IDictionary<string, IExportItem> m_TypeNameExportItems;
		private readonly IDictionary<Guid, IExportItem> m_GuidExportItems;
		private readonly IDictionary<string, Entity> m_SavedEntitiesTypeName;
		private readonly IDictionary<Guid, Entity> m_SavedEntitiesGuid;
		private readonly IDictionary<Guid, int> m_EntityTypeLastIds;
		private readonly IDictionary<string, IdentityMapItem> m_IdMap; // maps KBObject.Type, Name to (max) ID used in target KB
		private readonly IDictionary<EntityKey, EntityKey> m_Composition;
		/// <summary>
		/// Holds the export items whose Object is being read by CreateHeaderIfFound, so a nested
		/// lookup for the same item returns null instead of recursing.
		/// </summary>
		private readonly IDictionary<IExportItem, bool> m_CreatingObjs;
		#endregion

		#region Constructors

		public KBMemoryExportModelObjects(KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IEnumerable<IExportItem> importItems, IEnumerable<IdentityMapItem> idMap)
			: this(baseModel, baseFactoryModel, importModel, importItems, idMap, null)
		{ }

		public KBMemoryExportModelObjects(KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IEnumerable<IExportItem> importItems, IEnumerable<IdentityMapItem> idMap, IKBModelObjectsInitializer initializer)
			: base(baseFactoryModel)
		{
			m_ImportModel = importModel;
			m_BaseFactoryModel = baseFactoryModel;
			// From this point, lookups on the import model are served by the overrides below.
			importModel.Objects = this;
			m_KeyExportItems = new Dictionary<EntityKey, IExportItem>();
			m_TypeNameExportItems = new Dictionary<string, IExportItem>();
			m_GuidExportItems = new Dictionary<Guid, IExportItem>();
			m_CreatingObjs = new Dictionary<IExportItem, bool>();
			m_SavedEntitiesTypeName = new Dictionary<string, Entity>();
			m_SavedEntitiesGuid = new Dictionary<Guid, Entity>();
			m_EntityTypeLastIds = new Dictionary<Guid, int>();
			m_IdMap = new Dictionary<string, IdentityMapItem>();

			foreach (var item in importItems)
			{

				// Every configurable item gets the save-header callback, but only items with a
				// non-empty ObjectName are indexed for lookup; a later item with the same type and
				// name, or the same guid, replaces the earlier one.
				if (item is IExportItemConfiguration)
				{
					((IExportItemConfiguration)item).SetSaveHeaderHandler(new SaveHeaderHandler(SaveHeader));
					if (!string.IsNullOrEmpty(item.ObjectName))
					{
						m_TypeNameExportItems[GetCacheEntryTypeName(item)] = item;
						m_GuidExportItems[item.Guid] = item;
					}
				}
			}

			// When two identity-map entries share a type and name, the first one seen is kept.
			foreach (IdentityMapItem mapItem in idMap)
			{
				string key = GetMapKey(mapItem.Type, mapItem.Name);
				if (!m_IdMap.ContainsKey(key))
				{
					m_IdMap.Add(key, mapItem);
				}
			}

			m_Composition = new Dictionary<EntityKey, EntityKey>();
			// The initializer receives the finished instance, so it runs only after every
			// dictionary, m_Composition included, has been created.
			if (initializer != null)
				initializer.Initialize(this, baseModel, baseFactoryModel, importModel, importItems, idMap);
			
		}

		/// <summary>
		/// Used by Clone: the dictionaries are passed by reference, so the clone and the original
		/// read and change the same caches.
		/// </summary>
		private KBMemoryExportModelObjects(
			KBModel baseFactoryModel,
			KBModel importModel,
			IDictionary<EntityKey, IExportItem> keyExportItems,
			IDictionary<string, IExportItem> typeNameExportItems,
			IDictionary<Guid, IExportItem> guidExportItems,
			IDictionary<string, Entity> savedEntitiesTypeName,
			IDictionary<Guid, Entity> savedEntitiesGuid,
			IDictionary<Guid, int> entityTypeLastIds,
			IDictionary<string, IdentityMapItem> idMap,
			IDictionary<IExportItem, bool> creatingObjs,
			IDictionary<EntityKey, EntityKey> composition)
			: base(baseFactoryModel)
		{
			m_ImportModel = importModel;
			m_BaseFactoryModel = baseFactoryModel;
			m_KeyExportItems = keyExportItems;
			m_TypeNameExportItems = typeNameExportItems;
			m_GuidExportItems = guidExportItems;
			m_SavedEntitiesTypeName = savedEntitiesTypeName;
			m_SavedEntitiesGuid = savedEntitiesGuid;
			m_EntityTypeLastIds = entityTypeLastIds;
			m_IdMap = idMap;
			m_CreatingObjs = creatingObjs;
			m_Composition = composition;
		}
		#endregion

		#region Overrides

		public override KBObject Get(EntityKey key)
		{
			IExportItem item;
			// A header registered through AddHeader takes precedence over the base model for the
			// same key.
			if (m_KeyExportItems.TryGetValue(key, out item))
				return item.Object;

			KBObject returnedObj = Base.Get(key);
			if ((returnedObj == null) && (item != null))
				returnedObj = item.Object;

			return returnedObj;
		}
		public override KBObject Get(Guid type, int id)
		{
			return Get(new EntityKey(type, id));
		}
		/// <summary>
		/// Lookup order: objects already saved during this export, then a matching export item,
		/// then the base, and last the identity map, whose item resolves the object against this
		/// instance.
		/// </summary>
		public override KBObject Get(Guid type, string name)
		{
			Entity entity;
			if (m_SavedEntitiesTypeName.TryGetValue(GetCacheEntryTypeName(type, name), out entity))
				return entity as KBObject;

			KBObject obj = CreateHeaderIfFound(type, name);
			if (obj == null)
			{
				obj = base.Get(type, name);
				if (obj == null)
				{
					// Identity map related
					string objKey = GetMapKey(type, name);
					if (m_IdMap.ContainsKey(objKey))
						obj = m_IdMap[objKey].Get(this);
				}
			}
			return obj;
		}
		/// <summary>
		/// Same order as the type-and-name lookup, but by guid and with no identity-map step.
		/// </summary>
		public override KBObject Get(Guid guid)
		{
			Entity entity;
			if (m_SavedEntitiesGuid.TryGetValue(guid, out entity))
				return entity as KBObject;

			return CreateHeaderIfFound(guid) ?? base.Get(guid);
		}

		public override Entity GetEntity(Guid type, int id)
		{
			// Falls back to the base entity lookup when no KBObject is found for the key.
			return Get(type, id) ?? base.GetEntity(type, id);
		}
		public override Entity GetEntity(Guid guid)
		{
			Entity entity;
			if (m_SavedEntitiesGuid.TryGetValue(guid, out entity))
				return entity;

			return base.GetEntity(guid);
		}
		public override IEnumerable<Entity> GetEntities(Guid type, string name)
		{
			Entity entity;
			// A saved entity with this type and name is returned alone, as a one-element sequence,
			// and the base is not consulted.
			if (m_SavedEntitiesTypeName.TryGetValue(GetCacheEntryTypeName(type, name), out entity))
				return Enumerable.Repeat(entity, 1);

			return base.GetEntities(type, name);
		}

		/// <summary>
		/// Unlike Get, this asks the base first; export items and then the identity map supply a
		/// key only when the base has none.
		/// </summary>
		public override EntityKey GetKey(Guid type, string name)
		{
			EntityKey key = Base.GetKey(type, name);
			if (key == null)
			{
				key = CreateKeyIfFound(type, name);
				if (key == null)
				{
					// Identity map related
					string objKey = GetMapKey(type, name);
					if (m_IdMap.ContainsKey(objKey))
						key = m_IdMap[objKey].GetKey(this);

				}
			}

			return key;
		}
		public override EntityKey GetKey(Guid guid)
		{
			EntityKey key = base.GetKey(guid);
			return key ?? CreateKeyIfFound(guid);
		}

		public override KBObjectNameKey GetName(EntityKey key)
		{
			IExportItem item;
			// For a registered header, the name is built from the export item's type and qualified
			// name against the import model.
			if (m_KeyExportItems.TryGetValue(key, out item))
				return new KBObjectNameKey(m_ImportModel, item.Type, item.QualifiedName);

			return base.GetName(key);
		}

		public override IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			// Export-item matches come first. Only items with a non-empty ObjectName are searched,
			// and the query is deferred, so it reflects the dictionary at the time the result is
			// enumerated.
			IEnumerable<KBObject> memoryChildren =
				from item in this.m_GuidExportItems.Values
				where item.Type == type && item.IsComposedBy(keysType, keys)
				select item.Object;
			return memoryChildren.Concat(base.GetByComposition(type, keysType, keys));
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Because clones share these dictionaries, disposing one instance empties them for its
		/// clones as well.
		/// </summary>
		public void Dispose()
		{
			m_KeyExportItems.Clear();
			m_TypeNameExportItems.Clear();
			m_GuidExportItems.Clear();
			m_SavedEntitiesTypeName.Clear();
			m_SavedEntitiesGuid.Clear();
			m_EntityTypeLastIds.Clear();
			m_IdMap.Clear();
		}

		#endregion

		#region Private methods
		/// <summary>
		/// Reads item.Object while the item is marked in m_CreatingObjs. If reading it leads back
		/// here for the same item, the inner call returns null, and its caller moves on to the base
		/// model or the identity map.
		/// </summary>
		private KBObject CreateHeaderIfFound(Guid objType, string objName)
		{
			KBObject returnObject = null;
			IExportItem item;
			if (m_TypeNameExportItems.TryGetValue(GetCacheEntryTypeName(objType, objName), out item))
			{
				if (m_CreatingObjs.ContainsKey(item))
					return null;

				if (item.Type == objType)
				{
					m_CreatingObjs.Add(item, true);
					returnObject = item.Object;
					m_CreatingObjs.Remove(item);
				}
			}
			return returnObject;
		}
		/// <summary>
		/// Guid counterpart of the method above, with the same re-entrancy guard.
		/// </summary>
		private KBObject CreateHeaderIfFound(Guid objGuid)
		{
			KBObject returnObject = null;
			IExportItem item;
			if (m_GuidExportItems.TryGetValue(objGuid, out item))
			{
				if (m_CreatingObjs.ContainsKey(item))
					return null;

				if (item.Guid == objGuid)
				{
					m_CreatingObjs.Add(item, true);
					returnObject = item.Object;
					m_CreatingObjs.Remove(item);
				}
			}
			return returnObject;
		}

		/// <summary>
		/// Try to search the key on 
		/// - base IObjectFactory
		/// - Export item list
		/// </summary>
		/// <param name="objType">Type of the object.</param>
		/// <param name="objName">Name of the object.</param>
		/// <returns>The requested key if found/instantiated; otherwise null.</returns>
		private EntityKey CreateKeyIfFound(Guid objType, string objName)
		{
			EntityKey newKey = base.GetKey(objType, objName);

			if (newKey != null)
				return newKey;

			IExportItem item;
			// A key comes from an export item only when the item's object can be produced; a null
			// object leaves the result null.
			if (m_TypeNameExportItems.TryGetValue(GetCacheEntryTypeName(objType, objName), out item)
					&& item.Type == objType)
			{
				KBObject returnObject = item.Object;
				if (returnObject != null)
					return returnObject.Key;
			}
			return null;
		}
		private EntityKey CreateKeyIfFound(Guid objGuid)
		{
			EntityKey newKey = base.GetKey(objGuid);

			if (newKey != null)
				return newKey;

			IExportItem item;
			if (m_GuidExportItems.TryGetValue(objGuid, out item)
					&& item.Guid == objGuid)
			{
				KBObject returnObject = item.Object;
				if (returnObject != null)
					return returnObject.Key;
			}
			return null;
		}
		private static string GetCacheEntryTypeName(IExportItem item)
		{
			return GetCacheEntryTypeName(item.Type, item.ObjectName);
		}
		/// <summary>
		/// Cache key is the type guid's string form, then "::", then the name, so the same name
		/// under two types gives two separate entries.
		/// </summary>
		private static string GetCacheEntryTypeName(Guid type, string name)
		{
			return string.Format("{0}::{1}", type, name);
		}
		/// <summary>
		/// Each entity type gets its own descending id sequence: the first saved entity of a type
		/// gets Int32.MaxValue (2147483647), the next gets 2147483646, and so on. The lock covers
		/// reading and writing the counter; SetId runs after the value is reserved.
		/// </summary>
		private void SetEntityId(Entity entity)
		{
			int newId;
			lock (m_EntityTypeLastIds)
			{
				if (m_EntityTypeLastIds.TryGetValue(entity.Type, out newId))
					newId--;
				else
					newId = Int32.MaxValue;
				m_EntityTypeLastIds[entity.Type] = newId;
			}
			((IEntityInternals)entity).SetId(newId);
		}
		#endregion

		#region Save Operation
		/// <summary>
		/// The id is assigned and the guid cache filled before obj.Key is read, so the key
		/// registered here carries the new id. The type-and-name entry lets Get(type, name) return
		/// the object directly from then on.
		/// </summary>
		private void SaveHeader(IExportItem sender, KBObject obj)
		{
			SaveHeader(obj);
			m_SavedEntitiesTypeName[GetCacheEntryTypeName(obj.Type, obj.Name)] = obj;
			((IExportModelObjects)this).AddHeader(obj.Key, sender, true);
		}

		/// <summary>
		/// Entities saved this way, including components from SaveComposition, are cached by guid
		/// only.
		/// </summary>
		private void SaveHeader(Entity entity)
		{
			SetEntityId(entity);
			m_SavedEntitiesGuid[entity.Guid] = entity;
		}

		/// <summary>
		/// Identity-map keys join type and name with "-". The constructor and the lookups must both
		/// build them through this method for their keys to match.
		/// </summary>
		private static string GetMapKey(Guid type, string name)
		{
			return string.Format("{0}-{1}", type, name);
		}
		#endregion

		#region ICompositionModelObjects Members
		/// <summary>
		/// Relations recorded by SaveComposition take precedence over those of the base model.
		/// </summary>
		public override EntityKey GetCompoundKey(EntityKey key)
		{
			EntityKey compoundKey;
			if (m_Composition.TryGetValue(key, out compoundKey))
				return compoundKey;
			else
				return base.GetCompoundKey(key);
		}
		#endregion

		#region IExportModelObjects Members


		/// <summary>
		/// A component with Id 0 has not been saved yet, so it gets an id first; its key is then
		/// mapped to the compound's key. Dictionary.Add throws if the component's key is already
		/// mapped.
		/// </summary>
		public void SaveComposition(Entity compound, Entity component)
		{
			if (component.Id == 0)
				SaveHeader(component);
			m_Composition.Add(component.Key, compound.Key);
		}

		/// <summary>
		/// The first export item registered for a key is kept; later calls for the same key leave
		/// it unchanged.
		/// </summary>
		void IExportModelObjects.AddHeader(EntityKey key, IExportItem exportItem, bool saveingHeader)
		{
			if (!m_KeyExportItems.ContainsKey(key))
				m_KeyExportItems[key] = exportItem;
		}

		void IExportModelObjects.RemoveHeader(EntityKey key)
		{
			if (m_KeyExportItems.ContainsKey(key))
				m_KeyExportItems.Remove(key);
		}

		#endregion
		#region IKBModelObjectsConfiguration Members

		/// <summary>
		/// These configuration calls are forwarded to the base factory model's objects, except
		/// SetObjectFactoryGuid, which sets the guid on that model itself.
		/// </summary>
		void IKBModelObjectsConfiguration.SetObjectFactoryModel(KBModel model)
		{
			((IKBModelObjectsConfiguration)this.m_BaseFactoryModel.Objects).SetObjectFactoryModel(model);
		}

		void IKBModelObjectsConfiguration.SetObjectFactoryGuid(Guid guid)
		{
			this.m_BaseFactoryModel.Guid = guid;
		}

		void IKBModelObjectsConfiguration.ResetObjectFactoryModel()
		{
			((IKBModelObjectsConfiguration)this.m_BaseFactoryModel.Objects).ResetObjectFactoryModel();
		}

		void IKBModelObjectsCacheConfiguration.ResetCaches()
		{
			((IKBModelObjectsConfiguration)this.m_BaseFactoryModel.Objects).ResetCaches();
		}

		/// <summary>
		/// The clone gets a cloned base factory model and uses the given model as its import model,
		/// but shares every dictionary with this instance. Unlike the public constructor, it does
		/// not set that model's Objects.
		/// </summary>
		IKBModelObjects IKBModelObjectsConfiguration.Clone(KBModel factoryModel)
		{
			return new KBMemoryExportModelObjects(this.m_BaseFactoryModel.Clone(), factoryModel, this.m_KeyExportItems, this.m_TypeNameExportItems, this.m_GuidExportItems, this.m_SavedEntitiesTypeName, this.m_SavedEntitiesGuid, this.m_EntityTypeLastIds, this.m_IdMap, this.m_CreatingObjs, this.m_Composition);
		}

		#endregion
	}
}
