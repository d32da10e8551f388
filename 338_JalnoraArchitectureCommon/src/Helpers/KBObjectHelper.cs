using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// KB Objects helper class
	/// </summary>
	public class KBObjectHelper
	{
        /// <summary>
        /// Tries to get all objects as KBObject from <paramref name="obj"/>
        /// </summary>
        /// <param name="obj">The source object.</param>
        /// <returns>Collection of objects found.</returns>
        /// <remarks>
        /// If <paramref name="obj"/> itself is a KBObject, then the return collection will only hold 1 object.
        /// In case of empty collection, instead of returning null, it will return an empty collection.
        /// 
        /// Can handle all simple collection types: object[], Array, IList, and individual objects as well.
        /// </remarks>
        /// <summary>
        /// Object types that the OpenTelemetry module adds to a knowledge base; they are not
        /// native objects. The module registers its types here when it is loaded.
        /// </summary>
        public static readonly HashSet<Guid> OTelObjectTypes = new HashSet<Guid>();

        /// <summary>
        /// Whether objects of <paramref name="type"/> come from the OpenTelemetry module rather
        /// than being native objects of <paramref name="version"/>.
        /// </summary>
        public static bool IsOTelObject(KBVersion version, Guid type)
        {
            return OTelObjectTypes.Contains(type);
        }

        public static IEnumerable<KBObject> TryGetKBObjectsFrom(object obj)
        {
            // Never returns null; a single object gives one element and an empty input gives an
            // empty sequence.
            return CollectionHelper<KBObject>.TryGetObjectsFrom(obj);
        }

        /// <summary>
        /// Tries to get a KBObject from <paramref name="obj"/>
        /// </summary>
        /// <param name="obj">The source object which is or has a KBObject.</param>
        /// <returns>The first KBObject if any found in <paramref name="obj"/>; otherwise, null.</returns>
        /// <remarks>If there are more then 1 KBObject presented, only the first one will be returned.</remarks>
        public static KBObject TryGetKBObjectFrom(object obj)
        {
            // With several matches only the first is returned; with none, null.
            return CollectionHelper<KBObject>.TryGetObjectFrom(obj);
        }

        /// <summary>
        /// Tries to get all objects of type <typeparamref name="TKBObject"/> from <paramref name="obj"/>
        /// </summary>
        /// <typeparam name="TKBObject">The <see cref="KBObject"/> type to filter.</typeparam>
        /// <param name="obj">The source object.</param>
        /// <returns>Collection of objects found.</returns>
        /// <remarks>
        /// If <paramref name="obj"/> itself is a <typeparamref name="TKBObject"/>, then the return collection will only hold 1 object.
        /// In case of empty collection, instead of returning null, it will return an empty collection.
        /// 
        /// Can handle all simple collection types: object[], Array, IList, and individual objects as well.
        /// </remarks>
        public static IEnumerable<TKBObject> TryGetKBObjectsFrom<TKBObject>(object obj) where TKBObject : KBObject
        {
            return CollectionHelper<TKBObject>.TryGetObjectsFrom(obj);
        }

        /// <summary>
        /// Tries to get a <typeparamref name="TKBObject"/> from <paramref name="obj"/>
        /// </summary>
        /// <typeparam name="TKBObject">The <see cref="KBObject"/> type to filter.</typeparam>
        /// <param name="obj">The source object which is or has a <typeparamref name="TKBObject"/>.</param>
        /// <returns>The first <typeparamref name="TKBObject"/> if any found in <paramref name="obj"/>; otherwise, null.</returns>
        /// <remarks>If there are more then 1 <typeparamref name="TKBObject"/> presented, only the first one will be returned.</remarks>
        public static TKBObject TryGetKBObjectFrom<TKBObject>(object obj) where TKBObject : KBObject
        {
            return CollectionHelper<TKBObject>.TryGetObjectFrom(obj);
        }

        /// <summary>
        /// Tries to get the KBObject from obj.
        /// </summary>
        /// <param name="obj">The source object which is or has a KBObject.</param>
        /// <returns>
        /// The KBObject instance if it is a singleton; otherwise, <c>null</c>.
        /// <para>Example: obj is of type object[] containing a single element of type KBObject, then returns the KBObject</para>
        /// </returns>
        public static KBObject TryGetOnlyOneKBObjectFrom(object obj)
        {
            // Unlike TryGetKBObjectFrom, a selection of two or more objects yields null rather
            // than the first one.
            return CollectionHelper<KBObject>.TryGetOnlyOneObjectFrom(obj);
        }
    }	
}
