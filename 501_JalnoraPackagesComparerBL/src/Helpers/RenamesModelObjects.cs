/*
 * Wraps a model's object store so that objects listed in a rename map show up under new names,
 * while the store underneath is left alone. Setup puts the wrapper in place of the model's Objects
 * and then points the wrapped store's factory model back at the model. Lookups by key or guid go
 * to the inner store, and ApplyRename then writes the mapped name onto each returned entity.
 * Lookups by name search a reverse index of new names first, then the inner store, where hits
 * whose key is renamed are dropped so old names stop resolving. GetName builds dotted names by
 * walking up through renamed keys and modules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	/// <summary>
	/// Implements the enumeration and both configuration interfaces as well, so callers that cast
	/// the model's Objects to those interfaces still reach the wrapped store.
	/// </summary>
	internal class RenamesModelObjects : IKBModelObjects, IEnumerable<KBObject>, IKBModelObjectsConfiguration, IKBModelObjectsCacheConfiguration
	{
		private readonly KBModel m_FactoryModel;
		private readonly IKBModelObjects m_Objects;
		/// <summary>
		/// Maps each renamed object's key to the name it should show.
		/// </summary>
		private readonly IDictionary<EntityKey, string> m_Renames;
		/// <summary>
		/// Reverse index from new name to keys; several keys may share one new name, and all are
		/// kept.
		/// </summary>
		private readonly MultiDictionary<string, EntityKey> m_RenamesByName;
		/// <summary>
		/// Filled from Setup's parents argument; GetName reads the next key to visit from here for
		/// each renamed key, and its indexer expects every renamed key to be present.
		/// </summary>
		private readonly IDictionary<EntityKey, EntityKey> m_Modules;

		private RenamesModelObjects(KBModel factoryModel, IKBModelObjects objects, IDictionary<EntityKey, string> renames, IDictionary<EntityKey, EntityKey> modules)
		{
			this.m_FactoryModel = factoryModel;
			this.m_Objects = objects;
			this.m_Renames = renames;
			this.m_Modules = modules;
			this.m_RenamesByName = new MultiDictionary<string, EntityKey>();
			// Each rename adds one entry to the reverse index, so two objects renamed to "X" both
			// appear under m_RenamesByName["X"].
			foreach (var kvp in renames)
			{
				this.m_RenamesByName.Add(kvp.Value, kvp.Key);
			}
		}

		/// <summary>
		/// The old store is captured before the swap so the wrapper can delegate to it; the factory
		/// model is then set on the old store, whose cast to IKBModelObjectsConfiguration throws if
		/// that store does not implement it.
		/// </summary>
		public static void Setup(KBModel factoryModel, IDictionary<EntityKey, string> renames, IDictionary<EntityKey, EntityKey> parents)
		{
			IKBModelObjects oldObjects = factoryModel.Objects;
			factoryModel.Objects = new RenamesModelObjects(factoryModel, oldObjects, renames, parents);
			((IKBModelObjectsConfiguration)oldObjects).SetObjectFactoryModel(factoryModel);
		}

		/// <summary>
		/// This and the following configuration members only forward to the inner store and do
		/// nothing when it lacks the interface.
		/// </summary>
		void IKBModelObjectsConfiguration.SetObjectFactoryModel(KBModel model)
		{
			IKBModelObjectsConfiguration objectsCfg = this.m_Objects as IKBModelObjectsConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.SetObjectFactoryModel(model);
			}
		}

		void IKBModelObjectsConfiguration.SetObjectFactoryGuid(Guid guid)
		{
			IKBModelObjectsConfiguration objectsCfg = this.m_Objects as IKBModelObjectsConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.SetObjectFactoryGuid(guid);
			}
		}

		void IKBModelObjectsConfiguration.ResetObjectFactoryModel()
		{
			IKBModelObjectsConfiguration objectsCfg = this.m_Objects as IKBModelObjectsConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.ResetObjectFactoryModel();
			}
		}

		void IKBModelObjectsCacheConfiguration.ResetCaches()
		{
			IKBModelObjectsCacheConfiguration objectsCfg = this.m_Objects as IKBModelObjectsCacheConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.ResetCaches();
			}
		}

		void IKBModelObjectsCacheConfiguration.RemoveFromCaches(KBObject obj)
		{
			IKBModelObjectsCacheConfiguration objectsCfg = this.m_Objects as IKBModelObjectsCacheConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.RemoveFromCaches(obj);
			}
		}

		void IKBModelObjectsCacheConfiguration.Invalidate(KBObject obj)
		{
			IKBModelObjectsCacheConfiguration objectsCfg = this.m_Objects as IKBModelObjectsCacheConfiguration;
			if (objectsCfg != null)
			{
				objectsCfg.Invalidate(obj);
			}
		}

		/// <summary>
		/// Returns the inner cache entry as it is, without passing it through ApplyRename, or null
		/// when the inner store has no cache interface.
		/// </summary>
		KBObject IKBModelObjectsCacheConfiguration.GetFromCache(EntityKey key)
		{
			IKBModelObjectsCacheConfiguration objectsCfg = this.m_Objects as IKBModelObjectsCacheConfiguration;
			if (objectsCfg != null)
			{
				return objectsCfg.GetFromCache(key);
			}
			return null;
		}

		/// <summary>
		/// The clone shares this instance's rename and module dictionaries; the inner store is
		/// cloned when it can be, otherwise the same inner store is shared.
		/// </summary>
		IKBModelObjects IKBModelObjectsConfiguration.Clone(KBModel factoryModel)
		{
			IKBModelObjectsConfiguration objectsCfg = this.m_Objects as IKBModelObjectsConfiguration;
			if (objectsCfg != null)
			{
				return new RenamesModelObjects(factoryModel, objectsCfg.Clone(factoryModel), this.m_Renames, this.m_Modules);
			}
			return new RenamesModelObjects(factoryModel, this.m_Objects, this.m_Renames, this.m_Modules);
		}

		public KBObject Get(EntityKey key)
		{
			return this.ApplyRename(this.m_Objects.Get(key));
		}

		/// <summary>
		/// For key K of type T renamed to "B", Get(T, "B") finds K in the index, loads it through
		/// Get(K) so the name is applied, and keeps it only if its full QualifiedName equals name;
		/// Get(T, "A") with the old name misses the index, the inner store returns K, and K being
		/// renamed yields null.
		/// </summary>
		public KBObject Get(Guid type, QualifiedName name)
		{
			// The index is keyed by the bare object name, so the QualifiedName comparison is what
			// filters out same-named objects in other modules.
			KBObject entity = this.m_RenamesByName[name.ObjectName]
				.Where(key => (key.Type == type))
				.Select(key => new {key, o = Get(key)})
				.Where(c => (c.o?.QualifiedName == name))
				.Select(c => c.o)
				.FirstOrDefault();
			if (entity != null)
				return entity;

			entity = this.m_Objects.Get(type, name);
			if ((entity != null) && this.m_Renames.ContainsKey(entity.Key))
				return null;

			return entity;
		}

		public KBObject Get(string @namespace, QualifiedName name)
		{
			// Same flow as the type overload, except candidate keys are matched by the namespace
			// of their type's descriptor.
			KBObject entity = this.m_RenamesByName[name.ObjectName]
				.Where(key => PackageManager.Manager.GetKBObjectDescriptor(key.Type).Namespace == @namespace)
				.Select(key => new {key, o = Get(key)})
				.Where(c => (c.o?.QualifiedName == name))
				.Select(c => c.o)
				.FirstOrDefault();
			if (entity != null)
				return entity;

			entity = this.m_Objects.Get(@namespace, name);
			if ((entity != null) && this.m_Renames.ContainsKey(entity.Key))
				return null;

			return entity;
		}

		KBObject IKBModelObjects.Get(Guid guid)
		{
			return this.ApplyRename(this.m_Objects.Get(guid));
		}

		IEnumerable<KBObject> IKBModelObjects.GetAll()
		{
			// ApplyRename runs lazily on each object as the sequence is enumerated, and it changes
			// that object in place.
			return this.m_Objects.GetAll().Select(obj => this.ApplyRename(obj));
		}

		IEnumerable<KBObject> IKBModelObjects.GetAll(Guid type)
		{
			return this.m_Objects.GetAll(type).Select(obj => this.ApplyRename(obj));
		}

		IEnumerable<KBObject> IKBModelObjects.GetByPropertyValue(string propName, object propValue)
		{
			return this.m_Objects.GetByPropertyValue(propName, propValue).Select(obj => this.ApplyRename(obj));
		}

		IEnumerable<KBObject> IKBModelObjects.GetByPartialName(Guid type, string partialName)
		{
			return this.m_Objects.GetByPartialName(type, partialName).Select(ApplyRename);
		}

		IEnumerable<KBObject> IKBModelObjects.GetByPartialName(IEnumerable<string> namespaces, string partialName)
		{
			return this.m_Objects.GetByPartialName(namespaces, partialName).Select(ApplyRename);
		}

		bool IKBModelObjects.Exists(Guid type, int id)
		{
			// Id-based existence does not depend on names, so it goes straight to the inner store.
			return this.m_Objects.Exists(type, id);
		}

		bool IKBModelObjects.Exists(Guid type, QualifiedName name)
		{
			// Goes through the renamed Get, so an old name of a renamed object reports false and
			// the new name reports true.
			return (Get(type, name) != null);
		}

		EntityKey IKBModelObjects.GetKey(Guid type, QualifiedName name)
		{
			return GetKey(Get(type, name));
		}

		EntityKey IKBModelObjects.GetKey(string @namespace, QualifiedName name)
		{
			return GetKey(Get(@namespace, name));
		}

		/// <summary>
		/// Yields null when the name lookup found nothing.
		/// </summary>
		private static EntityKey GetKey(KBObject obj)
		{
			return obj?.Key;
		}

		EntityKey IKBModelObjects.GetKey(Guid guid)
		{
			return this.m_Objects.GetKey(guid);
		}

		EntityKey IKBModelObjects.GetNextKey(EntityKey fromKey)
		{
			return this.m_Objects.GetNextKey(fromKey);
		}

		EntityKey IKBModelObjects.GetCompoundKey(EntityKey key)
		{
			return this.m_Objects.GetCompoundKey(key);
		}

		EntityKey IKBModelObjects.GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			return this.m_Objects.GetRootCompoundKey(key, ofType);
		}

		KBObjectNameKey IKBModelObjects.GetName(EntityKey key)
		{
			// With no renames the inner store's naming is used unchanged.
			if (this.m_Renames.Count == 0)
			{
				return this.m_Objects.GetName(key);
			}

			Guid type = key.Type;
			Stack<string> parts = new Stack<string>();
			// Walks from the object up through its containers, pushing each name, so popping later
			// gives outermost-first order.
			while (!EntityKey.IsNullOrEmpty(key))
			{
				string name;
				// A renamed key takes its new name and continues at the key the modules map gives
				// for it.
				if (this.m_Renames.TryGetValue(key, out name))
				{
					key = this.m_Modules[key];
				}
				else
				{
					KBObject obj = Get(key);
					// A missing object ends the walk; parts already collected still form the
					// result.
					if (obj == null)
					{
						break;
					}

					name = obj.Name;
					// Global-name types end the walk after their own name.
					if (ObjectModuleHelper.UsesGlobalName(key.Type))
					{
						key = EntityKey.Empty;
					}
					else
					{
						Module module = obj.Module;
						// Example: object K renamed "New", modules map sends K to module M named
						// "Mod" whose own module is root; parts are pushed as "New", "Mod" and
						// popped as "Mod.New".
						key = module.IsRoot || (module.Id == 0)
							      ? EntityKey.Empty
							      : module.Key;
					}
				}

				parts.Push(name);
			}
			// Nothing collected means the starting key was empty or its object was not found, so
			// null is returned.
			if (!parts.Any())
			{
				return null;
			}

			if (parts.Count == 1)
			{
				// The result carries the starting key's type even when the outer parts came from
				// modules.
				return new KBObjectNameKey(this.m_FactoryModel, type, new QualifiedName(type, parts.Peek()));
			}

			StringBuilder builder = new StringBuilder();
			string separator = string.Empty;
			while (parts.Any())
			{
				builder.Append(separator);
				builder.Append(parts.Pop());
				separator = ".";
			}
			return new KBObjectNameKey(this.m_FactoryModel, type, new QualifiedName(type, builder.ToString()));
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeys()
		{
			return this.m_Objects.GetKeys();
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeys(Guid type)
		{
			return this.m_Objects.GetKeys(type);
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp)
		{
			return this.m_Objects.GetKeys(fromTimestamp);
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp, int count)
		{
			return this.m_Objects.GetKeys(fromTimestamp, count);
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp)
		{
			return this.m_Objects.GetKeysDescending(fromTimestamp);
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp, int count)
		{
			return this.m_Objects.GetKeysDescending(fromTimestamp, count);
		}

		EntityKey IKBModelObjects.GetParentKey(EntityKey childKey)
		{
			return this.m_Objects.GetParentKey(childKey);
		}

		IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent)
		{
			return this.m_Objects.GetChildren(parent);
		}

		IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent, Guid type)
		{
			return this.m_Objects.GetChildren(parent, type);
		}

		IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
		{
			return this.m_Objects.GetAllChildren(parent, stopOnObjectsOfParentType);
		}

		IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
		{
			return this.m_Objects.GetAllChildren(parent, hierarchyKind);
		}

		bool IKBModelObjects.HasChildren(IKBObject parent)
		{
			return this.m_Objects.HasChildren(parent);
		}

		bool IKBModelObjects.HasChildren(IKBObject parent, Guid type)
		{
			return this.m_Objects.HasChildren(parent, type);
		}

		KBObject IKBModelObjects.GetVersion(EntityKey key, int version)
		{
			return this.m_Objects.GetVersion(key, version);
		}

		KBObject IKBModelObjects.GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted)
		{
			return this.m_Objects.GetVersion(key, timestamp, evenIfDeleted);
		}

		IEnumerable<KBObject> IKBModelObjects.GetVersions(EntityKey key)
		{
			return this.m_Objects.GetVersions(key);
		}

		IEnumerable<KBObject> IKBModelObjects.GetVersionsDesc(EntityKey key)
		{
			return this.m_Objects.GetVersionsDesc(key);
		}

		/// <summary>
		/// Entity lookup by type and id, with the rename applied; GetEntities and
		/// GetEntitiesByPartialName use this to load renamed keys.
		/// </summary>
		public Entity GetEntity(Guid type, int id)
		{
			return this.ApplyRename(this.m_Objects.GetEntity(type, id));
		}

		Entity IKBModelObjects.GetEntity(Guid guid)
		{
			return this.ApplyRename(this.m_Objects.GetEntity(guid));
		}

		IEnumerable<Entity> IKBModelObjects.GetEntities(Guid type, string name)
		{
			// Renamed matches come first, then inner matches whose key is not renamed, so a
			// renamed object is reached only through its new name.
			return this.m_RenamesByName[name]
				       .Where(key => (key.Type == type))
				       .Select(key => this.GetEntity(key.Type, key.Id))
				       .Where(entitiy => (entitiy != null))
				       .Concat(this.m_Objects.GetEntities(type, name)
				                   .Where(entity => (!m_Renames.ContainsKey(entity.Key))));
		}

		IEnumerable<Entity> IKBModelObjects.GetEntitiesByPartialName(Guid type, string partialName)
		{
			// Scans every new name in the index with StartsWith (the default, culture-sensitive
			// overload) and then adds inner partial-name matches that are not renamed.
			return this.m_RenamesByName.Keys
				       .Where(name => name.StartsWith(partialName))
				       .SelectMany(name => this.m_RenamesByName[name])
				       .Where(key => (key.Type == type))
				       .Select(key => this.GetEntity(key.Type, key.Id))
				       .Where(entity => (entity != null))
				       .Concat(this.m_Objects.GetEntitiesByPartialName(type, partialName)
				                   .Where(entity => (!m_Renames.ContainsKey(entity.Key))));
		}

		IEnumerable<Entity> IKBModelObjects.GetAllEntities(Guid type)
		{
			return this.m_Objects.GetAllEntities(type).Select(ApplyRename);
		}

		IEnumerable<KBObject> IKBModelObjects.GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			// Composition lookups return objects without ApplyRename being run on them.
			return this.m_Objects.GetByComposition(type, keysType, keys);
		}

		bool IKBModelObjects.GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			return this.m_Objects.GetPropertyValue(key, propName, out value);
		}

		public Guid GetGuid(EntityKey key)
		{
			// Returns Guid.Empty when the key does not resolve.
			return Get(key)?.Guid ?? Guid.Empty;
		}

		public IEnumerator<KBObject> GetEnumerator()
		{
			// Enumerating the wrapper goes through GetAll, so renamed names are applied to each
			// item.
			return ((IKBModelObjects) this).GetAll().GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		/// <summary>
		/// Sets the new name on the entity itself through SilentSetPropertyValue and returns that
		/// same instance; null passes through, and the write is skipped when the name already
		/// matches.
		/// </summary>
		private TEntity ApplyRename<TEntity>(TEntity entity) where TEntity : Entity
		{
			string newName;
			if (entity != null)
			{
				if (this.m_Renames.TryGetValue(entity.Key, out newName))
				{
					if (entity.Name != newName)
					{
						entity.SilentSetPropertyValue("Name", newName);
					}
				}
			}
			return entity;
		}

		bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
		{
			// Name resolution is handed to ObjectNameResolver with the factory model rather than
			// to the inner store.
			return ObjectNameResolver.Resolve(this.m_FactoryModel, fromModule, type, name, out result);
		}

		bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name,
		                                       out ResolveResult result)
		{
			return ObjectNameResolver.ResolvePossibleTypes(this.m_FactoryModel, fromModule, types, name, out result);
		}

		bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
		{
			return ObjectNameResolver.Resolve(this.m_FactoryModel, fromModule, type, name, out result);
		}

		bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name,
		                                       out ResolveKeyResult result)
		{
			return ObjectNameResolver.ResolvePossibleTypes(this.m_FactoryModel, fromModule, types, name, out result);
		}

		IEnumerable<KBObject> IKBModelObjects.GetByName(string @namespace, Guid? type, string name)
		{
			// Renamed keys are turned into objects through Get(EntityKey), so their new names are
			// applied.
			return GetItemsByName<KBObject>(@namespace,
			                                type,
			                                name,
			                                this.m_Objects.GetByName(@namespace, type, name),
			                                Get,
			                                obj => obj.Key);
		}

		IEnumerable<EntityKey> IKBModelObjects.GetKeysByName(string @namespace, Guid? type, string name)
		{
			// Keys are their own items here, so both conversion functions are identity.
			return GetItemsByName(@namespace,
			                      type,
			                      name,
			                      this.m_Objects.GetKeysByName(@namespace, type, name),
			                      key => key,
			                      key => key);
		}

		private IEnumerable<TItem> GetItemsByName<TItem>(string @namespace,
		                                                 Guid? type,
		                                                 string name,
		                                                 IEnumerable<TItem> baseItemsByName,
		                                                 Func<EntityKey, TItem> itemFromKey,
		                                                 Func<TItem, EntityKey> keyFromItem) where TItem : class
		{
			// A type filter takes precedence over a namespace filter; with neither, every key
			// renamed to name is a candidate.
			IEnumerable<EntityKey> keys = this.m_RenamesByName[name];
			if (type.HasValue)
				keys = keys.Where(key => key.Type == type.Value);
			else if (!string.IsNullOrEmpty(@namespace))
				keys = keys.Where(key => KBObjectDescriptor.Get(key.Type).Namespace == @namespace);

			// Null items from unresolved renamed keys are dropped, and base items whose key is
			// renamed are excluded so the old name does not match.
			return keys.Select(itemFromKey)
			           .Where(item => (item != null))
			           .Concat(baseItemsByName
				                   .Where(item => !this.m_Renames.ContainsKey(keyFromItem(item))));
		}
	}
}
