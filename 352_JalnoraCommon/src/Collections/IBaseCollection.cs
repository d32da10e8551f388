using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A list with the range, search, sort and conversion helpers of List, and a Dirty flag.
    /// BaseCollection is the writable one; BaseCollectionReadOnly is a view that throws on changes.
    /// </summary>
    public interface IBaseCollection<TData> : IList<TData>, ICollection
    {
        void AddRange(IEnumerable<TData> collection);
        void InsertRange(int index, IEnumerable<TData> collection);
        void RemoveRange(int index, int count);
        int RemoveAll(Predicate<TData> match);
        int RemoveAll(IEnumerable<TData> items);
        void RemoveDuplicates();

        void Sort(Comparison<TData> comparison);
        void Sort(IComparer<TData> comparer);
        void StableSort(Comparison<TData> comparison);
        void StableSort(IComparer<TData> comparer);

        IBaseCollection<TData> AsReadOnly();
        TData Find(Predicate<TData> match);
        IBaseCollection<TData> FindAll(Predicate<TData> match);
        void ForEach(Action<TData> action);
        bool TrueForAll(Predicate<TData> match);
        bool ContainsAny(IEnumerable<TData> items);
        IEnumerable<TOtherType> ConvertEnumerable<TOtherType>() where TOtherType : class;
        IBaseCollection<TOutput> ConvertAll<TOutput>(Converter<TData, TOutput> converter);
        TData[] ToArray();

        bool Dirty { get; }

        /// <summary>
        /// Declared again so the Count of IList and that of ICollection are one.
        /// </summary>
        new int Count { get; }
    }
}
