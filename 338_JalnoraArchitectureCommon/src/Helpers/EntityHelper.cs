using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Help;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Provides helper methods for test cases, unit tests and others.
    /// </summary>
    public class EntityHelper
    {
        /// <summary>
        /// From a list of objects, returns only entities using an iterator. When the object is a single one, iterates only once.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>An iterator through the elements or null.</returns>
        public static IEnumerable<Entity> TryGetEntitiesFrom(object obj)
        {
            // Only elements that are Entity are yielded; a null input gives an empty sequence.
            return CollectionHelper<Entity>.TryGetObjectsFrom(obj);
        }


        /// <summary>
        /// Returns only the first entity in a collection, or the entity passed. Returns null
        /// if there isn't any entity in the collection.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>First element of the collection or object, or null.</returns>
        public static Entity TryGetEntityFrom(object obj)
        {
            // Null when there is no entity, either in the collection or as the object itself.
            return CollectionHelper<Entity>.TryGetObjectFrom(obj);
        }

        /// <summary>
        /// The same as TryGetEntitiesFrom(object) but with a cast.
        /// </summary>
        /// <typeparam name="TEntity">Type filter.</typeparam>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>An iterator through the elements or null.</returns>
        public static IEnumerable<TEntity> TryGetEntitiesFrom<TEntity>(object obj)
            where TEntity : Entity
        {
            // Elements of other entity types are skipped, not converted.
            return CollectionHelper<TEntity>.TryGetObjectsFrom(obj);
        }

        /// <summary>
        /// The same as TryGetEntityFrom(object) but with a cast.
        /// </summary>
        /// <typeparam name="TEntity">Type filter.</typeparam>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>First element of the collection or object, or null.</returns>
        public static TEntity TryGetEntityFrom<TEntity>(object obj)
            where TEntity : Entity
        {
            // Picks the first element of type TEntity, even when earlier elements are other
            // entities.
            return CollectionHelper<TEntity>.TryGetObjectFrom(obj);
        }

        /// <summary>
        /// Returns only the collection element or object if its the only in the collection.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>The only object found or null.</returns>
        public static Entity TryGetOnlyOneEntityFrom(object obj)
        {
            // Non-entity elements are ignored when counting, so a list of one entity and other
            // objects still returns that entity.
            return CollectionHelper<Entity>.TryGetOnlyOneObjectFrom(obj);
        }


        /// <summary>
        /// Returns only the collection element or object if its the only in the collection.
        /// </summary>
        /// <typeparam name="TEntity">Type filter.</typeparam>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>The only object found or null.</returns>
        public static TEntity TryGetOnlyOneEntityFrom<TEntity>(object obj)
            where TEntity : Entity
        {
            // Counts only TEntity elements, so one TEntity among other entities is returned.
            return CollectionHelper<TEntity>.TryGetOnlyOneObjectFrom(obj);
        }
    }
}
