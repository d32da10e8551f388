namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A model of the knowledge base, keyed by KB and id; ParentIdKey names the model it derives from.
	/// </summary>
	public interface IUdmModel
	{
		UdmModelKey Key { get; }

		int Id { get; }

		UdmModelKey ParentIdKey { get; }

		bool Exists(GuidKey key);

		Jalnora.Udm.Architecture.Common.Collections.IEntityTypeCollection EntityTypes { get; }

		object GetObject(IUdmEntity entity);

		IUdmModel DraftModel { get; }

		/// <summary>The entities of the type that the model holds; with a name, only those of that name.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByType(System.Guid type, string name = null);

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTypeOrderByName(System.Guid type);

		/// <summary>The entity of the type and id that the model holds; null when it holds none.</summary>
		Jalnora.Udm.Framework.Entity GetEntityByKey(System.Guid type, int id);

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByName(string name);

		/// <summary>The entities of the name that the model holds whose type lies in the namespace (no namespace and the empty one are the same).</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByName(string entityNamespace, string name);

		/// <summary>The entities that the model holds whose type lies in one of the namespaces and whose name starts with the partial name (case ignored).</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByPartialName(System.Collections.Generic.IEnumerable<string> namespaces, string partialName);

		/// <summary>The Guid of the type of the model's own entity (the entity that describes a model).</summary>
		System.Guid ModelClass { get; }

		/// <summary>The Guid of the model's entity type that entities of the type are keyed by; Guid.Empty when the model has no such type.</summary>
		System.Guid GetKeyType(System.Guid type);

		Jalnora.Udm.Framework.Entity GetEntityByGuid(System.Guid guid);

		/// <summary>The entities of the type that the model holds whose name starts with the partial name (case ignored).</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTypePartialName(System.Guid type, string partialName);

		/// <summary>The entities that the model holds whose property of the name has the value.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByPropertyValue(string name, object value);

		/// <summary>The entities that the model holds whose parent is the entity of the key.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByParentEntityKey(Jalnora.Udm.Framework.EntityKey parent);

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeysByParentKey(Jalnora.Udm.Framework.EntityKey parent);

		/// <summary>The key of the parent of the entity of the key that the model holds; the empty key when it has none.</summary>
		Jalnora.Udm.Framework.EntityKey GetParentRoot(Jalnora.Udm.Framework.EntityKey key);

		/// <summary>The entities that the model holds whose version was made at or before the timestamp.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTimestamp(System.DateTime timestamp);

		/// <summary>The entity of the type and id as it was at the timestamp; null when it was made later or the model holds none.</summary>
		Jalnora.Udm.Framework.Entity GetEntityByKeyTimestamp(System.Guid type, int id, System.DateTime timestamp, bool evenIfDeleted, bool performFallbackIfNotFound);

		/// <summary>The entity of the type and id when its version was made after the timestamp; null otherwise.</summary>
		Jalnora.Udm.Framework.Entity GetEntityByKeyNewerTo(System.Guid type, int id, System.DateTime timestamp);

		/// <summary>The entity of the guid as it was at the timestamp; null when it was made later or the model holds none.</summary>
		Jalnora.Udm.Framework.Entity GetEntityByGuidTimestamp(System.Guid guid, System.DateTime timestamp, bool evenIfDeleted);

		/// <summary>The versions of the entity of the key that the model holds, made at or before the timestamp.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntityVersionsByKeyTimestamp(Jalnora.Udm.Framework.EntityKey key, System.DateTime timestamp);

		/// <summary>The history of the entity of the key that the model holds, in every model that holds it.</summary>
		System.Collections.Generic.IEnumerable<IModelEntityHistory> GetEntityHistoryByEntityKey(Jalnora.Udm.Framework.EntityKey key);

		/// <summary>The history of the entity of the key in this model only.</summary>
		System.Collections.Generic.IEnumerable<IModelEntityHistory> GetModelEntityHistoryByModelEntityKey(Jalnora.Udm.Framework.EntityKey key);

		/// <summary>Drops the model's stored outputs of the output type.</summary>
		void RemoveModelEntityOutput(int outputTypeId);

		/// <summary>Drops the model's stored outputs whose output type lies between the two ids (both included) and that were stored before the timestamp.</summary>
		void RemoveModelEntityOutputsBefore(int fromOutputTypeId, int toOutputTypeId, System.DateTime beforeTimestamp);
	}
}
