/*
 * Extension helpers over sequences, most of which treat a null sequence as empty instead of
 * throwing, plus conversion, concatenation and recursive search helpers built on LINQ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Collections
{
    public static class Enumerable
    {
        /// <summary>
        /// Adds the items that the list does not hold yet and that skip does not turn away.
        /// </summary>
        public static void AddRangeIfDoesntExist<T>(this List<T> list, IEnumerable<T> items, Func<T, bool> skip)
        {
            foreach (T item in items)
            {
                // List.Contains is a linear scan, so the cost grows with both sizes. Items added
                // earlier in this loop are seen by later checks, so a value repeated in items is
                // added once.
                if (!list.Contains(item) && !skip(item))
                    list.Add(item);
            }
        }

        public static IEnumerable<TDestiny> Convert<TSource, TDestiny>(this IEnumerable<TSource> items) where TDestiny : class
        {
            // The as cast turns each item that is not a TDestiny into null instead of throwing.
            return items.Select(item => item as TDestiny);
        }

        public static IEnumerable<TDestiny> ConvertAll<TSource, TDestiny>(this IEnumerable<TSource> items, Converter<TSource, TDestiny> converter)
        {
            return items.Select(item => converter(item));
        }

        public static bool IsEmpty(this IEnumerable enumerable)
        {
            if (enumerable == null) return true;

            IEnumerator enumerator = enumerable.GetEnumerator();
            try
            {
                return !enumerator.MoveNext();
            }
            finally
            {
                // The non-generic IEnumerator does not implement IDisposable, so the enumerator is
                // disposed only if its runtime type supports it.
                var disposable = enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
        {
            return enumerable == null || !enumerable.Any();
        }

        public static T FirstOf<T>(this IEnumerable<T> enumerable)
        {
            return enumerable == null ? default(T) : enumerable.FirstOrDefault();
        }

        public static T LastOf<T>(this IEnumerable<T> enumerable)
        {
            return enumerable == null ? default(T) : enumerable.LastOrDefault();
        }

        public static T FirstThat<T>(this IEnumerable<T> enumerable, Predicate<T> condition)
        {
            // A null condition matches any item, so the first item is returned.
            return enumerable == null ? default(T) :
                enumerable.FirstOrDefault(item => condition == null || condition(item));
        }

        public static bool TrueForAll<T>(this IEnumerable<T> enumerable, Predicate<T> match)
        {
            // A null sequence counts as all matching and returns before match is checked, so a
            // null match is rejected only for a non-null sequence.
            if (enumerable == null) return true;

            if (match == null) throw new ArgumentNullException("match");

            return enumerable.All(item => match(item));
        }

        public static bool TrueForAny<T>(this IEnumerable<T> enumerable, Predicate<T> match)
        {
            // A null sequence has no items, so the result is false before match is checked.
            if (enumerable == null) return false;

            if (match == null) throw new ArgumentNullException("match");

            return enumerable.Any(item => match(item));
        }

        public static IEnumerable<T> Union<T>(IEnumerable<T> source1, IEnumerable<T> source2)
        {
            // Plain concatenation: unlike LINQ's Union, duplicates are kept and order is source1
            // then source2.
            return source1.Concat(source2);
        }

        public static IEnumerable<T> Union<T, T1, T2>(IEnumerable<T1> source1, IEnumerable<T2> source2)
            where T1 : T
            where T2 : T
        {
            // Going through the non-generic IEnumerable lets each element be cast to the shared
            // type T.
            return ((IEnumerable)source1).Cast<T>().Concat(((IEnumerable)source2).Cast<T>());
        }

        public static IEnumerable<T> FindAll<T>(this IEnumerable<T> enumerable, Predicate<T> match)
        {
            // A null sequence yields an empty sequence rather than null.
            if (enumerable == null) return System.Linq.Enumerable.Empty<T>();

            if (match == null) throw new ArgumentNullException("match");

            return enumerable.Where(item => match(item));
        }

        public static IEnumerable<T> ToEnumerable<T>(this T value)
        {
            return System.Linq.Enumerable.Repeat(value, 1);
        }

        public static T FirstOrDefaultRecursive<T>(IEnumerable<T> enumerable, Func<T, IEnumerable<T>> childrenProducer, Predicate<T> match)
        {
            if (enumerable == null) return default(T);

            foreach (var item in enumerable)
            {
                // Depth-first search: each item is tested before its children, and its whole
                // subtree is searched before its next sibling. A null child sequence returns
                // default at the top of the recursive call.
                if (match(item)) return item;

                var firstInChildren = FirstOrDefaultRecursive(childrenProducer(item), childrenProducer, match);

                if (firstInChildren != null) return firstInChildren;
            }

            return default(T);
        }

        public static IEnumerable<T> ToEnumerableAndClear<T>(this ICollection<T> collection)
        {
            // This is an iterator, so the copy and the Clear run only when enumeration starts, not
            // when the method is called. Later changes to the collection do not affect the items
            // yielded.
            var auxQueue = new Queue<T>(collection);
            collection.Clear();

            while (auxQueue.Any())
                yield return auxQueue.Dequeue();
        }
    }
}
