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

        /// <summary>
        /// The items of both lists, sorted by the comparer, each item once: an item of the second
        /// list that the comparer finds equal to one of the first is left out (written for the
        /// patterns' comparer, which visits each pattern found on either side once).
        /// </summary>
        public static IList<T> SortAndMerge<T>(IEnumerable<T> first, IEnumerable<T> second, IComparer<T> comparer)
        {
            List<T> merged = new List<T>(first);
            foreach (T item in second)
            {
                if (!merged.Exists(other => comparer.Compare(other, item) == 0))
                    merged.Add(item);
            }
            StableSort(merged, comparer);
            return merged;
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

        /// <summary>
        /// True when every item of items is in list (in any order).
        /// </summary>
        public static bool ContainsAll<T>(IEnumerable<T> list, IEnumerable<T> items)
        {
            HashSet<T> set = new HashSet<T>(list);
            return items.All(set.Contains);
        }

        /// <summary>
        /// True when both hold the same elements, in any order and ignoring repeats.
        /// </summary>
        public static bool SameElements<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            return new HashSet<T>(first).SetEquals(second);
        }

        /// <summary>
        /// True when both hold the same elements in the same order.
        /// </summary>
        public static bool SameList<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            return first.SequenceEqual(second);
        }
    }
}
