/*
 * Contract for reading a model's objects. Besides enumerating KBObject, it offers lookups by key,
 * type and name, namespace, Guid, partial name and property value. It also covers name resolution
 * from a Module, key and timestamp queries, parent and child navigation, version history, and
 * lookups that return plain Entity values.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBModelObjects : IEnumerable<KBObject>
	{
		KBObject Get(EntityKey key);
		KBObject Get(Guid type, QualifiedName name);
		KBObject Get(string @namespace, QualifiedName name);
		KBObject Get(Guid guid);
		IEnumerable<KBObject> GetAll();
		IEnumerable<KBObject> GetAll(Guid type);
		IEnumerable<KBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys);
		/// <summary>
		/// The generic T lets the caller choose the value type; the bool return and the out
		/// parameter hand back the result separately.
		/// </summary>
		bool GetPropertyValue<T>(EntityKey key, string propName, out T value);

		bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result);
		bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> type, string name, out ResolveResult result);
		/// <summary>
		/// The ResolveName and ResolveByTypeName overloads differ only in the out parameter type,
		/// so the declared type of the caller's result variable picks ResolveResult or
		/// ResolveKeyResult.
		/// </summary>
		bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result);
		bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> type, string name, out ResolveKeyResult result);

		IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name);
		IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name);
		IEnumerable<KBObject> GetByPartialName(Guid type, string partialName);
		IEnumerable<KBObject> GetByPartialName(IEnumerable<string> namespaces, string partialName);
		IEnumerable<KBObject> GetByPropertyValue(string propName, object propValue);
		bool Exists(Guid type, int id);
		bool Exists(Guid type, QualifiedName name);

		EntityKey GetKey(Guid type, QualifiedName name);
		EntityKey GetKey(string @namespace, QualifiedName name);
		EntityKey GetKey(Guid guid);
		EntityKey GetNextKey(EntityKey fromKey);
		EntityKey GetCompoundKey(EntityKey key);
		EntityKey GetRootCompoundKey(EntityKey key, Guid ofType);
		KBObjectNameKey GetName(EntityKey key);
		Guid GetGuid(EntityKey key);
		IEnumerable<EntityKey> GetKeys();
		IEnumerable<EntityKey> GetKeys(Guid type);
		IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp);
		/// <summary>
		/// These count-limited variants take the same fromTimestamp as the other timestamp queries,
		/// plus an int count.
		/// </summary>
		IEnumerable<EntityKey> GetKeys(DateTime fromTimestamp, int count);
		IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp);
		IEnumerable<EntityKey> GetKeysDescending(DateTime fromTimestamp, int count);
		EntityKey GetParentKey(EntityKey key);

		IEnumerable<KBObject> GetChildren(IKBObject parent);
		IEnumerable<KBObject> GetChildren(IKBObject parent, Guid type);
		/// <summary>
		/// When stopOnObjectsOfParentType is omitted the call passes false, so
		/// GetAllChildren(parent) binds to this overload, not the HierarchyKind one.
		/// </summary>
		IEnumerable<KBObject> GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType = false);
		IEnumerable<KBObject> GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind);
		bool HasChildren(IKBObject parent);
		bool HasChildren(IKBObject parent, Guid type);
		KBObject GetVersion(EntityKey key, int version);
		KBObject GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted);
		IEnumerable<KBObject> GetVersions(EntityKey key);
		IEnumerable<KBObject> GetVersionsDesc(EntityKey key);

		/// <summary>
		/// These entity-level members return Entity rather than KBObject.
		/// </summary>
		Entity GetEntity(Guid type, int id);
		Entity GetEntity(Guid guid);
		IEnumerable<Entity> GetEntities(Guid type, string name);
		IEnumerable<Entity> GetEntitiesByPartialName(Guid type, string partialName);
		IEnumerable<Entity> GetAllEntities(Guid type);
	}
}
