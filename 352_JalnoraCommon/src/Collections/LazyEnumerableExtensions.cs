/*
 * Wraps a sequence in the caching LazyEnumerable; a sequence that already is one is returned
 * unchanged, so caching is not layered.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    public static class LazyEnumerableExtensions
    {
        public static IEnumerable<T> ToLazy<T>(this IEnumerable<T> toEnumerate)
        {
            if (toEnumerate is LazyEnumerable<T>) return toEnumerate;

            return new LazyEnumerable<T>(toEnumerate);
        }
    }
}
