/*
 * Base for an object set that wraps another model's objects. Every member forwards to Base, the
 * base model's object set captured at construction, and every member is virtual so a subclass
 * overrides only the lookups it changes. Members call Base directly rather than each other, so
 * overriding one lookup leaves its sibling overloads unchanged. The exceptions are the flag
 * overload of GetAllChildren and the non-generic enumerator, which route through this class's own
 * virtual members.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Helpers
{
	public abstract class KBVirtualModelObjects : IKBModelObjects
	{
		/// <summary>
		/// A copy shares the same Base reference instead of wrapping the other wrapper.
		/// </summary>
		protected KBVirtualModelObjects(KBVirtualModelObjects fromModel)
		{
			Base = fromModel.Base;
		}

		protected KBVirtualModelObjects(KBModel baseModel)
		{
			// Read once here; a later replacement of baseModel.Objects is not followed by this
			// wrapper.
			Base = baseModel.Objects;
		}

		/// <summary>
		/// Never null-checked, so a null object set only fails on the first forwarded call.
		/// </summary>
		protected IKBModelObjects Base { get; }

		/// <summary>
		/// Overriding this does not change Get(Guid) or the name-based Get overloads, which still
		/// ask Base directly.
		/// </summary>
		public virtual KBObject Get(EntityKey key)
		{
			return Base.Get(key);
		}

		public virtual KBObject Get(Guid type, QualifiedName name)
		{
			return Base.Get(type, name);
		}

		public virtual KBObject Get(string @namespace, QualifiedName name)
		{
			return Base.Get(@namespace, name);
		}

		public virtual KBObject Get(Guid guid)
		{
			return Base.Get(guid);
		}

		public virtual IEnumerable<KBObject> GetAll()
		{
			return Base.GetAll();
		}

		public virtual IEnumerable<KBObject> GetAll(Guid type)
		{
			return Base.GetAll(type);
		}

		/// <summary>
		/// The ResolveName and ResolveByTypeName pairs differ only in the result type, and each
		/// forwards on its own, so they are overridden separately.
		/// </summary>
		public virtual bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
		{
			return Base.ResolveName(fromModule, type, name, out result);
		}

		public virtual bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
		{
			return Base.ResolveByTypeName(fromModule, types, name, out result);
		}

		public virtual bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
		{
			return Base.ResolveName(fromModule, type, name, out result);
		}

		public virtual bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result)
		{
			return Base.ResolveByTypeName(fromModule, types, name, out result);
		}

		public virtual IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			return Base.GetByName(@namespace, type, name);
		}

		public virtual IEnumerable<KBObject> GetByPartialName(Guid type, string partialName)
		{
			return Base.GetByPartialName(type, partialName);
		}

		public virtual IEnumerable<KBObject> GetByPartialName(IEnumerable<string> namespaces, string partialName)
		{
			return Base.GetByPartialName(namespaces, partialName);
		}

		public virtual IEnumerable<KBObject> GetByPropertyValue(string propName, object propValue)
		{
			return Base.GetByPropertyValue(propName, propValue);
		}

		/// <summary>
		/// A subclass can add its own matches here; the other lookups do not call this method.
		/// </summary>
		public virtual IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			return Base.GetByComposition(type, keysType, keys);
		}

		public virtual bool Exists(Guid type, int id)
		{
			return Base.Exists(type, id);
		}

		public virtual bool Exists(Guid type, QualifiedName name)
		{
			return Base.Exists(type, name);
		}

		public virtual EntityKey GetKey(Guid type, QualifiedName name)
		{
			return Base.GetKey(type, name);
		}

		public virtual EntityKey GetKey(string @namespace, QualifiedName name)
		{
			return Base.GetKey(@namespace, name);
		}

		public virtual EntityKey GetKey(Guid guid)
		{
			return Base.GetKey(guid);
		}

		public virtual EntityKey GetNextKey(EntityKey fromKey)
		{
			return Base.GetNextKey(fromKey);
		}

		/// <summary>
		/// GetCompoundKey and GetRootCompoundKey forward independently; overriding one leaves the
		/// other answering from Base.
		/// </summary>
		public virtual EntityKey GetCompoundKey(EntityKey key)
		{
			return Base.GetCompoundKey(key);
		}

		public virtual EntityKey GetRootCompoundKey(EntityKey key, Guid ofType)
		{
			return Base.GetRootCompoundKey(key, ofType);
		}

		public virtual KBObjectNameKey GetName(EntityKey key)
		{
			return Base.GetName(key);
		}

		public virtual Guid GetGuid(EntityKey key)
		{
			return Base.GetGuid(key);
		}

		/// <summary>
		/// Does not go through GetKeys(Guid), so keys a subclass adds for a type are missing here
		/// unless this is overridden too.
		/// </summary>
		public virtual IEnumerable<EntityKey> GetKeys()
		{
			return Base.GetKeys();
		}

		public virtual IEnumerable<EntityKey> GetKeys(Guid type)
		{
			return Base.GetKeys(type);
		}

		public virtual IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			return Base.GetKeysByName(@namespace, type, name);
		}

		/// <summary>
		/// The timestamp-based key queries forward their arguments unchanged, including count.
		/// </summary>
		public virtual IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp)
		{
			return Base.GetKeys(fromTimestamp);
		}

		public virtual IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp, int count)
		{
			return Base.GetKeys(fromTimestamp, count);
		}

		public virtual IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp)
		{
			return Base.GetKeysDescending(fromTimestamp);
		}

		public virtual IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp, int count)
		{
			return Base.GetKeysDescending(fromTimestamp, count);
		}

		public virtual EntityKey GetParentKey(EntityKey childKey)
		{
			return Base.GetParentKey(childKey);
		}

		public virtual IEnumerable<KBObject> GetChildren(IKBObject parent)
		{
			return Base.GetChildren(parent);
		}

		public virtual IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type)
		{
			return Base.GetChildren(parent, type);
		}

		/// <summary>
		/// Maps the flag onto a HierarchyKind and calls this class's virtual overload, so a
		/// subclass overriding that overload also changes this one: true gives UntilSameKindIncluded,
		/// false gives Complete.
		/// </summary>
		public virtual IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType)
		{
			return GetAllChildren(parent, stopOnObjectsOfParentType ? HierarchyKind.UntilSameKindIncluded : HierarchyKind.Complete);
		}

		/// <summary>
		/// Both GetAllChildren paths end up here, so overriding this overload covers both.
		/// </summary>
		public virtual IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
		{
			return Base.GetAllChildren(parent, hierarchyKind);
		}

		public virtual bool HasChildren(IKBObject parent)
		{
			return Base.HasChildren(parent);
		}

		public virtual bool HasChildren(IKBObject parent, Guid type)
		{
			return Base.HasChildren(parent, type);
		}

		/// <summary>
		/// The version lookups pass the key straight to Base, so versions always come from the
		/// wrapped set.
		/// </summary>
		public virtual KBObject GetVersion(EntityKey key, int version)
		{
			return Base.GetVersion(key, version);
		}

		public virtual KBObject GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted)
		{
			return Base.GetVersion(key, timestamp, evenIfDeleted);
		}

		public virtual IEnumerable<KBObject> GetVersions(EntityKey key)
		{
			return Base.GetVersions(key);
		}

		public virtual IEnumerable<KBObject> GetVersionsDesc(EntityKey key)
		{
			return Base.GetVersionsDesc(key);
		}

		public virtual Entity GetEntity(Guid type, int id)
		{
			return Base.GetEntity(type, id);
		}

		public virtual Entity GetEntity(Guid guid)
		{
			return Base.GetEntity(guid);
		}

		public virtual IEnumerable<Entity> GetEntities(Guid type, string name)
		{
			return Base.GetEntities(type, name);
		}

		public virtual IEnumerable<Entity> GetEntitiesByPartialName(Guid type, string partialName)
		{
			return Base.GetEntitiesByPartialName(type, partialName);
		}

		public virtual IEnumerable<Entity> GetAllEntities(Guid type)
		{
			return Base.GetAllEntities(type);
		}

		/// <summary>
		/// Forwards with T inferred from the out parameter.
		/// </summary>
		public virtual bool GetPropertyValue<T>(EntityKey key, string propName, out T value)
		{
			return Base.GetPropertyValue(key, propName, out value);
		}

		/// <summary>
		/// A foreach over this object uses Base's enumerator unless overridden; GetAll is a
		/// separate path.
		/// </summary>
		public virtual IEnumerator<KBObject> GetEnumerator()
		{
			return Base.GetEnumerator();
		}

		/// <summary>
		/// Goes through the virtual generic GetEnumerator, so overriding that also changes
		/// non-generic enumeration.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
