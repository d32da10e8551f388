using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// Helpers over lists and sequences.
    /// </summary>
    public static class ListUtils
    {
        public static IComparer<T> ComparerFromComparison<T>(Comparison<T> comparison)
        {
            if (comparison == null)
                throw new ArgumentNullException("comparison");
            return Comparer<T>.Create(comparison);
        }

        /// <summary>
        /// Sorts the list in place; items that compare equal keep their order. Each item is put
        /// back through the list's indexer.
        /// </summary>
        public static void StableSort<T>(IList<T> list, IComparer<T> comparer)
        {
            T[] sorted = list.OrderBy(item => item, comparer ?? Comparer<T>.Default).ToArray();
            for (int i = 0; i < sorted.Length; i++)
                list[i] = sorted[i];
        }

        /// <summary>The items of the first list that the second also holds, in the first's order.</summary>
        public static IList<T> Intersect<T>(IList<T> first, IList<T> second)
        {
            return first.Intersect(second).ToList();
        }

        public static bool IsIntersectionNonEmpty<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            return first.Intersect(second).Any();
        }
    }
}
