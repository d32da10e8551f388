using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// Provides the caching mechanism that allows to retrieve quickly the 'KBObject's for a Model.
	/// </summary>
	public interface IKBObjectCache
	{
		/// <summary>
		/// Gets the 'KBObject' with specified identifier for a given Model.
		/// </summary>
		/// <param name="model">The Model whose 'KBObject' must be retrieved.</param>
		/// <param name="type">The type of the 'KBObject' to retrieve.</param>
		/// <param name="id">The identifier of the 'KBObject' to retrieve.</param>
		/// <returns>The 'KBObject' with specified key that belongs to the specified Model, or "null" if the 'KBObject' is not cached.</returns>
		KBObject Get(KBModel model, Guid type, int id);

		/// <summary>
		/// Gets an enumerator of 'EntityKey's reachable by name from a Type in a Namespace.
		/// </summary>
		/// <param name="model">The Model whose Entities are retrieved.</param>
		/// <param name="namespace">The Namespace from which the Entities are reachable.</param>
		/// <param name="type">The Type of Entities that's method tries to retrieve. If "null" then all Types are returned.</param>
		/// <param name="name">The name of Entity to match. If "null" then all Entities are returned.</param>
		/// <returns>
		/// An enumerator of 'EntityKey's reachable by name from a Type in a Namespace, or "null" if the list is not found in the current Model cache, or an empty 
		/// enumerator if the list exists but a Type is not found for it.
		/// </returns>
		IEnumerable<EntityKey> Get(KBModel model, string @namespace, Guid? type, string name);

		/// <summary>
		/// Gets the 'KBObject' with specified unique identifier for a given Model.
		/// </summary>
		/// <param name="model">The Model whose 'KBObject' must be retrieved.</param>
		/// <param name="guid">The unique identifier of the 'KBObject' to retrieve.</param>
		/// <returns>The 'KBObject' with specified key that belongs to the specified Model, or "null" if the 'KBObject' is not cached.</returns>
		KBObject Get(KBModel model, Guid guid);

		/// <summary>
		/// Clears the objects currently stored in the cache.
		/// </summary>
		void Clear();

		/// <summary>
		/// Invalidates the information about an object in the cache.
		/// </summary>
		/// <param name="obj">The object to invalidate.</param>
		void Invalidate(KBObject obj);

		/// <summary>
		/// Removes the information about a deleted object from the cache.
		/// </summary>
		/// <remarks>
		/// The 'obj' may not exist on the cache.
		/// </remarks>
		/// <param name="obj">The object to remove.</param>
		void Delete(KBObject obj);

		/// <summary>
		/// Stores an update of a 'KBObject' into the cache, replace the old 'KBObject' if exists.
		/// </summary>
		/// <param name="obj">The object to store in the cache.</param>
		void Store(KBObject obj);

		/// <summary>
		/// Stores lists of 'EntityKey's reachable from a Namespace or from a (Namespace, Type) into the cache.
		/// </summary>
		/// <param name="model">The Model whose Entities are retrieved.</param>
		/// <param name="namespace">The Namespace from which the Entities are reachable.</param>
		/// <param name="type">The type of Entities to store, or "null" if the list contains all types</param>
		/// <param name="name">The name of Entity to store, or "null" if the list contains all Entities </param>
		/// <param name="keys">The enumerator of 'EntityKey's to store.</param>
		/// <exception cref="ArgumentNullException">
		/// <para>Where 'namespace' is 'null'.</para>
		/// <para>Where 'keys' is 'null'.</para>
		/// </exception>
		/// <remarks>
		/// <para>This function either adds a new list or replaces an existing list with the same key.</para>
		/// </remarks>
		void Store(KBModel model, string @namespace, Guid? type, string name, IEnumerable<EntityKey> keys);

		/// <summary>
		/// Updates the Type name of an object in the cache.
		/// </summary>
		/// <param name="model">The Model whose Entity is retrieved.</param>
		/// <param name="objKey">The object key to update.</param>
		/// <param name="name">The new name of the Entity with key 'objKey'.</param>
		void UpdateTypeName(KBModel model, EntityKey objKey, string name);
	}
}
