/*
 * Gives read access to a model's objects as they stood at a fixed timestamp, layered over a base
 * model's object set. Lookups by type and id pick one of two object caches from the type's
 * descriptor. On a miss they load the entity from the knowledge base at that timestamp and turn it
 * into an object with LoadKBObject. Name lookups cache only the resulting keys in the scoped
 * cache, and one lock object serializes all cache checks and stores. Child and hierarchy queries
 * walk parent keys and reuse the same Get path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBModelVersionObjects : KBVirtualModelObjects
	{
		/// <summary>
		/// Version point passed to the knowledge-base queries, and used by GetAll(Guid) to drop
		/// objects stamped later than it.
		/// </summary>
		private readonly DateTime m_Timestamp;
		private readonly IKBObjectCache m_ScopedCache;
		private readonly IKBObjectCache m_SingleInstanceCache;
		/// <summary>
		/// Held across check, load and store, so a caller waiting on the same key finds the object
		/// the previous holder stored.
		/// </summary>
		private readonly object m_LockCacheOperation;
		/// <summary>
		/// Bound to the public Get(EntityKey) overload, the only one matching this signature, so
		/// GetByName's key projection always allows fallback.
		/// </summary>
		private readonly Func<EntityKey, KBObject> m_GetFunc;

		private KBModel Model { get; }

		private KnowledgeBase KB => Model.KB;

		public KBModelVersionObjects(KBModel baseModel, DateTime timestamp) : base(baseModel)
		{
			Model = baseModel;
			m_Timestamp = timestamp;
			m_ScopedCache = new ScopedModelObjectCacheManager();
			m_SingleInstanceCache = new SingleInstanceModelObjectCache(CacheOptions.Default);
			m_LockCacheOperation = new object();
			m_GetFunc = Get;
		}

		public override KBObject Get(EntityKey key)
		{
			return Get(key, true);
		}

		/// <summary>
		/// A null key goes to base.Get(null). The flag is true for public callers, while the name
		/// and type scans pass false.
		/// </summary>
		private KBObject Get(EntityKey key, bool performFallbackIfNotFound)
		{
			if (key != null)
				return Get(key.Type, key.Id, performFallbackIfNotFound);

			return base.Get(null);
		}

		public override IEnumerable<KBObject> GetAll()
		{
			foreach (var entity in KB.GetEntitiesByModelUdmKeyTimestamp(Model, m_Timestamp))
			{
				var kbObject = LoadKBObject(entity);

				if (kbObject != null)
					yield return kbObject;
			}
		}

		private KBObject Get(Guid type, int id, bool performFallbackIfNotFound)
		{
			var objectDescriptor = PackageManager.Manager.GetKBObjectDescriptor(type);

			if (objectDescriptor == null)
				return null;

			lock (m_LockCacheOperation)
			{
				// A descriptor with CacheType SingleInstance uses m_SingleInstanceCache, and any
				// other value uses the scoped cache.
				var cache = objectDescriptor.CacheType == ObjectCacheType.SingleInstance ? m_SingleInstanceCache : m_ScopedCache;

				var kbObject = cache.Get(Model, type, id);

				if (kbObject == null)
				{
					// Only non-null results are stored, so a missing object is queried again on
					// every call.
					kbObject = LoadKBObject(GetEntity(type, id, performFallbackIfNotFound));

					if (kbObject != null)
						cache.Store(kbObject);
				}

				return kbObject;
			}
		}

		public override KBObject Get(Guid guid)
		{
			return LoadKBObject(KB.GetEntityByModelGuidTimestamp(Model, guid, m_Timestamp, false));
		}

		public override bool Exists(Guid type, int id)
		{
			return Get(type, id, true) != null;
		}

		/// <summary>
		/// The base model's key wins, and only when it has none is the key taken from the object
		/// loaded by guid at this timestamp.
		/// </summary>
		public override EntityKey GetKey(Guid guid)
		{
			var baseKey = Base.GetKey(guid);

			if (baseKey == null)
			{
				var kbObject = Get(guid);

				if (kbObject == null)
					return null;

				baseKey = kbObject.Key;
			}

			return baseKey;
		}

		public override Entity GetEntity(Guid type, int id)
		{
			return GetEntity(type, id, true);
		}

		private Entity GetEntity(Guid type, int id, bool performFallbackIfNotFound)
		{
			// The flag is part of the key, so lookups with and without fallback are cached apart,
			// e.g. "GetEntity(<type>,5,True)" and "GetEntity(<type>,5,False)".
			var cacheKey = $"GetEntity({type},{id},{performFallbackIfNotFound})";

			if (!ScopedValuesCache.TryGetValue(Model, cacheKey, out Entity entity))
			{
				entity = KB.GetEntityByModelTypeIdTimestamp(Model, type, id, m_Timestamp, false, performFallbackIfNotFound);
				ScopedValuesCache.SetValue(Model, cacheKey, entity);
			}

			// With the scoped values cache enabled, the caller gets a new Entity filled from the
			// cached one with Entity.LoadFrom rather than the cached instance itself.
			if (entity != null && ScopedValuesCache.Enabled)
			{
				var previousEntity = entity;
				entity = new Entity(Model, type);
				Entity.LoadFrom(entity, previousEntity);
			}

			return entity;
		}

		public override KBObjectNameKey GetName(EntityKey key)
		{
			var kbObject = Get(key);
			return kbObject == null ? null : new KBObjectNameKey(kbObject);
		}

		public override IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			foreach (var objKey in GetKeysByParent(parent))
			{
				var kbObject = Get(objKey);

				if (kbObject != null)
					yield return kbObject;
			}
		}

		public override IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
		{
			foreach (var objKey in GetKeysByParent(parent))
			{
				if (objKey.Type == type)
				{
					var kbObject = Get(objKey);

					if (kbObject != null)
						yield return kbObject;
				}
			}
		}

		private IEnumerable<EntityKey> GetKeysByParent(IKBObject parent)
		{
			return KB.GetKeysByParent(Model, parent.Key);
		}

		public override IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
		{
			return GetAllChildren(parent, stopOnObjectsOfParentType ? HierarchyKind.UntilSameKindIncluded : HierarchyKind.Complete);
		}

		public override IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
		{
			// Breadth-first and lazy: all children of one parent are yielded before any of them is
			// expanded.
			var parentQueue = new Queue<IKBObject>();
			parentQueue.Enqueue(parent);

			while (parentQueue.Count > 0)
			{
				var children = GetChildren(parentQueue.Dequeue());

				foreach (var kbObject in children)
				{
					// Children are always compared with the starting parent's type, not the type
					// of the parent being expanded. With UntilSameKindIncluded or UntilSameKindExempt,
					// children of that type are not descended into.
					if (hierarchyKind == HierarchyKind.Complete || kbObject.Type != parent.Type)
						parentQueue.Enqueue(kbObject);

					// UntilSameKindExempt leaves children of the starting type out of the results,
					// and the other kinds yield them.
					if (hierarchyKind != HierarchyKind.UntilSameKindExempt || kbObject.Type != parent.Type)
						yield return kbObject;
				}
			}
		}

		public override IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			return GetCachedKeysByName(@namespace, type, name, out var _);
		}

		#region Cached Methods

		private static bool IsKBObject(Guid entityType)
		{
			return PackageManager.Manager?.IsKBObject(entityType) ?? false;
		}

		/// <summary>
		/// With a type, only a KB object type is searched, and any other type gives an empty list.
		/// Without a type, every type from TypesWithNamespace is looked up through GetByName, which
		/// runs through the key cache again.
		/// </summary>
		private IEnumerable<EntityKey> GetStoredKeysByName(string @namespace, Guid? type, string name, out List<KBObject> objects)
		{
			objects = new List<KBObject>();

			if (type.HasValue)
			{
				if (IsKBObject(type.Value))
				{
					var returned = new HashSet<Guid>();

					foreach (var entity in KB.GetEntityByTypeName(type.Value, name))
					{
						// Entities are deduplicated by Guid, and a match must also have the same
						// name ignoring case, e.g. "Customer" matches "customer".
						if (!returned.Contains(entity.Guid))
						{
							// No fallback here, so only entities found exactly become results.
							var kbObject = Get(entity.Key, false);

							if (kbObject != null && StringComparer.InvariantCultureIgnoreCase.Equals(name, kbObject.Name))
								objects.Add(kbObject);

							returned.Add(entity.Guid);
						}
					}
				}
			}
			else
			{
				foreach (var t in TypesWithNamespace(@namespace))
					objects.AddRange(GetByName(null, t, name));
			}

			return objects.Select(obj => obj.Key).ToList();
		}

		private static IEnumerable<Guid> TypesWithNamespace(string @namespace)
		{
			// Descriptor ids are deduplicated, and a null or empty namespace yields every
			// descriptor type.
			var returned = new HashSet<Guid>();

			if (!string.IsNullOrEmpty(@namespace))
			{
				foreach (var objectDescriptor in PackageManager.Manager.GetKBObjectDescriptors())
				{
					if (returned.Add(objectDescriptor.Id) && objectDescriptor.Namespace == @namespace)
						yield return objectDescriptor.Id;
				}
			}
			else
			{
				foreach (var objectDescriptor in PackageManager.Manager.GetKBObjectDescriptors())
				{
					if (returned.Add(objectDescriptor.Id))
						yield return objectDescriptor.Id;
				}
			}
		}

		/// <summary>
		/// A null name throws. On a cache hit objects is null, so GetByName reloads each key; on a
		/// miss it holds the objects just loaded.
		/// </summary>
		private IEnumerable<EntityKey> GetCachedKeysByName(string @namespace, Guid? type, string name, out List<KBObject> objects)
		{
			if (name == null)
				throw new ArgumentNullException(nameof(name));

			lock (m_LockCacheOperation)
			{
				var keys = m_ScopedCache.Get(Model, @namespace, type, name);

				if (keys == null)
				{
					keys = GetStoredKeysByName(@namespace, type, name, out objects);
					m_ScopedCache.Store(Model, @namespace, type, name, keys);
				}
				else
				{
					objects = null;
				}

				return keys;
			}
		}

		#endregion

		public override IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			var keys = GetCachedKeysByName(@namespace, type, name, out var objects);

			return objects ?? keys.Select(m_GetFunc);
		}

		public override KBObject Get(Guid type, QualifiedName name)
		{
			// Candidates are found by object name only, and the first whose full QualifiedName is
			// equal is returned.
			foreach (var entity in GetByName(null, type, name.ObjectName))
			{
				if (entity.QualifiedName == name)
					return entity;
			}

			return null;
		}

		public override IEnumerable<EntityKey> GetKeys(Guid type)
		{
			return GetAll(type).Select(obj => obj.Key);
		}

		public override IEnumerable<KBObject> GetAll(Guid type)
		{
			foreach (var entity in KB.GetEntitiesByType(type))
			{
				var kbObject = Get(entity.Key, false);
				// Objects newer than the version timestamp are skipped here, since
				// GetEntitiesByType takes no timestamp.
				if (kbObject != null && kbObject.Timestamp <= m_Timestamp)
					yield return kbObject;
			}
		}

		public override bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			var kbObject = Get(key);

			if (kbObject != null)
			{
				var prop = kbObject.GetProperty(propName);

				// A property still at its default counts as not set: the method returns false and
				// value is default. A stored value of another type makes the cast throw.
				if (prop != null && !prop.IsDefault)
				{
					value = (T)prop.Value;
					return true;
				}
			}

			value = default;
			return false;
		}

		public override EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			// The base model's answer is used when present. Otherwise the Compound chain is
			// climbed from the entity, and the first compound of ofType ends the climb. For
			// example, with A→B→C where only C has ofType, the result is C's key.
			var globalCompound = Base.GetRootCompoundKey(key, ofType);

			if (EntityKey.IsNullOrEmpty(globalCompound))
			{
				var entity = GetEntity(key.Type, key.Id);

				while (true)
				{
					var compound = entity?.Compound;

					if (compound == null || !EntityKey.IsNullOrEmpty(globalCompound))
						break;

					if (compound.Type == ofType)
						globalCompound = compound.Key;

					entity = compound;
				}
			}

			return globalCompound;
		}

		private KBObject LoadKBObject(Entity entity)
		{
			if (entity == null)
				return null;

			// KBObject.Create can return null for a type it cannot build, and then no object is
			// produced.
			var kbObject = KBObject.Create(Model, entity.Type);

			if (kbObject != null)
				return Entity.LoadFrom(kbObject, entity);

			return null;
		}
	}
}
