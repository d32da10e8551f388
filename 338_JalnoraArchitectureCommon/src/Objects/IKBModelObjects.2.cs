/*
 * Declares a typed query surface over a model's KB objects: lookup by id, Guid or qualified name,
 * name resolution relative to a module, filtered enumeration, entity keys and older versions.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <exclude/>
	public interface IKBModelObjects<out TKBObject> : IEnumerable<TKBObject> where TKBObject : KBObject
	{
		TKBObject Get(int id);
		TKBObject Get(Guid guid);
		TKBObject Get(QualifiedName name);
		bool Exists(QualifiedName name);
		/// <summary>
		/// The two ResolveName overloads differ only in the type of the out parameter, so the
		/// variable a caller passes picks the overload.
		/// </summary>
		bool ResolveName(Module fromModule, string name, out ResolveResult result);
		bool ResolveName(Module fromModule, string name, out ResolveKeyResult result);
		IEnumerable<TKBObject> GetAll();
		IEnumerable<TKBObject> GetAll(Module module);
		IEnumerable<TKBObject> GetByName(string name);
		IEnumerable<TKBObject> GetByPartialName(string partialName);
		IEnumerable<TKBObject> GetByPropertyValue(string propName, object propValue);
		EntityKey GetKey(QualifiedName name);
		IEnumerable<EntityKey> GetKeysByName(string name);
		IEnumerable<EntityKey> GetKeys();
		TKBObject GetVersion(int id, int version);
		IEnumerable<TKBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys);
		bool GetPropertyValue<T>(int id, string propName, out T value);
	}
}
