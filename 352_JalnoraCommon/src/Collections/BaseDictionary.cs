/*
 * A dictionary wrapper around a private Dictionary that raises notifications on reads, adds and
 * removals and tracks whether its contents have changed. Values implementing IBaseItemModifiable
 * are subscribed when added and unsubscribed when removed through a pair or replaced, so their
 * DataChanged events bubble up as this dictionary's DataChanged. Writes pass through BeforeItemAdd
 * first, letting handlers cancel them. Read paths (indexer, TryGetValue, both enumerators, the
 * Values view and the non-generic enumerator's Value) raise ItemRead. The non-generic IDictionary
 * members check key and value types, then route to the generic members so the same events fire.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Resources;
using System.Collections;
using System.Linq;

namespace Jalnora.Common.Collections
{
    public class BaseDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ISimpleDictionary<TKey, TValue>, IDictionary
    {
        /// <summary>
        /// Holds all entries; every public member reads or writes through it rather than keeping
        /// its own copy.
        /// </summary>
        private readonly Dictionary<TKey, TValue> m_Inner;

        public BaseDictionary()
        {
            m_Inner = new Dictionary<TKey, TValue>();
        }

        /// <summary>
        /// The Dictionary copy constructor copies the entries, and each modifiable value is hooked
        /// up so later changes bubble up; no add events fire and Dirty stays false here.
        /// </summary>
        public BaseDictionary(IDictionary<TKey, TValue> collection)
        {
            m_Inner = new Dictionary<TKey, TValue>(collection);

            foreach (TValue item in m_Inner.Values)
            {
                IBaseItemModifiable announcingItem = item as IBaseItemModifiable;
                if (announcingItem != null)
                    announcingItem.DataChanged += BaseDictionary_DataChanged;
            }
        }

        /// <summary>
        /// Copies the values of the dictionary to an array.
        /// </summary>
        /// <returns></returns>
        public TValue[] ToArray()
        {
            return Values.ToArray();
        }

        /// <summary>
        /// Set to true by every add, replace, removal and clear; this class never resets it, and a
        /// change reported by an item itself does not set it.
        /// </summary>
        public bool Dirty
        {
            get;
            set;
        }

        /// <summary>
        /// Id raised before an item is added to the dictioanry
        /// using the normal Add(Key, Value) method.
        /// </summary>
        public event EventHandler<CollectionItemCancellableEventArgs<TValue>> BeforeItemAdd;

        /// <summary>
        /// Event raised when an item is read from this collection
        /// </summary>
        public event EventHandler<CollectionItemEventArgs<TValue>> ItemRead;
        public event EventHandler DataChanged;

        /// <summary>
        /// Always raises DataChanged with this dictionary as sender, even when the change came from
        /// a contained item.
        /// </summary>
        protected void OnDataChanged(object sender, EventArgs args)
        {
            if (DataChanged != null)
                DataChanged(this, args);
        }

        protected virtual void OnItemRead(TValue item)
        {
            if (ItemRead != null)
                ItemRead(this, new CollectionItemEventArgs<TValue>(item));
        }

        /// <summary>
        /// Subscribes a modifiable item so its own DataChanged is forwarded through
        /// BaseDictionary_DataChanged, then marks the dictionary dirty and notifies listeners.
        /// </summary>
        protected virtual void OnItemAdded(TValue item)
        {
            IBaseItemModifiable announcingItem = item as IBaseItemModifiable;
            if (announcingItem != null)
                announcingItem.DataChanged += BaseDictionary_DataChanged;

            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mirror of OnItemAdded: unsubscribes the item so it stops reporting changes here.
        /// </summary>
        protected virtual void OnItemRemoved(TValue item)
        {
            IBaseItemModifiable announcingItem = item as IBaseItemModifiable;
            if (announcingItem != null)
                announcingItem.DataChanged -= BaseDictionary_DataChanged;

            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Used when the removed value is not at hand (key removal, Clear), so only Dirty and
        /// DataChanged are handled.
        /// </summary>
        protected virtual void OnItemsRemoved()
        {
            Dirty = true;
            OnDataChanged(this, EventArgs.Empty);
        }

        protected virtual bool OnBeforeItemAdd(TValue item)
        {
            return OnBefore(item, BeforeItemAdd);
        }

        /// <summary>
        /// With no subscribers the operation is allowed. Otherwise all handlers share one args
        /// object, so the Cancel value left after the last handler decides; for example, if one
        /// handler sets Cancel to true and a later one sets it back to false, the add proceeds.
        /// </summary>
        private bool OnBefore(TValue item, EventHandler<CollectionItemCancellableEventArgs<TValue>> beforeEvent)
        {
            if (beforeEvent != null)
            {
                CollectionItemCancellableEventArgs<TValue> args = new CollectionItemCancellableEventArgs<TValue>(item);
                beforeEvent(this, args);
                return (!args.Cancel);
            }

            return true;
        }

        /// <summary>
        /// Checks whether the collection is containing
        /// the given value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ContainsValue(TValue value)
        {
            return m_Inner.ContainsValue(value);
        }

        /// <summary>
        /// Attempts to remove the given value from the collection.
        /// Returns true if successful.
        /// </summary>
        /// <param name="value">The value to be removed</param>
        public bool RemoveValue(TValue value)
        {
            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                if (pair.Value.Equals(value))
                {
                    ((ICollection<KeyValuePair<TKey, TValue>>)this).Remove(pair);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// BeforeItemAdd fires before the key is checked, so a duplicate key still raises it;
        /// Dictionary.Add then throws ArgumentException and OnItemAdded is not reached.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            if (OnBeforeItemAdd(value))
            {
                m_Inner.Add(key, value);
                OnItemAdded(value);
            }
        }

        /// <summary>
        /// Replaces the item as sender with this dictionary by going through OnDataChanged.
        /// </summary>
        private void BaseDictionary_DataChanged(object sender, EventArgs e)
        {
            OnDataChanged(this, e);
        }

        public bool ContainsKey(TKey key)
        {
            return m_Inner.ContainsKey(key);
        }

        public ICollection<TKey> Keys
        {
            get { return m_Inner.Keys; }
        }

        /// <summary>
        /// A missing key returns false without events or a Dirty change.
        /// </summary>
        public bool Remove(TKey key)
        {
            if (m_Inner.Remove(key))
            {
                OnItemsRemoved();
                return true;
            }
            return false;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            // ItemRead fires only when the key is found.
            if (m_Inner.TryGetValue(key, out value))
            {
                OnItemRead(value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each call builds a new read-only BaseCollection over the current values and forwards its
        /// ItemRead events, so reads through the view are reported as reads from this dictionary.
        /// </summary>
        public ICollection<TValue> Values
        {
            get
            {
                BaseCollection<TValue> values = new BaseCollection<TValue>(m_Inner.Values);
                values.ItemRead += Values_ItemRead;

                return values.AsReadOnly();
            }
        }

        /// <summary>
        /// Builds a collection of the key/value pairs from this dictionary, sorts it with the given
        /// comparison, then projects each pair to its value, so the result keeps the order the
        /// comparison gives to the pairs.
        /// </summary>
        public IBaseCollection<TValue> GetValuesSorted(Comparison<KeyValuePair<TKey, TValue>> comparer)
        {
            BaseCollection<KeyValuePair<TKey, TValue>> all = new BaseCollection<KeyValuePair<TKey, TValue>>(this);
            all.Sort(comparer);

            return all.ConvertAll<TValue>(delegate(KeyValuePair<TKey, TValue> pair)
            {
                return pair.Value;
            });
        }

        /// <summary>
        /// Orders values by key using Comparer&lt;TKey&gt;.Default, which relies on the key type's
        /// IComparable implementation.
        /// </summary>
        public IBaseCollection<TValue> GetValuesSortedByKey()
        {
            if (Comparer<TKey>.Default == null)
                throw new ArgumentException(Messages.FormatTypeNoDefaultComparer(typeof(TKey).Name));
            
            return GetValuesSorted(delegate(KeyValuePair<TKey, TValue> pair1, KeyValuePair<TKey, TValue> pair2)
            {
                return Comparer<TKey>.Default.Compare(pair1.Key, pair2.Key);
            });
        }

        public virtual TValue this[TKey key]
        {
            get
            {
                // A missing key throws KeyNotFoundException from the inner Dictionary. ItemRead is
                // skipped for a null value; for value types the check always passes.
                TValue value = m_Inner[key];
                if (value != null)
                    OnItemRead(value);
                return value;
            }

            set
            {
                // A cancelled write leaves the entry unchanged. When replacing, the old value is
                // unsubscribed before the new one is subscribed in OnItemAdded, so storing the
                // same item again under its key leaves it subscribed once.
                if (OnBeforeItemAdd(value))
                {
                    if (m_Inner.ContainsKey(key))
                    {
                        IBaseItemModifiable previous = m_Inner[key] as IBaseItemModifiable;
                        if (previous != null)
                            previous.DataChanged -= BaseDictionary_DataChanged;
                    }
                    m_Inner[key] = value;
                    OnItemAdded(value);
                }
            }
        }

        void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> item)
        {
            m_Inner.Add(item.Key, item.Value);
        }

        /// <summary>
        /// All entries go and one OnItemsRemoved notification follows, even when the dictionary was
        /// already empty.
        /// </summary>
        public void Clear()
        {
            m_Inner.Clear();
            OnItemsRemoved();
        }

        bool ICollection<KeyValuePair<TKey, TValue>>.Contains(KeyValuePair<TKey, TValue> item)
        {
            return ((ICollection<KeyValuePair<TKey, TValue>>)m_Inner).Contains(item);
        }

        void ICollection<KeyValuePair<TKey, TValue>>.CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((IDictionary<TKey,TValue>)m_Inner).CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_Inner.Count; }
        }

        bool ICollection<KeyValuePair<TKey, TValue>>.IsReadOnly
        {
            get { return ((IDictionary<TKey,TValue>)m_Inner).IsReadOnly; }
        }

        bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> item)
        {
            // Removes only when both key and value match, then unsubscribes that value through
            // OnItemRemoved.
            if (((ICollection<KeyValuePair<TKey, TValue>>)m_Inner).Remove(item))
            {
                OnItemRemoved(item.Value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Iteration is lazy: ItemRead fires for each value just before that pair is yielded, so
        /// stopping early reports only the pairs reached.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (KeyValuePair<TKey, TValue> pair in m_Inner)
            {
                OnItemRead(pair.Value);
                yield return pair;
            }
        }

        #region IDictionary Members

        /// <summary>
        /// Type checks come first so a wrong key or value type raises ArgumentException before the
        /// casts below; the generic Add then supplies the events.
        /// </summary>
        void IDictionary.Add(object key, object value)
        {
            VerifyKey(key);
            VerifyValueType(value);
            Add((TKey)key, (TValue)value);
        }

        bool IDictionary.Contains(object key)
        {
            return IsCompatibleKey(key) && this.ContainsKey((TKey)key);
        }

        /// <summary>
        /// Wraps the inner enumerator so reading an entry's Value raises ItemRead.
        /// </summary>
        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return new BaseDictionaryEnumerator(this, ((IDictionary)m_Inner).GetEnumerator());
        }

        bool IDictionary.IsFixedSize
        {
            get { return ((IDictionary)m_Inner).IsFixedSize; }
        }

        bool IDictionary.IsReadOnly
        {
            get { return ((IDictionary)m_Inner).IsReadOnly; }
        }

        ICollection IDictionary.Keys
        {
            get { return m_Inner.Keys; }
        }

        /// <summary>
        /// A key of the wrong type is ignored silently, while a null key throws through
        /// IsCompatibleKey.
        /// </summary>
        void IDictionary.Remove(object key)
        {
            if (IsCompatibleKey(key))
                this.Remove((TKey)key);
        }

        ICollection IDictionary.Values
        {
            get { return (ICollection)this.Values; }
        }

        object IDictionary.this[object key]
        {
            get
            {
                // A key of the wrong type reads as null instead of throwing; a compatible but
                // absent key still throws from the generic indexer.
                if (IsCompatibleKey(key))
                    return this[(TKey)key];
                else
                    return null;
            }
            set
            {
                VerifyKey(key);
                VerifyValueType(value);
                this[(TKey)key] = (TValue)value;
            }
        }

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

        /// <summary>
        /// Same ItemRead behaviour as the generic enumerator, for callers using the non-generic
        /// interface.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (KeyValuePair<TKey, TValue> pair in (ICollection)m_Inner)
            {
                OnItemRead(pair.Value);
                yield return pair;
            }
        }

        #endregion

        private void Values_ItemRead(object sender, CollectionItemEventArgs<TValue> args)
        {
            OnItemRead(args.Data);
        }

        /// <summary>
        /// Null keys throw ArgumentNullException; non-null keys of the wrong type throw
        /// ArgumentException.
        /// </summary>
        private static void VerifyKey(object key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            else if (!(key is TKey))
            {
                throw new ArgumentException(Messages.DictionaryKeyWrongType, "key");
            }
        }

        /// <summary>
        /// Null is accepted only when TValue is a reference type: with TValue string, null passes;
        /// with TValue int, null fails the is check and IsValueType is true, so it throws.
        /// </summary>
        private static void VerifyValueType(object value)
        {
            if (!(value is TValue))
            {
                if (value != null || typeof(TValue).IsValueType)
                    throw new ArgumentException(Messages.DictionaryValueWrongType, "value");
            }
        }

        /// <summary>
        /// Throws for null but returns false for a wrong type, letting the lookup members treat a
        /// foreign key as simply absent.
        /// </summary>
        private static bool IsCompatibleKey(object key)
        {
            if (key == null)
                throw new ArgumentNullException("key");
            
            return (key is TKey);
        }

        #region BaseDictionaryEnumerator

        /// <summary>
        /// Nested so it can call the dictionary's protected OnItemRead when a value is read.
        /// </summary>
        internal class BaseDictionaryEnumerator : IDictionaryEnumerator
        {
            private readonly BaseDictionary<TKey, TValue> m_Dictionary;
            private readonly IDictionaryEnumerator m_BaseEnumerator;

            public BaseDictionaryEnumerator(BaseDictionary<TKey, TValue> dictionary, IDictionaryEnumerator baseEnumerator)
            {
                m_Dictionary = dictionary;
                m_BaseEnumerator = baseEnumerator;
            }

            #region IDictionaryEnumerator Members

            public DictionaryEntry Entry
            {
                get
                {
                    // Reads Value, so taking Entry (and Current, which returns it) also raises
                    // ItemRead.
                    return new DictionaryEntry(this.Key, this.Value);
                }
            }

            public object Key
            {
                get
                {
                    return m_BaseEnumerator.Key;
                }
            }

            /// <summary>
            /// Raises ItemRead on each access, so reading Value twice for the same entry reports
            /// two reads.
            /// </summary>
            public object Value
            {
                get
                {
                    m_Dictionary.OnItemRead((TValue)m_BaseEnumerator.Value);
                    return m_BaseEnumerator.Value;
                }
            }

            #endregion

            #region IEnumerator Members

            public object Current 
            { 
                get 
                {
                    return Entry;   
                }

            }

            /// <summary>
            /// Advancing raises no event; notification happens only when Value, Entry or Current is
            /// read.
            /// </summary>
            public bool MoveNext()
            {
                return m_BaseEnumerator.MoveNext();
            }

            public void Reset()
            {
                m_BaseEnumerator.Reset();
            }

            #endregion
        }

        #endregion

    }
}
