using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Provides helper methods for test cases, unit tests and others.
    /// </summary>
    internal class CollectionHelper<T> where T : class
    {

        /// <summary>
        /// Filters objects that are type 'T'.
        /// </summary>
        /// <param name="obj">Object to be cast.</param>
        /// <returns>A 'T' object or null.</returns>
        private static T Cast(object obj)
        {
            return obj as T;
        }

        /// <summary>
        /// From a list of objects, returns only entities using an iterator. When the object is a single one, iterates only once.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>An iterator through the elements or null.</returns>
        public static IEnumerable<T> TryGetObjectsFrom(object obj)
        {
            // A string is IEnumerable of chars, so it goes down this branch and yields nothing,
            // never itself.
            if (obj is IEnumerable)
            {
                // Elements that are not T, including nulls, are skipped without error.
                foreach (object el in ((IEnumerable)obj))
                {
                    T cEl = Cast(el);
                    if (cEl != null)
                    {
                        yield return cEl;
                    }
                }
            }
            else if (obj != null)
            {
                T cObj = Cast(obj);
                if (cObj != null)
                {
                    yield return cObj;
                }
            }
        }


        /// <summary>
        /// Returns only the first object in a collection, or the object passed. Returns null
        /// if there isn't any entity in the collection.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>First element of the collection or object, or null.</returns>
        public static T TryGetObjectFrom(object obj)
        {
            // The iterator is lazy, so only elements up to the first match are looked at.
            foreach (T val in TryGetObjectsFrom(obj))
            {
                return val; // returns only first.
            }

            return default(T);
        }

        /// <summary>
        /// Returns only the collection element or object if its the only in the collection.
        /// </summary>
        /// <param name="obj">An object or list of objects.</param>
        /// <returns>The only object found or null.</returns>
        public static T TryGetOnlyOneObjectFrom(object obj)
        {
            // The enumerator is never disposed; iteration stops after at most two matches.
            IEnumerator<T> it = TryGetObjectsFrom(obj).GetEnumerator();

            if (it.MoveNext())
            {
                T value = it.Current;

                // A second match means more than one, which returns null just like no match.
                if (!it.MoveNext())
                {
                    return value;
                }
            }

            return default(T);
        }
    }
}
