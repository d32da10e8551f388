/*
 * Wraps a List with change tracking and events. Every add, insert, remove and indexer write marks
 * the collection dirty and raises DataChanged followed by ItemAdded or ItemRemoved; adds and
 * removes first pass cancellable Before events. Reads through the indexer or enumeration raise
 * ItemRead for each item returned. Bulk operations such as AddRange, InsertRange, RemoveAll,
 * RemoveRange and Clear are built from the single-item methods, so subscribers see one event per
 * item and can veto items one by one. AsReadOnly and FindAll hand out BaseCollectionReadOnly
 * wrappers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Collections
{
    public class BaseCollection<TData> : IBaseCollection<TData>
    {
        /// <summary>
        /// Backing list; all elements live here and the events are raised around changes to it.
        /// </summary>
        readonly List<TData> m_Inner;

        public BaseCollection()
        {
            m_Inner = new List<TData>();
            Dirty = false;
        }

        /// <summary>
        /// Items are copied in without raising any add events, and Dirty starts false.
        /// </summary>
        public BaseCollection(IEnumerable<TData> collection)
        {
            m_Inner = new List<TData>(collection);
            Dirty = false;
        }

        #region IBaseCollection<TData> Members

        public IEnumerable<TOtherType> ConvertEnumerable<TOtherType>() where TOtherType: class
        {
            return this.Convert<TData, TOtherType>();
        }

        /// <summary>
        /// The result is filled through Add on a fresh collection that has no subscribers yet, so
        /// nothing can veto its items.
        /// </summary>
        public IBaseCollection<TOutput> ConvertAll<TOutput>(Converter<TData, TOutput> converter)
        {
            if (converter == null)
            {
                throw new ArgumentNullException("converter");
            }

            BaseCollection<TOutput> output = new BaseCollection<TOutput>();

            foreach (TData item in this)
            {
                output.Add(converter(item));
            }

            return output;
        }

        public IBaseCollection<TData> AsReadOnly()
        {
            return new BaseCollectionReadOnly<TData>(this);
        }
        
        public bool ContainsAny(IEnumerable<TData> items)
        {
            // Stops at the first item found in this collection; an empty items sequence gives
            // false.
            return items.Any(Contains);
        }

        /// <summary>
        /// Keeps the first occurrence of each value, comparing with static object.Equals so two
        /// nulls count as equal; removals go through RemoveAt and raise the remove events.
        /// </summary>
        public void RemoveDuplicates()
        {
            for (int i = 0; i < Count - 1; i++)
            {
                for (int j = i + 1; j < Count; j++)
                {
                    if (Equals(m_Inner[i], m_Inner[j]))
                    {
                        RemoveAt(j);
                        // RemoveAt shifts later items left, so j steps back to test the item that
                        // moved into slot j; {a,a,a} with i=0 removes index 1 twice, leaving {a}.
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the List using a <see cref="IComparer{TData}"/> built with a comparison function.
        /// </summary>
        /// <param name="comparison">The comparison function to use when comparing elements.</param>
        public void StableSort(Comparison<TData> comparison)
        {
            StableSort(ListUtils.ComparerFromComparison(comparison));
        }

        /// <summary>
        /// Sorts the List using a <see cref="IComparer{TData}"/>.
        /// The sort is stable, meaning that elements that order the same
        /// maintain their original relative order.
        /// </summary>
        /// <param name="comparer">The comparer to use when comparing elements.</param>
        public void StableSort(IComparer<TData> comparer)
        {
            // Unlike Sort, this marks the collection dirty and raises DataChanged once after
            // reordering; no per-item events fire.
            ListUtils.StableSort(this, comparer);
            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Set true by each accepted add, remove, indexer write and by StableSort; nothing in this
        /// class sets it back to false after construction.
        /// </summary>
        public bool Dirty
        {
            get;
            set;
        }

        public event EventHandler DataChanged;
        public event EventHandler<CollectionItemCancellableEventArgs<TData>> BeforeItemAdd;
        public event EventHandler<CollectionItemCancellableEventArgs<TData>> BeforeItemRemove;
        public event EventHandler<CollectionItemEventArgs<TData>> ItemAdded;
        public event EventHandler<CollectionItemEventArgs<TData>> ItemRead;
        public event EventHandler<CollectionItemEventArgs<TData>> ItemRemoved;

        protected virtual bool OnBeforeItemAdd(TData item)
        {
            return OnBefore(item, BeforeItemAdd);
        }

        protected virtual bool OnBeforeItemRemove(TData item)
        {
            return OnBefore(item, BeforeItemRemove);
        }

        /// <summary>
        /// With no subscribers the change goes ahead; otherwise every handler sees the same args,
        /// and the value of Cancel after all have run decides.
        /// </summary>
        private bool OnBefore(TData item, EventHandler<CollectionItemCancellableEventArgs<TData>> beforeEvent)
        {
            if (beforeEvent != null)
            {
                CollectionItemCancellableEventArgs<TData> beforeEventArgs = new CollectionItemCancellableEventArgs<TData>(item);
                beforeEvent(this, beforeEventArgs);
                return !beforeEventArgs.Cancel;
            }

            return true;
        }

        /// <summary>
        /// DataChanged fires before ItemAdded, so its handlers see the collection already changed
        /// but not which item caused it.
        /// </summary>
        protected virtual void OnItemAdded(TData item)
        {
            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);

            if (ItemAdded != null)
            {
                ItemAdded(this, new CollectionItemEventArgs<TData>(item));
            }
        }

        protected virtual void OnItemRemoved(TData item)
        {
            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);

            if (ItemRemoved != null)
            {
                ItemRemoved(this, new CollectionItemEventArgs<TData>(item));
            }
        }

        protected virtual void OnItemRead(TData item)
        {
            if (ItemRead != null)
            {
                ItemRead(this, new CollectionItemEventArgs<TData>(item));
            }
        }

        /// <summary>
        /// The sender argument is ignored; this collection is always passed as sender.
        /// </summary>
        protected void OnDataChanged(object sender, EventArgs args)
        {
            if (DataChanged != null)
            {
                DataChanged(this, args);
            }
        }

        public void AddRange(IEnumerable<TData> collection)
        {
            foreach (TData item in collection)
            {
                Add(item);
            }
        }

        public TData Find(Predicate<TData> match)
        {
            return m_Inner.Find(match);
        }

        /// <summary>
        /// Matches are copied into a new collection before wrapping, so the result does not follow
        /// later changes to this one.
        /// </summary>
        public IBaseCollection<TData> FindAll(Predicate<TData> match)
        {
            return new BaseCollection<TData>(m_Inner.FindAll(match)).AsReadOnly();
        }

        /// <summary>
        /// Performs the specified <paramref name="action"/> on each element of the <see cref="IBaseCollection{TData}"/>.
        /// </summary>
        /// <param name="action">The <see cref="Action{TData}"/> delegate to perform on each element of the <see cref="IBaseCollection{TData}"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="action"/> is null</exception>
        public void ForEach(Action<TData> action)
        {
            // Delegates straight to List.ForEach, so no ItemRead events fire here.
            m_Inner.ForEach(action);
        }

        public bool TrueForAll(Predicate<TData> match)
        {
            return m_Inner.TrueForAll(match);
        }

        /// <summary>
        /// The index advances only when an item is accepted, so vetoed items leave no gap:
        /// inserting a, b, c at 2 with b cancelled puts a at 2 and c at 3.
        /// </summary>
        public void InsertRange(int index, IEnumerable<TData> collection)
        {
            int i = index;

            foreach (TData item in collection)
            {
                if (PrivateInsert(i, item))
                {
                    i++;
                }
            }
        }

        public int RemoveAll(Predicate<TData> match)
        {
            // Matches are snapshotted first so Remove can change m_Inner afterwards; each Remove
            // may still be vetoed.
            return RemoveAll(m_Inner.FindAll(match));
        }

        public int RemoveAll(IEnumerable<TData> items)
        {
            // Counts only removals that succeeded; Remove takes the first equal item, so a value
            // listed twice removes two occurrences if present.
            return items.Count(Remove);
        }

        /// <summary>
        /// These sorts reorder m_Inner directly, leaving Dirty and the events untouched.
        /// </summary>
        public void Sort()
        {
            Sort(Comparer<TData>.Default);
        }

        public void Sort(Comparison<TData> comparison)
        {
            m_Inner.Sort(comparison);
        }

        public void Sort(IComparer<TData> comparer)
        {
            m_Inner.Sort(comparer);
        }

        public void RemoveRange(int startIdx, int count)
        {
            // Walks from the last index down so each removal leaves lower indices in place;
            // startIdx 2 and count 3 remove indices 4, 3, then 2.
            for (int i = count + startIdx - 1; i >= startIdx; i--)
            {
                RemoveAt(i);
            }
        }

        public TData[] ToArray()
        {
            return m_Inner.ToArray();
        }
        #endregion

        #region IList<TData> Members
        public int IndexOf(TData item)
        {
            return m_Inner.IndexOf(item);
        }

        public void Insert(int index, TData item)
        {
            PrivateInsert(index, item);
        }

        /// <summary>
        /// Returns whether the item went in, which InsertRange uses to step its index.
        /// </summary>
        private bool PrivateInsert(int index, TData item)
        {
            if (OnBeforeItemAdd(item))
            {
                m_Inner.Insert(index, item);
                OnItemAdded(item);
                return true;
            }

            return false;
        }

        public TData this[int index]
        {
            get
            {
                TData item = m_Inner[index];
                OnItemRead(item);
                return item;
            }
            set
            {
                // Replacement skips the Before events; it raises ItemRemoved for the old value
                // then ItemAdded for the new, so DataChanged fires twice.
                TData originalItem = m_Inner[index];
                m_Inner[index] = value;
                OnItemRemoved(originalItem);
                OnItemAdded(value);
            }
        }

        #endregion

        #region ICollection<TData> Members
        public void Add(TData item)
        {
            if (OnBeforeItemAdd(item))
            {
                m_Inner.Add(item);
                OnItemAdded(item);
            }
        }

        public void Clear()
        {
            // Going through RemoveRange lets each item be vetoed, and vetoed items stay in the
            // collection.
            RemoveRange(0, Count);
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

        bool ICollection<TData>.IsReadOnly
        {
            get { return ((ICollection<TData>)m_Inner).IsReadOnly; }
        }

        public bool Remove(TData item)
        {
            if (OnBeforeItemRemove(item))
            {
                // BeforeItemRemove runs even when the item is absent; the after events fire only
                // if something was actually removed.
                if (m_Inner.Remove(item))
                {
                    OnItemRemoved(item);
                    return true;
                }
            }

            return false;
        }

        public void RemoveAt(int index)
        {
            // Reading through the indexer raises ItemRead for the item before BeforeItemRemove is
            // consulted.
            TData item = this[index];

            if (OnBeforeItemRemove(item))
            {
                m_Inner.RemoveAt(index);
                OnItemRemoved(item);
            }
        }

        #endregion

        #region IEnumerable<TData> Members

        /// <summary>
        /// ItemRead fires lazily as each item is yielded, and changing the collection
        /// mid-enumeration makes the List enumerator throw InvalidOperationException.
        /// </summary>
        public virtual IEnumerator<TData> GetEnumerator()
        {
            foreach (TData item in m_Inner)
            {
                OnItemRead(item);
                yield return item;
            }
        }

        #endregion

        #region ICollection Members

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_Inner).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return ((ICollection)m_Inner).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)m_Inner).SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
