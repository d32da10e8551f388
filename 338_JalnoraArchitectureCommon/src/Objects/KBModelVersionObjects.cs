/*
 * Exposes the entities of the knowledge base's current model as KBObject instances: lookups by
 * key, by Guid, by type, by name, and walks over child hierarchies. Every lookup goes through
 * Model, which rereads KnowledgeBase.CurrentModel on each access, and objects are built in
 * CreateObject. CreateObject first checks BaseCache for an instance keyed by EntityKey, then
 * TypesCache for the type Guid to instantiate, and fills both caches on a miss. Most enumerating
 * methods are iterators, so their empty-model checks and filters run only when the caller
 * enumerates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using Jalnora.Architecture.Common.Helpers;

using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBModelVersionObjects : KBVirtualModelObjects
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override KBObject Get(EntityKey key)
		{
			return GetObject(key, default(bool));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KBObject GetObject(EntityKey key, bool flag)
		{
			// An unknown key gives null instead of throwing from the indexer below.
			if (!Model.Entities.Contains(key))
			{
				return null;
			}

			Entity entity = Model.Entities[key];

			return CreateObject(entity);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetAll()
		{
			if (Model.Entities.Count == 0)
			{
				yield break;
			}

			// GetAll drops entities that CreateObject turns into null, and objects whose
			// ShouldPersist is false.
			foreach (KBObject obj in from o in Model.GetTopLevelObjects() select CreateObject(o) into o where o != null && o.ShouldPersist() select o)
			{
				yield return obj;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KBObject GetByGuid(Guid type, int id, bool flag)
		{
			var key = new EntityKey(type, id);

			return Get(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override KBObject Get(Guid guid)
		{
			return GetByGuid(guid, default(int), default(bool));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Exists(Guid type, int id)
		{
            return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override EntityKey GetKey(Guid guid)
		{
			return new EntityKey(guid);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Entity GetEntity(Guid type, int id)
		{
			return FindEntity(type, id, default(bool));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Entity FindEntity(Guid type, int id, bool flag)
		{
			var key = new EntityKey(type, id);

			return Model.Entities.TryGet(key, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override KBObjectNameKey GetName(EntityKey key)
		{
			return Get(key) as KBObjectNameKey;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			// A null parent gives null, not an empty sequence, so callers must check before
			// enumerating. Each child key is resolved lazily through Get(EntityKey), so missing
			// entities come back as null elements.
			if (parent == null)
			{
				return null;
			}

			return from k in GetChildKeys(parent) select Get(k);
		}

		#region GetChildren
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
		{
			if (Model.Entities.Count == 0)
			{
				yield break;
			}

			// GetChildren has no null check of its own, so a null parent fails with
			// NullReferenceException at parent.Key once enumeration starts.
			foreach (EntityKey key in GetChildKeys(parent))
			{
				if (type == key.Type)
				{
					KBObject child = Get(key);
					if (child != null && child.ShouldPersist())
					{
						yield return child;
					}
				}
			}
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<EntityKey> GetChildKeys(IKBObject parent)
		{
			return Model.Entities.GetChildrenOfType(parent.Key, EntityKind.Jalnora);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
		{
			if (Model.Entities.Count == 0)
			{
				yield break;
			}

			// Breadth-first walk: each child found is both yielded and queued, so its own children
			// follow after all objects at the current depth.
			Queue<IKBObject> pending = new Queue<IKBObject>();
			pending.Enqueue(parent);
			while (pending.Count > 0)
			{
				IKBObject current = pending.Dequeue();
				// This check ends the entire walk, not only the branch under it. It triggers when
				// a dequeued descendant has the same Type as the starting parent and
				// stopOnObjectsOfParentType is set.
				if (stopOnObjectsOfParentType && !ReferenceEquals(current, parent) && current.Type == parent.Type)
				{
					break;
				}

				foreach (EntityKey key in Model.Entities.GetChildrenOfType(current.Key, EntityKind.Jalnora))
				{
					KBObject child = Get(key);
					if (child != null)
					{
						pending.Enqueue(child);
						yield return child;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
		{
			if (Model.Entities.Count == 0)
			{
				yield break;
			}

			Queue<IKBObject> pending = new Queue<IKBObject>();
			pending.Enqueue(parent);
			while (pending.Count > 0)
			{
				IKBObject current = pending.Dequeue();
				// Same walk as the overload above, except the stop on a descendant of the parent's
				// type applies only for HierarchyKind.BreadthFirstSearch.
				if (hierarchyKind == HierarchyKind.BreadthFirstSearch && !ReferenceEquals(current, parent) && current.Type == parent.Type)
				{
					break;
				}

				foreach (EntityKey key in Model.Entities.GetChildrenOfType(current.Key, EntityKind.Jalnora))
				{
					KBObject child = Get(key);
					if (child != null)
					{
						pending.Enqueue(child);
						yield return child;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			List<KBObject> list;
			return FindKeysByName(@namespace, type, name, out list);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsKnownType(Guid type)
		{
			return DPCXCdIG4w().GetType(type) != null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<EntityKey> FindKeysByName(string nameSpace, Guid? type, string name, out List<KBObject> objects)
		{
			// Both early exits below return an empty key list with objects set to null. A null
			// type with an empty namespace instead yields no types, so it returns an empty key
			// list with objects set to an empty list.
			List<EntityKey> keys = new List<EntityKey>();

			if (Model.Entities.Count == 0)
			{
				objects = null;
				return keys;
			}

			if (type.HasValue && !IsKnownType(type.Value))
			{
				objects = null;
				return keys;
			}

			// An explicit type narrows the search to that Guid alone. Otherwise every type Guid
			// registered for the namespace is searched.
			IEnumerable<Guid> types = type.HasValue ? new[] { type.Value } : GetNamespaceTypes(nameSpace);

			UQSXdJGb0f filter = new UQSXdJGb0f();

			List<KBObject> found = new List<KBObject>();

			// For each candidate type, only keys whose entity passes TriggerIsEmpty with the
			// shared filter are kept, before any object is built.
			foreach (EntityKey key in types.SelectMany(t => Model.Entities.GetKeysOfType(t, EntityKind.Jalnora).Where(k => Model.Entities[k].TriggerIsEmpty(filter))))
			{
                KBObject obj = Get(key);
				if (obj == null || !obj.ShouldPersist())
				{
					continue;
				}

				// Example: a namespace mapped to two type Guids with three keys between them,
				// where two objects persist and one of those matches the name. Here found and keys
				// each end with one entry.
				if (!obj.HasName(nameSpace, name, filter))
				{
					continue;
				}

				found.Add(obj);

				keys.Add(key);
			}

			// found and keys are filled in the same order, so index i of one matches index i of
			// the other.
			objects = found;

			return keys;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<Guid> GetNamespaceTypes(string nameSpace)
		{
			if (string.IsNullOrEmpty(nameSpace))
			{
				yield break;
			}

			// The namespace map is rebuilt from Model on every call, and it is consulted only when
			// no explicit type is given.
			Dictionary<string, List<Guid>> namespaces = ModelChildrenNamespaceDataKeeper.PopulateNamespace(Model);
			if (namespaces == null)
			{
				yield break;
			}

			List<Guid> types;
			if (namespaces.TryGetValue(nameSpace, out types))
			{
				foreach (Guid type in types)
				{
					yield return type;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEnumerable<EntityKey> FindKeysByNameList(string nameSpace, Guid? type, string name, out List<KBObject> objects)
		{
			return FindKeysByName(nameSpace, type, name, out objects).ToList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			List<KBObject> list;
			FindKeysByNameList(@namespace, type, name, out list);
			// Both null (empty model or unknown type) and an empty list collapse to the shared
			// empty collection.
			if (list != null && list.Count > 0)
			{
				return list;
			}

			return EmptyUtilities.EmptyReadOnlyCollection<KBObject>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override KBObject Get(Guid type, QualifiedName name)
		{
			if (!IsKnownType(type))
			{
				return null;
			}

			// Only the first matching key is used; later matches with the same qualified name are
			// ignored.
			foreach (EntityKey key in GetKeysByName(name.Namespace, type, name.Name))
            {
				return Get(key);
            }

			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<EntityKey> GetKeys(Guid type)
		{
			return Model.Entities.GetKeysOfType(type, EntityKind.Jalnora);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEnumerable<KBObject> GetAll(Guid type)
		{
			if (Model.Entities.Count == 0)
			{
				yield break;
			}

			UQSXdJGb0f filter = new UQSXdJGb0f();

			// Unlike GetKeys, this applies the TriggerIsEmpty and ShouldPersist filters before
			// yielding.
			foreach (EntityKey key in from k in Model.Entities.GetKeysOfType(type, EntityKind.Jalnora)
									  where Model.Entities[k].TriggerIsEmpty(filter)
									  select k)
			{
				KBObject obj = Get(key);
				if (obj != null && obj.ShouldPersist())
				{
					yield return obj;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			// A missing entity gives false with value set to default(T). A present entity defers
			// to Entity.TryGet with the property resolved by GetPropertyEx.
			Entity entity = GetEntity(key.Type, key.Id);
			if (entity != null)
			{
				return entity.TryGet(GetPropertyEx(key, propName, false), out value);
			}

			value = default(T);

			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			var rootKey = new KBModelVersionObjects().GetRootCompoundEntityKey(key);

			return rootKey;
		}

		/// <summary>
		/// Not cached, so a change of the knowledge base's current model between calls, or during
		/// an enumeration, is seen immediately.
		/// </summary>
		private KBModel Model
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return KB.CurrentModel;
			}
		}

		private KnowledgeBase KB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.KnowledgeBase;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KBObject CreateObject(Entity entity)
		{
			EntityKey key = entity.Key;
			Boolean? cached = new Boolean?();
			Boolean? updated = new Boolean?();
			// Hit path: an object already cached for this key is returned as is, without
			// rebuilding.
			if (!CachingSupport.TryGetCachedObject<EntityKey, KBObject, Entity>(BaseCache, key, entity, out cached, out updated, null, null))
			{
				object typeId;
				// The type cache is keyed by the type Guid in "N" format (32 hex digits, no
				// hyphens), so all entities of one type share one resolved type id.
				if (!CachingSupport.TryGetCachedObject<String, Object, Entity>(base.TypesCache, key.Type.ToString("N"), entity, out cached, out updated, r => KE47TndWmC(key.Type).ToString("N"), null))
				{
					KBObjectMetadata metadata = ((EntityMetadata)entity.Jalnora__SchemaExtensionMetadata.GetMetadata()).KBObjectMetadata;
					// In native compatibility mode the id comes from the metadata's user key type;
					// otherwise it comes from the metadata type itself.
					typeId = CustomTypesExtensions.KB2011NativeCompatibilityMode ? (object)metadata.UserKey.Type : (object)metadata.Type;
				}
				else
				{
					typeId = base.TypesCache[key.Type.ToString("N")];
				}

				Object value = typeId;

				// The type id is written back on both cache hit and miss, which keeps the entry
				// current.
				CachingSupport.AddOrUpdateCachedObject(base.TypesCache, key.Type.ToString("N"), value);

				// The cached value is unboxed as Guid, so anything else stored there throws
				// InvalidCastException. The resolved type must have a constructor taking
				// (KnowledgeBase, EntityKey).
				KBObject value2 = Activator.CreateInstance(CustomTypesExtensions.ResolveType((Guid)value), KnowledgeBase, key) as KBObject;

				CachingSupport.AddOrUpdateCachedObject(BaseCache, key, value2);

				return value2;
			}
			else
			{
				return BaseCache[key] as KBObject;
			}
		}
	}
}
