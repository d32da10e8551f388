/*
 * Gives a typed view over one model's objects for a single KBObject subclass. The constructor
 * reads the subclass's type GUID once and keeps it in `m_Type`. Each query then passes that GUID
 * to the model's untyped objects collection and casts the results back to the subclass.
 * Enumerating the view is the same as calling `GetAll`.
 */
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A typed wrapper. It keeps no state beyond the model and the type GUID, so each call queries
	/// the model again.
	/// </summary>
	public class KBModelObjects<TKBObject> : IKBModelObjects<TKBObject> where TKBObject : KBObject
	{
		private readonly KBModel m_Model;
		private readonly Guid m_Type;

		public KBModelObjects(KBModel model) {
			m_Model = model;
			// The GUID comes from the CLR type. It filters every type-scoped query below.
			m_Type = typeof(TKBObject).GUID;
		}

		/// <summary>
		/// Read through the model on every access, so it picks up a replaced objects collection.
		/// KBModelNone, for example, assigns its own collection.
		/// </summary>
		private IKBModelObjects Objects { get { return m_Model.Objects; } }

		public IEnumerable<TKBObject> GetAll() {
			// This is lazy: for each key of the type, it does a separate lookup by id and drops
			// keys that resolve to null.
			return GetKeys().Select(key => new { key = key, obj = Get(key.Id) }).Where(a => a.obj != null).Select(a => a.obj);
		}

		public IEnumerable<TKBObject> GetAll(Module module) {
			// Reads module membership directly instead of using the model's objects collection. A
			// member of another type makes `Cast` throw when the result is enumerated.
			return module.GetMembers(m_Type).Cast<TKBObject>();
		}

		public TKBObject Get(int id) {
			return (TKBObject)Objects.Get(m_Type, id);
		}

		public TKBObject Get(QualifiedName name) {
			return (TKBObject)Objects.Get(m_Type, name);
		}

		public TKBObject Get(Guid guid) {
			return (TKBObject)Objects.Get(guid);
		}

		public bool ResolveName(Module fromModule, string name, out ResolveResult result) {
			return Objects.ResolveName(fromModule, m_Type, name, out result);
		}

		public bool ResolveName(Module fromModule, string name, out ResolveKeyResult result) {
			return Objects.ResolveName(fromModule, m_Type, name, out result);
		}

		public bool Exists(QualifiedName name) {
			return Objects.Exists(m_Type, name);
		}

		public IEnumerable<TKBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys) {
			return Objects.GetByComposition(type, keysType, keys).Cast<TKBObject>();
		}

		public bool GetPropertyValue<T>(int id, string propName, out T value) {
			return Objects.GetPropertyValue(EntityKey.CreateKey<TKBObject>(id), propName, out value);
		}

		public IEnumerable<TKBObject> GetByName(string name) {
			// The null namespace leaves namespace filtering to the objects collection. Only the
			// type GUID narrows this query.
			return Objects.GetByName(null, m_Type, name).Cast<TKBObject>();
		}

		public IEnumerable<TKBObject> GetByPartialName(string partialName) {
			return Objects.GetByPartialName(m_Type, partialName).Cast<TKBObject>();
		}

		public IEnumerable<TKBObject> GetByPropertyValue(string propName, object propValue) {
			// The underlying query is not scoped to a type, so `OfType` quietly drops matches of
			// other types instead of throwing.
			return Objects.GetByPropertyValue(propName, propValue).OfType<TKBObject>();
		}

		public EntityKey GetKey(QualifiedName name) {
			return Objects.GetKey(m_Type, name);
		}

		public IEnumerable<EntityKey> GetKeys() {
			return Objects.GetKeys(m_Type);
		}

		public IEnumerable<EntityKey> GetKeysByName(string name) {
			return Objects.GetKeysByName(null, m_Type, name);
		}

		public TKBObject GetVersion(int id, int version) {
			return (TKBObject)Objects.GetVersion(EntityKey.CreateKey<TKBObject>(id), version);
		}

		public IEnumerator<TKBObject> GetEnumerator() {
			return GetAll().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}
	}
}
