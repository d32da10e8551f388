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

		Jalnora.Udm.Framework.Entity GetEntityByGuid(System.Guid guid);

		/// <summary>The entities of the type that the model holds whose name starts with the partial name (case ignored).</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByTypePartialName(System.Guid type, string partialName);

		/// <summary>The entities that the model holds whose property of the name has the value.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByPropertyValue(string name, object value);

		/// <summary>The entities that the model holds whose parent is the entity of the key.</summary>
		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.Entity> GetEntitiesByParentEntityKey(Jalnora.Udm.Framework.EntityKey parent);

		System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> GetKeysByParentKey(Jalnora.Udm.Framework.EntityKey parent);
	}
}
