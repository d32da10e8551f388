/*
 * Serves a knowledge-base model's objects, building them from stored entities and caching them.
 * Lookups by key, guid or name go through GetObject or GetCachedKeysByName under one lock. Types
 * whose descriptor says SingleInstance use the single-instance cache, other types use the scoped
 * cache, and an optional recently-accessed cache is checked first. On a miss the entity is read
 * from the KB, turned into an object by LoadKBObject using the factory model, and stored. Event
 * handlers for save, delete, copy and remote changes invalidate or clear the caches, while version
 * reads build read-only objects bound to a model version at the entity's history timestamp.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Threading;
using Microsoft.Practices.CompositeUI.EventBroker;



namespace Jalnora.Layers.BL.Loaders
{
	/// <summary>
	/// Each instance serves one model; the constructor registers it with KB.Events so the
	/// subscribed handlers below run, and Clone builds a new instance with its own empty caches for
	/// another model.
	/// </summary>
	public class KBModelObjects : IKBModelObjects, IKBModelObjectsConfiguration, IKBModelObjectsCacheConfiguration
	{
		/// <summary>
		/// Model that new objects are created in when set through IKBModelObjectsConfiguration;
		/// while null, FactoryModel falls back to Model.
		/// </summary>
		private KBModel m_ObjectFactoryModel = null;
		/// <summary>
		/// Holds objects of types whose descriptor CacheType is SingleInstance.
		/// </summary>
		private readonly IKBObjectCache m_SingleInstanceCache;
		/// <summary>
		/// Holds objects of all other types, plus name-to-keys lookups and the type names kept per
		/// key.
		/// </summary>
		private readonly IKBObjectCache m_ScopedCache;
		/// <summary>
		/// Recently-accessed cache, consulted before the others; null when disabled.
		/// </summary>
		private readonly IKBObjectCache m_WeakCache;
		/// <summary>
		/// Serializes cache lookups and stores in GetObject and GetCachedKeysByName, so a miss, its
		/// load and its store happen as one step.
		/// </summary>
		private readonly object m_LockCacheOperation = new object();

		/// <summary>
		/// Delegates are built once in the constructor and handed to LoadKBObjects and Select by
		/// several query methods.
		/// </summary>
		private readonly Func<Entity, KBObject> m_LoadKBObjectFunc;
		private readonly Func<EntityKey, KBObject> m_GetFunc;
		private readonly Func<Entity, KBObject> m_GetFromEntityFunc;

		private readonly Func<Entity, KBObject> m_LoadKBObjectVersionFunc;

		private const string ENABLE_RECENTLY_ACCESSED_CACHE = "EnableRecentlyAccessedCache";
		/// <summary>
		/// Capacity given to RecentlyAccessedObjectCache when that cache is enabled.
		/// </summary>
		private const int MAX_WEAK_ITEMS = 10000;

		public KBModelObjects(KBModel model)
		{
			m_LoadKBObjectFunc = LoadKBObject;
			m_GetFunc = Get;
			m_GetFromEntityFunc = GetFromEntity;
			m_LoadKBObjectVersionFunc = LoadKBObjectVersion;

			this.Model = model;

			m_SingleInstanceCache = new SingleInstanceModelObjectCache(CacheOptions.Default);
			m_ScopedCache = new ScopedModelObjectCacheManager();
			// IsRecentlyAccessedCacheEnabled returns false, so m_WeakCache stays null and every ?.
			// call on it does nothing.
			m_WeakCache = IsRecentlyAccessedCacheEnabled() ? new RecentlyAccessedObjectCache(MAX_WEAK_ITEMS) : null;
			// Registers the EventSubscription handlers; Model must already be set, because KB
			// reads Model.KB.
			KB.Events.Participate(this);
		}

		private KnowledgeBase KB { get { return Model.KB; } }

		private KBModel Model { get; }

		private KBModel FactoryModel => m_ObjectFactoryModel ?? this.Model;

		#region IKBModelObjectsCacheConfiguration

		void IKBModelObjectsCacheConfiguration.ResetCaches()
		{
			m_SingleInstanceCache.Clear();
			m_ScopedCache.Clear();
			m_WeakCache?.Clear();
		}

		void IKBModelObjectsCacheConfiguration.RemoveFromCaches(KBObject obj)
		{
			m_SingleInstanceCache.Delete(obj);
			m_ScopedCache.Delete(obj);
			m_WeakCache?.Delete(obj);
		}

		void IKBModelObjectsCacheConfiguration.Invalidate(KBObject obj)
		{
			// The descriptor picks the cache, and a type with no descriptor takes the scoped
			// branch. For single-instance objects the scoped cache still keeps the type name, so
			// the name is refreshed there as well.
			if (KBObjectDescriptor.Get(obj.Type)?.CacheType == ObjectCacheType.SingleInstance)
			{
				m_SingleInstanceCache.Invalidate(obj);
				m_ScopedCache.UpdateTypeName(obj.Model, obj.Key, obj.Name);
			}
			else
			{
				m_ScopedCache.Invalidate(obj);
			}
			m_WeakCache?.Invalidate(obj);
		}

		KBObject IKBModelObjectsCacheConfiguration.GetFromCache(EntityKey key)
		{
			// Checks the weak, single-instance and scoped caches in that order, and never reads
			// the KB.
			var result = m_WeakCache?.Get(this.Model, key.Type, key.Id);
			if (result == null)
			{
				result = m_SingleInstanceCache.Get(this.Model, key.Type, key.Id) ?? m_ScopedCache.Get(this.Model, key.Type, key.Id);
			}

			return result;
		}

		[EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		public void OnAfterCopyModel(object sender, Jalnora.Architecture.Common.Events.CopyModelEventArgs args)
		{
			// Only a copy into this model clears the caches; copying out of it leaves them as they
			// are.
			if (args.ToModel == this.Model)
				((IKBModelObjectsCacheConfiguration)this).ResetCaches();
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnKBObjectDeleted(object sender, Jalnora.Architecture.Common.Events.KBObjectEventArgs args)
		{
			if (args.Model == this.Model)
			{
				m_SingleInstanceCache.Delete(args.KBObject);
				m_ScopedCache.Delete(args.KBObject);
				m_WeakCache?.Delete(args.KBObject);
				// Passing null as the name drops the type name the scoped cache kept for the
				// deleted key.
				m_ScopedCache.UpdateTypeName(args.Model, args.Key, null);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObjectHeader")]
		public void OnAfterKBObjectSaved(object sender, Jalnora.Architecture.Common.Events.KBObjectEventArgs args)
		{
			// Saves of objects in other models are ignored.
			if (args.KBObject.Model == this.Model)
				((IKBModelObjectsCacheConfiguration)this).Invalidate(args.KBObject);
		}

		[EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		public virtual void OnRemoteModifiedModel(object sender, Jalnora.Architecture.Common.Events.EntityHistoryCollectionEventArgs args)
		{
			// Each history entry is reloaded at its recorded version; Insert is handled like a
			// save, Delete like a deletion, and any other operation is ignored.
			foreach (EntityHistory entityHistory in args.EntitiesHistory)
			{
				Jalnora.Architecture.Common.Events.KBObjectEventArgs beArgs = new Jalnora.Architecture.Common.Events.KBObjectEventArgs(new Jalnora.Architecture.Common.Events.KBObjectEventArgs(args.Model.Objects.GetVersion(entityHistory.Key, entityHistory.Version)).KBObject);
				switch (entityHistory.Operation)
				{
					case Mode.Insert:
						OnAfterKBObjectSaved(sender, beArgs);
						break;

					case Mode.Delete:
						OnKBObjectDeleted(sender, beArgs);
						break;
				}
			}
		}
		#endregion

		#region IKBObjectCache implementation

		public IEnumerable<KBObject> GetAll()
		{
			// Builds new objects from every entity of the model without consulting the caches;
			// entities that yield no object are dropped by LoadKBObjects.
			return LoadKBObjects(KB.GetEntitiesByModel(this.Model), m_LoadKBObjectFunc);
		}

		public IEnumerable<KBObject> GetAll(Guid type)
		{
			return LoadKBObjects(GetAllEntities(type), m_LoadKBObjectFunc);
		}

		public KBObject Get(EntityKey key)
		{
			if (key == null)
				throw new ArgumentNullException(nameof(key));
			// An id of 0 returns null at once, with no cache or KB access.
			if (key.Id == 0)
				return null;

			// Both the cache read and the KB fallback use the key's type and id; passing key.Id
			// lets GetObject try the weak cache first.
			return GetObject(key.Type, (model, cache, arg) => cache.Get(model, arg.Type, arg.Id), (model, arg) => GetEntity(model, arg.Type, arg.Id), key, key.Id);
		}

		public KBObject Get(Guid type, QualifiedName name)
		{
			// Types the package manager does not report as KB objects give null without any
			// lookup.
			if (!IsKBObject(type))
				return null;

			return GetCachedObjectByName(null, type, name);
		}

		public KBObject Get(string objNamespace, QualifiedName name)
		{
			return GetCachedObjectByName(objNamespace, null, name);
		}

		public KBObject Get(Guid guid)
		{
			// With no type known in advance, GetObject starts in the scoped cache and learns the
			// type only from the entity it reads.
			return GetObject(null, (model, cache, arg) => cache.Get(model, arg), (model, arg) => GetEntity(model, arg), guid);
		}

		/// <summary>
		/// Shared lookup for the Get overloads. With a type, a nonzero id returns a weak-cache hit
		/// early, a missing descriptor returns null, and the descriptor picks the cache. Without a
		/// type, the scoped cache is tried, then the entity is read and, if its type is
		/// SingleInstance, that cache is tried too. Only after every miss is the entity loaded and
		/// stored in the chosen cache and the weak cache. A null getEntityFromKB, or one returning
		/// null, ends with null.
		/// </summary>
		private KBObject GetObject<TContext>(Guid? type, Func<KBModel, IKBObjectCache, TContext, KBObject> getFromCache, Func<KBModel, TContext, Entity> getEntityFromKB, TContext context, int id = 0)
		{
			KBObject result;
			lock (m_LockCacheOperation)
			{
				IKBObjectCache cache = m_ScopedCache;
				if (type != null)
				{
					Guid t = type.GetValueOrDefault();
					if (id != 0)
					{
						KBObject objFromWeakCache = m_WeakCache?.Get(this.Model, t, id);
						if (objFromWeakCache != null)
							return objFromWeakCache;
					}

					KBObjectDescriptor descriptor = KBObjectDescriptor.Get(t);
					if (descriptor == null)
						return null;

          if (descriptor.CacheType == ObjectCacheType.SingleInstance)
					{
						cache = m_SingleInstanceCache;
					}
				}
				result = getFromCache(this.Model, cache, context);
				if (result == null)
				{
					Entity entityFromKB = getEntityFromKB?.Invoke(this.Model, context);
					if (entityFromKB != null)
					{
						// Callers without an id, such as guid lookups, check the weak cache with
						// the entity's own type and id.
						if (id == 0)
							result = m_WeakCache?.Get(this.Model, entityFromKB.Type, entityFromKB.Id);
						// Example: Get(guid) for a SingleInstance type misses the scoped cache,
						// reads the entity, sees SingleInstance and repeats the guid lookup in
						// m_SingleInstanceCache before loading anything.
						if (type == null && result == null)
						{
							KBObjectDescriptor descriptor = KBObjectDescriptor.Get(entityFromKB.Type);
							if (descriptor?.CacheType == ObjectCacheType.SingleInstance)
							{
								cache = m_SingleInstanceCache;
								result = getFromCache(this.Model, cache, context);
							}
						}
						if (result == null)
						{
							result = LoadKBObject(entityFromKB);
							if (result != null)
							{
								// The object goes into the cache chosen above, so a later lookup
								// by the same route finds it.
								cache.Store(result);
								m_WeakCache?.Store(result);
							}
						}
					}
				}
			}
			return result;
		}

		public Guid GetGuid(EntityKey key)
		{
			// Guid.Empty stands for a key with no object; a null key still throws from Get.
			return Get(key)?.Guid ?? Guid.Empty;
		}

		public IEnumerable<KBObject> GetByPropertyValue(string propName, object propValue)
		{
			if (string.IsNullOrEmpty(propName))
				throw new ArgumentNullException(nameof(propName));
			if (propValue == null)
				throw new ArgumentNullException(nameof(propValue));

			// Each call builds new objects from the query results; nothing is cached here.
			return LoadKBObjects(KB.GetEntitiesByPropertyValue(this.Model, propName, propValue), m_LoadKBObjectFunc);
		}

		public bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
		{
			// The Resolve overloads differ only in whether the result carries objects or keys; all
			// delegate to ObjectNameResolver for this model.
			return ObjectNameResolver.Resolve(Model, fromModule, type, name, out result);
		}

		public bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
		{
			return ObjectNameResolver.ResolvePossibleTypes(Model, fromModule, types, name, out result);
		}

		public bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
		{
			return ObjectNameResolver.Resolve(Model, fromModule, type, name, out result);
		}

		public bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result)
		{
			return ObjectNameResolver.ResolvePossibleTypes(Model, fromModule, types, name, out result);
		}

		public IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			IEnumerable<Entity> entities;
			// On a cache miss the entities just read come back too and are turned into objects
			// through GetFromEntity; on a hit only keys are known, so each one goes through Get.
			IEnumerable<EntityKey> keys = GetCachedKeysByName(@namespace, type, name, out entities);
			if (entities != null)
				return LoadKBObjects(entities, m_GetFromEntityFunc);
			return keys.Select(m_GetFunc);
		}

		private KBObject GetFromEntity(Entity entity)
		{
			// The entity itself serves as the KB fallback, so a cache miss loads it without
			// another query.
			return GetObject(entity.Type, (model, cache, arg) => cache.Get(model, arg.Type, arg.Id), (model, arg) => arg, entity, entity.Id);
		}

		public IEnumerable<KBObject> GetByPartialName(IEnumerable<string> namespaces, string partialName)
		{
			if (partialName == null)
				throw new ArgumentNullException(nameof(partialName));

			return LoadKBObjects(KB.GetEntitiesByModelPartialName(this.Model, namespaces, partialName), m_LoadKBObjectFunc);
		}

		public IEnumerable<KBObject> GetByPartialName(Guid type, string partialName)
		{
			if (partialName == null)
				throw new ArgumentNullException(nameof(partialName));

			return LoadKBObjects(GetEntitiesByPartialName(type, partialName), m_LoadKBObjectFunc);
		}

		public IEnumerable<KBObject> GetByPartialName(Guid type, string partialName, int count)
		{
			if (partialName == null)
				throw new ArgumentNullException(nameof(partialName));

			// count is passed to the KB query to limit how many entities it returns.
			return LoadKBObjects(KB.GetEntitiesByModelTypePartialName(this.Model, type, partialName, count), m_LoadKBObjectFunc);
		}

		public EntityKey GetParentKey(EntityKey childKey)
		{
			var parentKey = Get(childKey);
			// Null when the child key has no object.
			return parentKey?.ParentKey;
		}

		public IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			if (parent == null)
				throw new ArgumentNullException(nameof(parent));

			// Keys whose object cannot be found or loaded are skipped.
			foreach (EntityKey childKey in KB.GetKeysByParent(this.Model, parent.Key))
			{
				KBObject child = this.Get(childKey);
				if (child != null)
				{
					yield return child;
				}
			}
		}

		public IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
		{
			// true maps to UntilSameKindIncluded, false to the complete hierarchy.
			return GetAllChildren(parent, stopOnObjectsOfParentType ? HierarchyKind.UntilSameKindIncluded : HierarchyKind.Complete);
		}

		public IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
		{
			foreach (EntityKey childKey in this.KB.GetAllChildren(this.Model, parent.Key, hierarchyKind))
			{
				// Keys of non-KB-object types are skipped; a null from Get is yielded as it is,
				// not filtered.
				if (IsKBObject(childKey.Type))
					yield return Get(childKey);
			}
		}

		public IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
		{
			if (parent == null)
				throw new ArgumentNullException(nameof(parent));

			// A type that is not a KB object yields an empty sequence.
			if (IsKBObject(type))
			{
				foreach (EntityKey childKey in GetKeysByParentAndType(parent, type))
				{
					KBObject child = this.Get(childKey);
					if (child != null)
					{
						yield return child;
					}
				}
			}
		}

		private IEnumerable<EntityKey> GetKeysByParentAndType(IKBObject parent, Guid type)
		{
			IEnumerable<EntityKey> keys = this.KB.GetKeysByParent(this.Model, parent.Key);
			// The filter is lazy: the KB keys are enumerated when the caller iterates.
			return keys.Where(key => key.Type == type);
		}

		public bool HasChildren(IKBObject parent)
		{
			if (parent == null)
				throw new ArgumentNullException(nameof(parent));

			// Counts keys of any entity type, not only KB objects.
			return this.KB.GetKeysByParent(this.Model, parent.Key).Any();
		}

		public bool HasChildren(IKBObject parent, Guid type)
		{
			if (parent == null)
				throw new ArgumentNullException(nameof(parent));

			return GetKeysByParentAndType(parent, type).Any();
		}

		public IEnumerable<EntityKey> GetKeys()
		{
			// Keeps only keys whose type the package manager reports as a KB object.
			return GetKBObjectKeys(this.Model.GetKeys());
		}

		public IEnumerable<EntityKey> GetKeys(Guid type)
		{
			if (!IsKBObject(type))
				return Array.Empty<EntityKey>();

			return this.Model.GetKeys(type);
		}

		public IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			IEnumerable<Entity> entities;
			return GetCachedKeysByName(@namespace, type, name, out entities);
		}

		public EntityKey GetNextKey(EntityKey fromKey)
		{
			if (fromKey == null)
				throw new ArgumentNullException(nameof(fromKey));

			// A starting key of a non-KB-object type gives null.
			if (IsKBObject(fromKey.Type))
				return this.Model.GetKeyStartingAt(fromKey);

			return null;
		}

		public EntityKey GetCompoundKey(EntityKey key)
		{
			return this.Model.GetCompoundKey(key);
		}

		public EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			return this.KB.GetOptimizedRootCompoundKey(Model, key, ofType);
		}

		public KBObjectNameKey GetName(EntityKey key)
		{
			KBObject obj = Get(key);
			// Null when the key has no object.
			return obj != null ? new KBObjectNameKey(obj) : null;
		}

		public IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp)
		{
			return GetKBObjectKeys(this.Model.GetKeysStartingAt(fromTimestamp));
		}

		public IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp, int count)
		{
			return GetKBObjectKeys(this.Model.GetKeysStartingAt(fromTimestamp, count));
		}

		public IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp)
		{
			return GetKBObjectKeys(this.Model.GetKeysDescendingStartingAt(fromTimestamp));
		}

		public IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp, int count)
		{
			return GetKBObjectKeys(this.Model.GetKeysDescendingStartingAt(fromTimestamp, count));
		}

		public bool Exists(Guid type, int id)
		{
			// First asks the caches through GetObject with a KB fallback that returns null, so
			// nothing is loaded. On a cache miss for a KB-object type it checks for the entity,
			// and that answer is remembered by CachedEntityExists.
			return GetObject(type, (model, cache, arg) => cache.Get(model, arg.Item1, arg.Item2), (model, arg) => null, ValueTuple.Create(type, id), id) != null ||
					(IsKBObject(type) && CachedEntityExists(type, id));
		}

		private bool CachedEntityExists(Guid type, int id)
		{
			// Key looks like "EntityExists::{type}::42"; both true and false are stored, so
			// repeated checks within the scope skip the KB.
			string key = $"EntityExists::{type}::{id}";
			if (!ScopedValuesCache.TryGetValue(this, key, out bool value))
			{
				value = GetEntity(type, id) != null;
				ScopedValuesCache.SetValue(this, key, value);
			}
			return value;
		}

		public bool Exists(Guid type, QualifiedName name)
		{
			// True when a key is found for the name in its module.
			return !EntityKey.IsNullOrEmpty(GetKey(type, name));
		}

		public EntityKey GetKey(Guid type, QualifiedName name)
		{
			return GetCachedKeyByName(null, type, name);
		}

		public EntityKey GetKey(string objNamespace, QualifiedName name)
		{
			return GetCachedKeyByName(objNamespace, null, name);
		}

		public EntityKey GetKey(Guid guid)
		{
			return Get(guid)?.Key;
		}

		public IEnumerable<KBObject> GetVersions(EntityKey key)
		{
			KBObject currentObj = Get(key);
			// Version 0 stands for a missing current object; an entity whose version matches
			// returns the live currentObj, and the others become read-only copies.
			int currentVersion = currentObj?.VersionId ?? 0;
			return LoadKBObjects(KB.GetEntitiesByTypeId(key.Type, key.Id), entity => LoadCurrentKBObjectVersion(entity, currentVersion, currentObj));
		}

		public IEnumerable<KBObject> GetVersionsDesc(EntityKey key)
		{
			// Every entry becomes a new read-only copy, newest version first.
			return LoadKBObjects(KB.GetEntitiesByTypeIdOrderByVersionDesc(key.Type, key.Id), m_LoadKBObjectVersionFunc);
		}

		public KBObject GetVersion(EntityKey key, int version)
		{
			return LoadKBObjectVersion(KB.GetEntityByModelTypeIdVersionId(this.Model, key.Type, key.Id, version));
		}

		public KBObject GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted)
		{
			// The given timestamp becomes the version model's timestamp instead of the history
			// lookup; evenIfDeleted is passed through.
			return LoadKBObjectVersion(KB.GetEntityByModelTypeIdTimestamp(this.Model, key.Type, key.Id, timestamp, evenIfDeleted, false), timestamp);
		}

		public Entity GetEntity(Guid type, int id)
		{
			return GetEntity(this.Model, type, id);
		}

		/// <summary>
		/// Static forms take the model as a parameter so the lambdas in GetObject can call them
		/// with the model it passes.
		/// </summary>
		private static Entity GetEntity(KBModel model, Guid type, int id)
		{
			return model.KB.GetEntityByModelTypeId(model, type, id);
		}

		public Entity GetEntity(Guid guid)
		{
			return GetEntity(this.Model, guid);
		}

		private static Entity GetEntity(KBModel model, Guid guid)
		{
			return model.KB.GetEntityByModelGuid(model, guid);
		}

		public IEnumerable<Entity> GetEntities(Guid type, string name)
		{
			return KB.GetEntitiesByModelTypeName(this.Model, type, name);
		}

		public IEnumerable<Entity> GetEntitiesByPartialName(Guid type, string partialName)
		{
			return this.KB.GetEntitiesByModelTypePartialName(this.Model, type, partialName);
		}

		public IEnumerable<Entity> GetAllEntities(Guid type)
		{
			return KB.GetEntitiesByModelType(this.Model, type);
		}

		#endregion IKBObjectCache implementation

		/// <summary>
		/// A cache hit returns the keys with entities set to null. A miss reads the entities from
		/// the KB, caches only their keys, and returns the entities too, so callers can load
		/// objects without reading them again. Callers rely on null entities to mean the keys came
		/// from the cache.
		/// </summary>
		private IEnumerable<EntityKey> GetCachedKeysByName(string @namespace, Guid? type, string name, out IEnumerable<Entity> entities)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			IEnumerable<EntityKey> keys;
			lock (m_LockCacheOperation)
			{
				keys = m_ScopedCache.Get(this.Model, @namespace, type, name);
				if (keys == null)
				{
					keys = GetStoredKeysByName(@namespace, type, name, out entities);
					m_ScopedCache.Store(this.Model, @namespace, type, name, keys);
				}
				else
				{
					entities = null;
				}
			}
			return keys;
		}

		private IEnumerable<EntityKey> GetStoredKeysByName(string @namespace, Guid? type, string name, out IEnumerable<Entity> entities)
		{
			// A type takes precedence over a namespace; with neither, every name match of a
			// KB-object type is kept. The results are made into lists, so the entities and keys
			// are read once.
			if (type != null)
			{
				entities = IsKBObject(type.Value) ? GetEntities(type.Value, name).ToList() : Enumerable.Empty<Entity>();
			}
			else if (!string.IsNullOrEmpty(@namespace))
			{
				entities = this.KB.GetEntitiesByModelName(this.Model, @namespace, name).ToList();
			}
			else
			{
				entities = this.KB.GetEntitiesByModelName(this.Model, name).Where(key => IsKBObject(key.Type)).ToList();
			}
			return entities.Select(entity => entity.Key).ToList();
		}

		private EntityKey GetCachedKeyByName(string @namespace, Guid? type, QualifiedName name)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			// An empty object name, or a module part that cannot be parsed against the model,
			// gives null.
			if (name.ObjectName.Length == 0)
				return null;
			if (!ParseModule(name))
				return null;

			IEnumerable<Entity> entities;
			// Returns the first key whose module chain reaches name.ModuleKey, in the order of the
			// key list.
			foreach (EntityKey key in GetCachedKeysByName(@namespace, type, name.ObjectName, out entities))
			{
				if (IsInModule(key, name.ModuleKey))
				{
					return key;
				}
			}
			return null;
		}

		private KBObject GetCachedObjectByName(string @namespace, Guid? type, QualifiedName name)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			if (name.ObjectName.Length == 0)
				return null;
			if (!ParseModule(name))
				return null;

			IEnumerable<EntityKey> keys = GetCachedKeysByName(@namespace, type, name.ObjectName, out var entities);
			// Null entities mean the keys came from the cache; otherwise the entities already read
			// are loaded directly.
			if (entities == null)
			{
				foreach (EntityKey key in keys)
				{
					if (IsInModule(key, name.ModuleKey))
					{
						return Get(key);
					}
				}
			}
			else
			{
				foreach (Entity entity in entities)
				{
					if (IsInModule(entity.Key, name.ModuleKey))
					{
						return GetFromEntity(entity);
					}
				}
			}
			return null;
		}

		private EntityKey m_RootModuleKey;

		private EntityKey RootModuleKey
		{
			get
			{
				// Found once on first use and kept for the life of the instance.
				if (m_RootModuleKey == null)
					m_RootModuleKey = Module.GetRoot(Model).Key;
				return m_RootModuleKey;
			}
		}

		/// <summary>
		/// Decides module membership by following the first reference that
		/// GetReferencesFrom(objKey, 2) returns. Types that use no module always match, and a
		/// module with no owner matches a null module. An object with no owner belongs to the root
		/// module. An owner that is a module is compared by id; any other owner is checked
		/// recursively, so the object takes that owner's module.
		/// </summary>
		private bool IsInModule(EntityKey objKey, EntityKey module)
		{
			if (!ObjectModuleHelper.UsesModule(objKey.Type))
				return true;

			EntityReference actualModule = this.Model.GetReferencesFrom(objKey, 2).FirstOrDefault();
			if (objKey.Type == KBObjectClasses.Module && module == null && actualModule == null)
				return true;

			if (module == null)
				return false;

			if (actualModule == null)
				return module == this.RootModuleKey;

			// Only ids are compared, because the type is already known to be Module.
			if (actualModule.To.Type == KBObjectClasses.Module)
				return actualModule.To.Id == module.Id;

			return IsInModule(actualModule.To, module);
		}

		#region IEnumerable<KBObject> Members

		public IEnumerator<KBObject> GetEnumerator()
		{
			// Enumeration builds new objects through GetAll, not from the caches.
			return GetAll().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetAll().GetEnumerator();
		}

		#endregion IEnumerable<KBObject> Members

		#region IKBModelObjectsConfiguration Interface Implementation

		void IKBModelObjectsConfiguration.SetObjectFactoryModel(KBModel model)
		{
			m_ObjectFactoryModel = model;
		}

		void IKBModelObjectsConfiguration.SetObjectFactoryGuid(Guid guid)
		{
			// Changes the guid of the factory model itself; when none is set, nothing happens.
			if (m_ObjectFactoryModel != null)
				m_ObjectFactoryModel.Guid = guid;
		}

		void IKBModelObjectsConfiguration.ResetObjectFactoryModel()
		{
			m_ObjectFactoryModel = null;
		}

		IKBModelObjects IKBModelObjectsConfiguration.Clone(KBModel factoryModel)
		{
			// The clone has its own caches and its own event registration.
			return new KBModelObjects(factoryModel);
		}

		#endregion IKBModelObjectsConfiguration Interface Implementation

		private bool ParseModule(QualifiedName name)
		{
			return name.ParseModule(Model);
		}

		private static IEnumerable<KBObject> LoadKBObjects(IEnumerable<Entity> entities, Func<Entity, KBObject> loader)
		{
			// Lazy: each entity is loaded as the caller iterates, and null results are dropped.
			return entities.Select(loader).Where(obj => obj != null);
		}

		private KBObject LoadKBObject(Entity entity)
		{
			if (entity != null)
			{
				KBModel loadModel = this.FactoryModel;
				// Creating and filling the object run under the reader lock, which the using block
				// releases on every return.
				using (ReaderWriterLockFactory.GetReaderLock())
				{
					KBObject kbObj = KBObject.Create(loadModel, entity.Type);
					// A null from KBObject.Create gives null for that entity.
					if (kbObj != null)
						return Entity.LoadFrom(kbObj, entity);
				}
			}
			return null;
		}

		private KBObject LoadKBObjectVersion(Entity entity)
		{
			return this.LoadKBObjectVersion(entity, null);
		}

		private KBObject LoadKBObjectVersion(Entity entity, DateTime? timestamp)
		{
			if (entity != null)
			{
				// The entity's own model is used when it is a KBModel, otherwise this model. The
				// timestamp is the explicit one, else the KB history timestamp, else
				// entity.Timestamp. The factory model, if set, overrides the model the instance is
				// created in, and the result is marked read-only.
				KBModel model = (entity.Model as KBModel) ?? this.Model;
				DateTime entityHistoryTimestamp = timestamp ?? model.KB.GetHistoryTimestamp(entity, model) ?? entity.Timestamp;
				KBModel instanceModel = this.m_ObjectFactoryModel ?? model;
				KBObject kbObj = KBObject.Create(instanceModel.CreateKBModelVersion(entityHistoryTimestamp), entity.Type);
				if (kbObj != null)
				{
					Entity.LoadFrom(kbObj, entity);
					kbObj.IsReadOnly = true;

					return kbObj;
				}
			}
			return null;
		}

		private KBObject LoadCurrentKBObjectVersion(Entity entity, int currentVersion, KBObject currentObj)
		{
			if (entity != null)
			{
				// The matching version returns the live object instead of a read-only copy.
				if (entity.VersionId == currentVersion)
					return currentObj;
				return this.LoadKBObjectVersion(entity);
			}
			return null;
		}

		private static IEnumerable<EntityKey> GetKBObjectKeys(IEnumerable<EntityKey> entityKeys)
		{
			return entityKeys.Where(key => IsKBObject(key.Type));
		}

		private static bool IsKBObject(Guid entityType)
		{
			// Without a package manager no type counts as a KB object.
			return PackageManager.Manager == null ? false : PackageManager.Manager.IsKBObject(entityType);
		}

		private static bool IsRecentlyAccessedCacheEnabled()
		{
			return false;
		}

		public IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			return Array.Empty<KBObject>();
		}

		public bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			// Stores the pair (found, value) under "key:propName", so misses are remembered as
			// well as hits. A missing property then returns false with a default value on later
			// calls in the scope, without asking InternalObjectProperties again.
			string k = key.ToString() + ":" + propName;
			if (!ScopedValuesCache.TryGetValue(m_LockCacheOperation, k, out (bool, T) val))
			{
				val.Item1 = Model.InternalObjectProperties.GetStoredObjectValue(key, propName, out val.Item2);
				ScopedValuesCache.SetValue(m_LockCacheOperation, k, val);
			}
			value = val.Item2;
			return val.Item1;
		}
	}
}
