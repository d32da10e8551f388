/*
 * Presents an IBaseCollection as a read-only view: queries and enumeration pass through to the
 * wrapped collection, while every mutating member throws NotSupportedException. The wrapper keeps
 * a reference rather than a copy, so changes made through the wrapped collection show up here, and
 * Dirty and the read events are the inner collection's. Results of FindAll and ConvertAll are
 * wrapped again so they cannot be changed through this view either.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    public class BaseCollectionReadOnly<TData> : IBaseCollection<TData>
    {
        #region instance variables

        /// <summary>
        /// Wrapped collection, held by reference for the life of the view.
        /// </summary>
        readonly IBaseCollection<TData> m_Inner;
        private const string k_CollectionIsReadOnly = "Collection is read-only";

        #endregion


        #region constructors

        public BaseCollectionReadOnly(IBaseCollection<TData> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            m_Inner = collection;
        }

        /// <summary>
        /// The items are first copied into a new BaseCollection, so the view does not track the
        /// source sequence afterwards.
        /// </summary>
        public BaseCollectionReadOnly(IEnumerable<TData> collection)
            : this(new BaseCollection<TData>(collection))
        {
        }
        #endregion

        /// <summary>
        /// Mutators are explicit interface implementations: callers holding this class type cannot
        /// see them, and calls through an interface throw.
        /// </summary>
        void ICollection<TData>.Add(TData item)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.AddRange(IEnumerable<TData> collection)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IList<TData>.Insert(int index, TData item)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.InsertRange(int index, IEnumerable<TData> collection)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        bool ICollection<TData>.Remove(TData item)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IList<TData>.RemoveAt(int index)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.RemoveRange(int index, int count)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        int IBaseCollection<TData>.RemoveAll(Predicate<TData> match)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        int IBaseCollection<TData>.RemoveAll(IEnumerable<TData> items)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.RemoveDuplicates()
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.Sort(Comparison<TData> comparison)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.Sort(IComparer<TData> comparer)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.StableSort(Comparison<TData> comparison)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void IBaseCollection<TData>.StableSort(IComparer<TData> comparer)
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        void ICollection<TData>.Clear()
        {
            throw new NotSupportedException(k_CollectionIsReadOnly);
        }

        IBaseCollection<TData> IBaseCollection<TData>.AsReadOnly()
        {
            // Wrapping again would only add a layer, so the same view is returned.
            return this; // already read-only.
        }

        public TData Find(Predicate<TData> match)
        {
            return m_Inner.Find(match);
        }

        public IBaseCollection<TData> FindAll(Predicate<TData> match)
        {
            return m_Inner.FindAll(match).AsReadOnly();
        }

        public void ForEach(Action<TData> action)
        {
            m_Inner.ForEach(action);
        }

        public bool TrueForAll(Predicate<TData> match)
        {
            return m_Inner.TrueForAll(match);
        }

        public bool ContainsAny(IEnumerable<TData> items)
        {
            return m_Inner.ContainsAny(items);
        }

        public IEnumerable<TOtherType> ConvertEnumerable<TOtherType>() where TOtherType:class
        {
           return this.Convert<TData, TOtherType>();
        }

        public IBaseCollection<TOutput> ConvertAll<TOutput>(Converter<TData, TOutput> converter)
        {
            return m_Inner.ConvertAll(converter).AsReadOnly();
        }

        public TData[] ToArray()
        {
            return m_Inner.ToArray();
        }

        public bool Dirty
        {
            // No setter, so the flag changes only through the wrapped collection.
            get { return m_Inner.Dirty; }
        }

        public int IndexOf(TData item)
        {
            return m_Inner.IndexOf(item);
        }

        public TData this[int index]
        {
            get
            {
                return m_Inner[index];
            }
            // The setter exists to satisfy the interface but always throws.
            set
            {
                throw new NotSupportedException(k_CollectionIsReadOnly);
            }
        }

        public bool Contains(TData item)
        {
            return m_Inner.Contains(item);
        }

        public void CopyTo(TData[] array, int arrayIndex)
        {
            m_Inner.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_Inner.Count; }
        }

        public bool IsReadOnly
        {
            //always true
            get { return true; }
        }

        #region IEnumerable<TData> Members

        public IEnumerator<TData> GetEnumerator()
        {
            // Enumeration uses the inner enumerator, so a BaseCollection underneath still raises
            // ItemRead.
            return m_Inner.GetEnumerator();
        }
        #endregion

        #region ICollection Members

        /// <summary>
        /// Non-generic members forward to the wrapped collection's ICollection implementation.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection) m_Inner).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return ((ICollection) m_Inner).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection) m_Inner).SyncRoot; }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)m_Inner).GetEnumerator();
        }
        #endregion
    }
}
