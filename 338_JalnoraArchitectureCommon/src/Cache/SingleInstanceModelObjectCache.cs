/*
 * Keeps KBObjects for several Models in memory, indexed both by (model, type, id) and by (model,
 * guid), and also keeps lists of EntityKeys found by (model, namespace, name), grouped by type.
 * Object lookups and stores run under m_CacheLock and move the entry's key to the tail of m_Queue;
 * EnsureMaximumSize then takes keys from the head while the tracker holds more than its capacity.
 * Name lists run under m_ListLock and are linked back to objects through a reverse index, so
 * Delete and UpdateTypeName can drop lists that have gone stale. A lookup miss returns null rather
 * than loading anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Cache
{
	internal sealed class SingleInstanceModelObjectCache : IKBObjectCache
	{
		#region Fields
		/// <summary>
		/// Keys in order of use, with the least recently used at index 0; EnsureMaximumSize evicts
		/// from this end.
		/// </summary>
		readonly IList<TypeIdKey> m_Queue;

		/// <summary>
		/// Each CacheObject is stored under two keys, one in this map and one in m_GuidCache.
		/// DeleteCacheObject removes it from both maps so neither can return it after the other has
		/// dropped it.
		/// </summary>
		readonly EntityDictionary<TypeIdKey> m_Cache;
		readonly EntityDictionary<ModelGuidKey> m_GuidCache;

		/// <summary>
		/// Name lists keyed by model, namespace and name; the entity type is not part of the key
		/// and instead picks a bucket inside the ModelNameCache.
		/// </summary>
		readonly IDictionary<ModelNameKey, ModelNameCache> m_ModelNameCacheMap;
		/// <summary>
		/// Reverse index from an object's key to every name list it appears in, filled by the list
		/// Store and read by Delete and UpdateTypeName.
		/// </summary>
		readonly IDictionary<TypeIdKey, IList<ModelNameKey>> m_ModelNameKeysByTypeIdMap;

		CacheOptions m_Options;

		readonly Func<CacheObject, bool> m_NoConstraint;
		readonly Action<CacheObject> m_ActionConstraint;

		#region LRU tracker
		/// <summary>
		/// Its Count compared with its Capacity is the only size test EnsureMaximumSize uses.
		/// </summary>
		readonly LRUSet<CacheObject> m_Tracker;
		#endregion

		/// <summary>
		/// Guards m_Queue, m_Cache, m_GuidCache and m_Tracker; m_ListLock guards the two name maps.
		/// </summary>
		readonly object m_CacheLock;
		readonly object m_ListLock;
		#endregion

		#region Constructor

		internal SingleInstanceModelObjectCache(CacheOptions options)
		{
			m_Options = options;
			m_Queue = new List<TypeIdKey>();
			m_Cache = new EntityDictionary<TypeIdKey>();
			m_GuidCache = new EntityDictionary<ModelGuidKey>();
			m_ModelNameCacheMap = new Dictionary<ModelNameKey, ModelNameCache>();
			m_ModelNameKeysByTypeIdMap = new Dictionary<TypeIdKey, IList<ModelNameKey>>();
			m_Tracker = new LRUSet<CacheObject>();
			m_CacheLock = new object();
			m_ListLock = new object();

			// Both delegates are bound here, so each eviction test and each use-tracking step goes
			// through these two methods.
			m_NoConstraint = EnsureMaximumSizeConstraint;
			m_ActionConstraint = EnqueueOnCache;
		}

		/// <summary>
		/// A cache held within maximumSize objects, whose options keep the given keys cached.
		/// </summary>
		internal SingleInstanceModelObjectCache(IEnumerable<EntityKey> keepCachedObjects, int maximumSize)
			: this(CacheOptions.LimitSize(maximumSize))
		{
			// The capacity set here is the limit that EnsureMaximumSize enforces.
			m_Tracker.Capacity = maximumSize;
			AddKeepCachedObjects(keepCachedObjects);
		}
		#endregion

		#region Methods

		#region IKBObjectCache implementation

		#region Get from the cache
		public KBObject Get(KBModel model, Guid type, int id)
		{
			TypeIdKey key = TypeIdKey.GetKey(model, type, id);

			lock (m_CacheLock)
			{
				// Runs under m_CacheLock because a hit also reorders m_Queue.
				return GetObject(m_Cache, key);
			}
		}

		public IEnumerable<EntityKey> Get(KBModel model, string @namespace, Guid? type, string name)
		{
			ModelNameKey modelNameKey = ModelNameKey.GetKey(model, @namespace, name);

			lock (m_ListLock)
			{
				ModelNameCache modelNameCache;
				if (!m_ModelNameCacheMap.TryGetValue(modelNameKey, out modelNameCache))
				{
					return null;
				}

				// A typed request returns a copy of that type's bucket. An untyped one returns
				// keys only if a full list was stored earlier; otherwise the result is null and
				// the caller must load the list.
				return type.HasValue ? modelNameCache.GetKeys(type.Value) : modelNameCache.GetKeys();
			}
		}

		public KBObject Get(KBModel model, Guid guid)
		{
			ModelGuidKey key = ModelGuidKey.GetKey(model, guid);

			lock (m_CacheLock)
			{
				return GetObject(m_GuidCache, key);
			}
		}

		KBObject GetObject<TKey>(EntityDictionary<TKey> dictionary, TKey key)
		{
			CacheObject cKBObject;
			if (!dictionary.TryGetValue(key, out cKBObject))
				return null;
			// A hit counts as a use: the key moves to the queue tail, so it is evicted after
			// entries that were not read.
			m_ActionConstraint(cKBObject);
			return cKBObject.Object;
		}
		#endregion

		internal int MaximumSize
		{
			get { return m_Tracker.Capacity; }
			set
			{
				// Lowering the capacity evicts entries at once through EnsureMaximumSize.
				m_Tracker.Capacity = value;
				EnsureMaximumSize();
			}
		}

		internal void AddKeepCachedObjects(IEnumerable<EntityKey> keepCachedObjects)
		{
			m_Options.AddKeepCachedObjects(keepCachedObjects);
		}

		/// <summary>
		/// A new context starts within the current size limit.
		/// </summary>
		internal void PushContext()
		{
			EnsureMaximumSize();
		}

		internal void SetOptions(CacheOptions options)
		{
			// Equal options change nothing, so the size pass is skipped.
			if (options == m_Options) // do nothing if provided option equals set cache option value. 
				return;

			m_Options = options;

			EnsureMaximumSize();
		}

		public void Clear()
		{
			// The two locks are taken one after the other, never together, so another thread can
			// briefly see objects cleared while lists are not.
			lock (m_CacheLock)
			{
				m_Queue.Clear();
				m_Cache.Clear();
				m_GuidCache.Clear();
				m_Tracker.Clear();
			}

			lock (m_ListLock)
			{
				m_ModelNameCacheMap.Clear();
				m_ModelNameKeysByTypeIdMap.Clear();
			}
		}

		#region Invalidate/Delete/Store the object.
		public void Invalidate(KBObject obj)
		{
			lock (m_CacheLock)
			{
				CacheObject cKBObject;
				// An object that is not cached is ignored. Only the object maps, the queue and the
				// tracker are touched; the name lists keep the object's key.
				if (GetCacheObject(obj, out cKBObject))
					DeleteCacheObject(cKBObject);
			}
		}

		public void Delete(KBObject obj)
		{
			// Invalidate releases m_CacheLock before m_ListLock is taken, so this method never
			// holds both locks.
			Invalidate(obj);

			TypeIdKey typeIdKey = TypeIdKey.GetKey(obj);

			lock (m_ListLock)
			{
				IList<ModelNameKey> keys;
				if (!m_ModelNameKeysByTypeIdMap.TryGetValue(typeIdKey, out keys))
				{
					return;
				}

				foreach (ModelNameKey modelNameKey in keys)
				{
					ModelNameCache modelNameCache;
					if (m_ModelNameCacheMap.TryGetValue(modelNameKey, out modelNameCache))
					{
						modelNameCache.Remove(obj.Key);
					}
				}

				// The object is gone from every list it was recorded in, so its reverse entry is
				// dropped as well.
				m_ModelNameKeysByTypeIdMap.Remove(typeIdKey);
			}
		}

		bool GetCacheObject(KBObject obj, out CacheObject cKBObject)
		{
			return m_Cache.TryGetValue(TypeIdKey.GetKey(obj), out cKBObject);
		}

		void DeleteCacheObject(CacheObject cKBObject)
		{
			m_Cache.Remove(cKBObject.TypeIdKey);
			m_GuidCache.Remove(cKBObject.GuidKey);
			m_Queue.Remove(cKBObject.TypeIdKey);
			m_Tracker.Remove(cKBObject);
		}

		public void Store(KBObject obj)
		{
			lock (m_CacheLock)
			{
				CacheObject cKBObject;
				// Dictionary.Add throws on a duplicate key, so any entry with the same type/id key
				// is removed before the new one is added.
				if (GetCacheObject(obj, out cKBObject))
					DeleteCacheObject(cKBObject);

				PutCacheObject(new CacheObject(obj));
			}
		}

		void PutCacheObject(CacheObject cKBObject)
		{
			m_Cache.Add(cKBObject.TypeIdKey, cKBObject);
			m_GuidCache.Add(cKBObject.GuidKey, cKBObject);
			m_Tracker.Add(cKBObject);

			// A newly stored object goes to the queue tail as the most recent use, and the size
			// pass may then evict older entries. The nested lock on m_CacheLock is reentrant, so
			// it does not block the thread that already holds it.
			m_ActionConstraint(cKBObject);

			EnsureMaximumSize();
		}
		#endregion

		#region Store the list

		public void Store(KBModel model, string @namespace, Guid? type, string name, IEnumerable<EntityKey> keys)
		{
			if (@namespace == null)
			{
				throw new ArgumentNullException("namespace");
			}

			if (keys == null)
			{
				throw new ArgumentNullException("keys");
			}

			ModelNameKey modelNameKey = ModelNameKey.GetKey(model, @namespace, name);
			// The sequence is enumerated once, outside the lock, and the same list is both stored
			// and walked below.
			List<EntityKey> list = keys.ToList();

			lock (m_ListLock)
			{
				ModelNameCache modelNameCache;
				if (m_ModelNameCacheMap.TryGetValue(modelNameKey, out modelNameCache))
				{
					// A typed store replaces only that type's bucket and leaves the completeness
					// flag as it was; an untyped store replaces every bucket and marks the list
					// complete.
					if (type.HasValue)
						modelNameCache.Update(type.Value, list);
					else
						modelNameCache.Update(list);
				}
				else
				{
					// A list created for a single type starts incomplete, so an untyped Get on it
					// returns null.
					m_ModelNameCacheMap[modelNameKey] = type.HasValue ? new ModelNameCache(type.Value, list) : new ModelNameCache(list);
				}

				foreach (EntityKey key in list)
				{
					TypeIdKey typeIdKey = TypeIdKey.GetKey(model, key);

					IList<ModelNameKey> modelNameKeys;
					if (!m_ModelNameKeysByTypeIdMap.TryGetValue(typeIdKey, out modelNameKeys))
					{
						m_ModelNameKeysByTypeIdMap[typeIdKey] = modelNameKeys = new List<ModelNameKey>();
					}

					// Each list key is recorded once per object, even when the same list is stored
					// again.
					if (!modelNameKeys.Contains(modelNameKey))
					{
						modelNameKeys.Add(modelNameKey);
					}
				}
			}
		}

		public void UpdateTypeName(KBModel model, EntityKey objKey, string name)
		{
			TypeIdKey typeIdKey = TypeIdKey.GetKey(model, objKey);

			lock (m_ListLock)
			{
				IList<ModelNameKey> keys;
				if (m_ModelNameKeysByTypeIdMap.TryGetValue(typeIdKey, out keys))
				{
					foreach (ModelNameKey modelNameKey in keys)
					{
						m_ModelNameCacheMap.Remove(modelNameKey);
					}

					m_ModelNameKeysByTypeIdMap.Remove(typeIdKey);
				}

				// Lists whose name equals the new name, ignoring case, are also dropped. The
				// snapshot made by ToList is needed because removing entries while enumerating
				// Keys would throw.
				foreach (ModelNameKey modelNameKey in m_ModelNameCacheMap.Keys.Where(oldKey => string.Equals(oldKey.Name, name, StringComparison.OrdinalIgnoreCase)).ToList())
				{
					m_ModelNameCacheMap.Remove(modelNameKey);
				}
			}
		}
		#endregion

		#endregion

		#region Cache size
		internal void EnsureMaximumSize()
		{
			lock (m_CacheLock)
			{
				// The loop runs at most once per queued key and stops as soon as the tracker is
				// within capacity. For example, with capacity 2 and queue [A,B,C], A is removed
				// and the loop ends with two entries left.
				for (int count = m_Queue.Count; count-- > 0 && m_Tracker.Count > m_Tracker.Capacity;)
				{
					TypeIdKey key = m_Queue[0];
					m_Queue.RemoveAt(0);

					CacheObject cKBObject;
					if (!m_Cache.TryGetValue(key, out cKBObject))
						continue;

					if (m_NoConstraint(cKBObject))
					{
						DeleteCacheObject(cKBObject);
						continue;
					}

					// An entry the constraint keeps is moved to the tail, so later passes reach
					// the remaining keys first.
					m_Queue.Add(key);
				}
			}
		}

		bool EnsureMaximumSizeConstraint(CacheObject cKBObject)
		{
			return true;
		}

		void EnqueueOnCache(CacheObject cKBObject)
		{
			TypeIdKey key = TypeIdKey.GetKey(cKBObject.Object);

			// The key is moved to the tail with a linear search: queue [A,B,C] becomes [A,C,B]
			// after B is used.
			if (m_Queue.Contains(key))
				m_Queue.Remove(key);

			m_Queue.Add(key);
		}
		#endregion

		#endregion

		#region Supporting Types

		class CacheObject
		{
			public readonly EntityKey EntityKey;
			public readonly TypeIdKey TypeIdKey;
			public readonly ModelGuidKey GuidKey;

			public CacheObject(KBObject obj)
			{
				Object = obj;
				EntityKey = obj.Key;
				// The keys are computed once when the entry is built, so removal uses the same
				// keys the entry was added with.
				TypeIdKey = TypeIdKey.GetKey(obj);
				GuidKey = ModelGuidKey.GetKey(obj.Model, obj.Guid);
			}

			public KBObject Object { get; }
		}

		/// <summary>
		/// Provides a composite key for the type identifier (that can be not necessarily be a built-in type) and the instance identifier.
		/// </summary>
		internal sealed class TypeIdKey
		{
			readonly int m_ModelId;
			[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Used for equality comparer")]
			readonly Guid m_TypeId;
			readonly int m_Id;

			readonly int m_Code;

			/// <summary>
			/// Builds a composite key from the specified key components.
			/// </summary>
			/// <param name="model">The identifier of the Model.</param>
			/// <param name="type">The identifier of the type.</param>
			/// <param name="id">The identifier of the instance.</param>
			public TypeIdKey(int model, Guid type, int id)
			{
				m_ModelId = model;
				m_TypeId = type;
				m_Id = id;

				// XOR of the model hash, the type hash and the id; keys equal under Equals always
				// get the same code.
				m_Code = m_ModelId.GetHashCode() ^ m_TypeId.GetHashCode() ^ m_Id;
			}

			/// <inheritdoc />
			public override bool Equals(object obj)
			{
				TypeIdKey key = obj as TypeIdKey;

				if (key == null)
				{
					return false;
				}

				return m_ModelId.Equals(key.m_ModelId) && m_TypeId.Equals(key.m_TypeId) && m_Id.Equals(key.m_Id);
			}

			/// <inheritdoc />
			public override int GetHashCode()
			{
				return m_Code;
			}

			/// <summary>
			/// Gets a key for a given 'KBObject'.
			/// </summary>
			/// <param name="obj">A 'KBObject'.</param>
			/// <returns>The key for the given 'KBObject'.</returns>
			public static TypeIdKey GetKey(KBObject obj)
			{
				return new TypeIdKey(obj.Model.Id, obj.TypeDescriptor.Type, obj.Id);
			}

			/// <summary>
			/// Gets a key for the 'KBObject' reached from a 'KBModel' and a reference to the 'KBObject'.
			/// </summary>
			/// <param name="model">The Model whose 'KBObject' is reached.</param>
			/// <param name="key">The reference to the 'KBObject'.</param>
			/// <returns>The key for the 'KBObject'.</returns>
			public static TypeIdKey GetKey(KBModel model, EntityKey key)
			{
				return new TypeIdKey(model.Id, key.Type, key.Id);
			}

			/// <summary>
			/// Gets a key from a specified Model, and the underlying type and identifier of an Entity in that Model.
			/// </summary>
			/// <param name="model">The Model.</param>
			/// <param name="type">The underlying type of an Entity.</param>
			/// <param name="id">The identifier of an Entity.</param>
			/// <returns>A key that corresponds to the given Model, type and identifier.</returns>
			public static TypeIdKey GetKey(KBModel model, Guid type, int id)
			{
				return new TypeIdKey(model.Id, type, id);
			}
		}

		sealed class ModelNameKey
		{
			#region Fields
			readonly int m_ModelId;
			readonly string m_Namespace;
			[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
			public readonly string Name;
			readonly int m_HashCode;
			#endregion

			#region Constructor
			public ModelNameKey(int modelId, string @namespace, string name)
			{
				m_ModelId = modelId;
				m_Namespace = @namespace;
				Name = name;

				// The name is hashed with OrdinalIgnoreCase so that names differing only in case,
				// which Equals treats as equal, get the same code; the namespace is compared
				// case-sensitively.
				m_HashCode = m_ModelId.GetHashCode() ^ (m_Namespace == null ? 0 : m_Namespace.GetHashCode()) ^ (Name == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(Name));
			}
			#endregion

			#region Methods
			#region Overriding members

			public override bool Equals(object obj)
			{
				ModelNameKey other = obj as ModelNameKey;

				// Different codes already prove the keys differ, so the field comparison is
				// skipped.
				if (other == null || m_HashCode != other.m_HashCode)
				{
					return false;
				}

				return m_ModelId.Equals(other.m_ModelId)
					&& string.Equals(m_Namespace, other.m_Namespace)
					&& string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);
			}

			public override int GetHashCode()
			{
				return m_HashCode;
			}
			#endregion

			public static ModelNameKey GetKey(KBModel model, string @namespace, string name)
			{
				return new ModelNameKey(model.Id, @namespace, name);
			}
			#endregion
		}

		sealed class ModelGuidKey
		{
			readonly int m_ModelId;
			readonly Guid m_Guid;
			readonly int m_HashCode;

			public ModelGuidKey(int modelId, Guid guid)
			{
				m_ModelId = modelId;
				m_Guid = guid;

				m_HashCode = m_ModelId.GetHashCode() ^ m_Guid.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				ModelGuidKey other = obj as ModelGuidKey;

				if (other == null)
				{
					return false;
				}

				return m_ModelId.Equals(other.m_ModelId) && m_Guid.Equals(other.m_Guid);
			}

			public override int GetHashCode()
			{
				return m_HashCode;
			}

			public static ModelGuidKey GetKey(KBModel model, Guid guid)
			{
				return new ModelGuidKey(model.Id, guid);
			}
		}

		sealed class EntityDictionary<TKey> : IEnumerable<CacheObject>
		{
			readonly IDictionary<TKey, CacheObject> m_Dictionary;

			#region Constructor

			public EntityDictionary()
			{
				m_Dictionary = new Dictionary<TKey, CacheObject>();
			}
			#endregion

			public void Clear()
			{
				m_Dictionary.Clear();
			}

			public bool ContainsKey(TKey key)
			{
				return m_Dictionary.ContainsKey(key);
			}

			public void Add(TKey key, CacheObject cKBObject)
			{
				m_Dictionary.Add(key, cKBObject);
			}

			public void Remove(TKey key)
			{
				m_Dictionary.Remove(key);
			}

			public bool TryGetValue(TKey key, out CacheObject cKBObject)
			{
				return m_Dictionary.TryGetValue(key, out cKBObject);
			}

			#region IEnumerable<CacheObject> Members

			public IEnumerator<CacheObject> GetEnumerator()
			{
				return m_Dictionary.Values.GetEnumerator();
			}
			#endregion

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			#endregion
		}

		sealed class ModelNameCache
		{
			readonly IDictionary<Guid, List<EntityKey>> m_KeysByType;
			bool m_Complete;

			public ModelNameCache(IEnumerable<EntityKey> keys)
			{
				// Built from an untyped list, so the cache holds every type and is complete.
				m_KeysByType = keys.GroupBy(key => key.Type).ToDictionary(grp => grp.Key, grp => grp.ToList());
				Complete = true;
			}

			public ModelNameCache(Guid type, List<EntityKey> keys)
			{
				m_KeysByType = new Dictionary<Guid, List<EntityKey>>();
				m_KeysByType[type] = keys;
			}

			public bool Complete
			{
				get { return m_Complete; }
				private set { m_Complete = value; }
			}

			public void Update(IEnumerable<EntityKey> keys)
			{
				Dictionary<Guid, List<EntityKey>> keysByType = keys.GroupBy(key => key.Type).ToDictionary(grp => grp.Key, grp => grp.ToList());

				// Types missing from the new full list are removed so they do not survive as stale
				// buckets; ToList makes a snapshot before the removal.
				foreach (Guid obsoleteType in m_KeysByType.Keys.Where(type => !keysByType.ContainsKey(type)).ToList())
				{
					m_KeysByType.Remove(obsoleteType);
				}

				foreach (KeyValuePair<Guid, List<EntityKey>> pair in keysByType)
				{
					m_KeysByType[pair.Key] = pair.Value;
				}

				Complete = true;
			}

			public void Update(Guid type, List<EntityKey> keys)
			{
				m_KeysByType[type] = keys;
			}

			public void Remove(EntityKey key)
			{
				List<EntityKey> keys;
				if (m_KeysByType.TryGetValue(key.Type, out keys))
				{
					// A key whose type has no bucket is ignored; otherwise its first match is
					// removed from that bucket.
					keys.Remove(key);
				}
			}

			public IEnumerable<EntityKey> GetKeys()
			{
				if (!Complete)
				{
					return null;
				}

				// Returns a copy so later Update or Remove calls do not change what the caller
				// holds.
				return m_KeysByType.SelectMany(pair => pair.Value).ToArray();
			}

			public IEnumerable<EntityKey> GetKeys(Guid type)
			{
				List<EntityKey> keys;
				if (m_KeysByType.TryGetValue(type, out keys))
				{
					return keys.ToArray();
				}

				// A type missing from a complete list is known to have no entries and gives an
				// empty array; in an incomplete list it is unknown and gives null.
				return Complete ? new EntityKey[0] : null;
			}
		}
		#endregion
	}
}
