/*
 * Spreads dictionary entries over an array of smaller dictionaries, called buckets, so that each
 * backing store stays under the 85000-byte size at which the runtime places objects on the large
 * object heap. A key's hash picks its bucket. Buckets are created on first insert. Each bucket is
 * either a plain Dictionary or, when its estimated size would itself reach that threshold, a
 * nested BigDictionary sized the same way. The sizing constants are computed once per closed
 * generic type in the static constructor, and each instance fixes its bucket count and bucket kind
 * when it is constructed. Count is kept here rather than summed from the buckets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Collections
{
    /// <typeparam name="TKey">The type of the keys in the Dictionary.</typeparam>
    /// <typeparam name="TValue">The type of the values in the Dictionary</typeparam>
    public class BigDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        /// <summary>
        /// Size in bytes from which the runtime puts an object on the large object heap; every size
        /// limit below is measured against it.
        /// </summary>
        private const int LOH_MIN_SEGMENT = 85000;
        /// <summary>
        /// Estimated bytes per stored entry, used to decide how many entries fit under the
        /// threshold.
        /// </summary>
        private static readonly int ENTRY_SIZE;
        private static readonly int MAX_ENTRIES;
        private static readonly int MAX_BUCKETS;

        /// <summary>
        /// A slot stays null until a key hashing to it is first inserted, and Clear sets every slot
        /// back to null.
        /// </summary>
        private readonly IDictionary<TKey, TValue>[] m_Buckets;

        private readonly int m_BucketCapacity;
        /// <summary>
        /// True when buckets are plain Dictionary instances, false when they are nested
        /// BigDictionary instances.
        /// </summary>
        private readonly bool m_BucketsAreLeafs;

        static BigDictionary()
        {
            // Two ints of per-entry bookkeeping plus the key and value sizes. For int keys and int
            // values this is 4 * 2 + 4 + 4 = 16 bytes, so MAX_ENTRIES is 85000 / 16 = 5312.
            BigDictionary<TKey, TValue>.ENTRY_SIZE = Marshal.SizeOf(typeof(int)) * 2
                            + BigDictionary<TKey, TValue>.SizeOf<TKey>()
                            + BigDictionary<TKey, TValue>.SizeOf<TValue>();
            BigDictionary<TKey, TValue>.MAX_ENTRIES = BigDictionary<TKey, TValue>.LOH_MIN_SEGMENT / BigDictionary<TKey, TValue>.ENTRY_SIZE;
            // The number of bucket references that fit in one array under the threshold, with each
            // reference counted as one pointer.
            BigDictionary<TKey, TValue>.MAX_BUCKETS = BigDictionary<TKey, TValue>.LOH_MIN_SEGMENT / Marshal.SizeOf(typeof(IntPtr));
        }

        private static int SizeOf<T>()
        {
            Type type = typeof(T);

            // A reference type is counted as one pointer, because an entry only holds the
            // reference and not the object it points to.
            return Marshal.SizeOf(type.IsValueType ? type : typeof(IntPtr));
        }

        public BigDictionary(int estimatedCapacity)
        {
            // The bucket count is the estimate divided by the entries one bucket can hold, limited
            // to MAX_BUCKETS and raised to at least 1. With int keys and values and an estimate of
            // 1000, 1000 / 5312 is 0, so one bucket is used.
            int numberOfBuckets = Math.Max(1, Math.Min(
                estimatedCapacity / BigDictionary<TKey, TValue>.MAX_ENTRIES,
                BigDictionary<TKey, TValue>.MAX_BUCKETS
            ));

            this.m_Buckets = new IDictionary<TKey, TValue>[numberOfBuckets];
            // The capacity is rounded up to a prime, for example 1000 becomes 1009. This value
            // only sizes nested BigDictionary buckets; a Dictionary bucket is created without it.
            this.m_BucketCapacity = HashHelpers.GetNextPrime(estimatedCapacity / numberOfBuckets);
            // With one bucket of capacity 1009 and 16-byte entries, 16144 is under 85000, so
            // buckets are plain Dictionary instances; at or above the threshold each bucket
            // becomes a BigDictionary of that capacity.
            this.m_BucketsAreLeafs = (this.m_BucketCapacity * BigDictionary<TKey, TValue>.ENTRY_SIZE < BigDictionary<TKey, TValue>.LOH_MIN_SEGMENT);
        }

        private int GetIndex(TKey key)
        {
            // This rejects null reference keys before GetHashCode is called on them; for
            // value-type keys the check never fires.
            if (key == null) throw new ArgumentNullException("key");

            // Clearing the sign bit keeps the hash non-negative, so the remainder is a valid index
            // into m_Buckets.
            return (key.GetHashCode() & 0x7FFFFFFF) % this.m_Buckets.Length;
        }

        private bool TryGetBucket(TKey key, out IDictionary<TKey, TValue> bucket)
        {
            bucket = this.m_Buckets[this.GetIndex(key)];

            return bucket != null;
        }

        private IDictionary<TKey, TValue> InitializeBucket(int index)
        {
            // The new bucket is stored in its slot and also returned, so Insert can use it at
            // once.
            return this.m_Buckets[index] = (this.m_BucketsAreLeafs ?
                (IDictionary<TKey, TValue>)new Dictionary<TKey, TValue>() :
                (IDictionary<TKey, TValue>)new BigDictionary<TKey, TValue>(this.m_BucketCapacity));
        }

        #region IEnumerable<KeyValuePair<TKey,TValue>> Members

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            // Yields the buckets in index order, skipping empty slots, and within each bucket
            // follows that bucket's own order. The sequence is built lazily, so buckets are read
            // only as the caller advances.
            return this.m_Buckets
                .Where(bucket => bucket != null)
                .SelectMany(bucket => bucket, (bucket, pair) => pair)
                .GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region ICollection<KeyValuePair<TKey,TValue>> Members

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            this.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            for (int i = 0; i < this.m_Buckets.Length; i++)
            {
                // The slots are dropped rather than the buckets emptied, so the next insert builds
                // fresh buckets.
                this.m_Buckets[i] = null;
            }

            this.Count = 0;
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            // Matches on the key alone; the value in item is not compared.
            return this.ContainsKey(item.Key);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            // Writes pairs in enumeration order starting at arrayIndex; it relies on the array's
            // own bounds checks to stop overruns.
            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                array[arrayIndex++] = pair;
            }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // Removes by key alone; the value in item is not compared.
            return this.Remove(item.Key);
        }

        public int Count { get; private set; }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IDictionary<TKey,TValue> Members

        public bool ContainsKey(TKey key)
        {
            IDictionary<TKey, TValue> bucket;

            return this.TryGetBucket(key, out bucket) &&
                   bucket.ContainsKey(key);
        }

        public void Add(TKey key, TValue value)
        {
            this.Insert(key, value, true);
        }

        private void Insert(TKey key, TValue value, bool isAdding)
        {
            int index = this.GetIndex(key);
            // The bucket is created on demand on the first insert into an empty slot.
            IDictionary<TKey, TValue> bucket = this.m_Buckets[index] ??
                this.InitializeBucket(index);

            if (isAdding)
            {
                // When the key already exists, the bucket's Add throws before Count is changed.
                bucket.Add(key, value);
            }
            else
            {
                // The indexer setter both adds and replaces, so the bucket size before and after
                // tells which one happened. Only a newly added key raises the bucket size by one
                // and so increases Count.
                int countBeforeSet = bucket.Count;
                bucket[key] = value;

                isAdding = countBeforeSet + 1 == bucket.Count; // forgive me for assuming law of arithmetic
            }

            if (isAdding) this.Count++;
        }

        public bool Remove(TKey key)
        {
            IDictionary<TKey, TValue> bucket;

            if (this.TryGetBucket(key, out bucket) &&
                bucket.Remove(key))
            {
                // Count drops only when the bucket reports a key was actually removed.
                this.Count--;

                return true;
            }

            return false;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            // The out value is set first so that it is default(TValue) when no bucket exists for
            // the key.
            value = default(TValue);
            IDictionary<TKey, TValue> bucket;

            return this.TryGetBucket(key, out bucket) &&
                   bucket.TryGetValue(key, out value);
        }

        public TValue this[TKey key]
        {
            get
            {
                IDictionary<TKey, TValue> bucket;

                // With no bucket there is nothing to look up, so KeyNotFoundException is thrown
                // here. With a bucket, the bucket's own indexer decides what happens when the key
                // is missing.
                if (this.TryGetBucket(key, out bucket))
                {
                    return bucket[key];
                }

                throw new KeyNotFoundException();
            }
            set
            {
                this.Insert(key, value, false);
            }
        }

        public ICollection<TKey> Keys
        {
            // Returns a new read-only view over this dictionary on each call; it reads live
            // contents rather than a copy.
            get { return new KeyCollection(this); }
        }

        public ICollection<TValue> Values
        {
            get { return new ValuesCollection(this); }
        }

        #endregion

        #region KeyCollection class

        private class KeyCollection : ItemCollection<TKey>
        {
            public KeyCollection(BigDictionary<TKey, TValue> owner)
                : base(owner)
            { }

            protected override TKey GetItem(KeyValuePair<TKey, TValue> pair)
            {
                return pair.Key;
            }

            public override bool Contains(TKey item)
            {
                return this.m_Owner.ContainsKey(item);
            }
        }

        #endregion

        #region ValuesCollection class

        private class ValuesCollection : ItemCollection<TValue>
        {
            public ValuesCollection(BigDictionary<TKey, TValue> owner) 
                : base(owner)
            { }

            protected override TValue GetItem(KeyValuePair<TKey, TValue> pair)
            {
                return pair.Value;
            }

            public override bool Contains(TValue item)
            {
                // Values are not indexed, so this scans every bucket that exists until one holds
                // the item.
                return this.m_Owner.m_Buckets.Any(bucket => bucket != null &&
                    bucket.Values.Contains(item));
            }
        }

        #endregion

        #region ItemCollection<T> class

        private abstract class ItemCollection<T> : ICollection<T>
        {
            /// <summary>
            /// The dictionary this view reads from; every member reads its current contents at the
            /// time of the call.
            /// </summary>
            protected readonly BigDictionary<TKey, TValue> m_Owner;

            protected abstract T GetItem(KeyValuePair<TKey, TValue> pair);
            public abstract bool Contains(T item);

            protected ItemCollection(BigDictionary<TKey, TValue> owner)
            {
                this.m_Owner = owner;
            }

            #region IEnumerable<T> Members

            public IEnumerator<T> GetEnumerator()
            {
                // Projects each pair of the owner's enumeration, so the items come in the owner's
                // bucket order.
                return this.m_Owner.Select(pair => this.GetItem(pair))
                    .GetEnumerator();
            }

            #endregion

            #region IEnumerable Members

            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            #endregion

            #region ICollection<T> Members

            public void Add(T item)
            {
                // The view is read-only, so Add, Clear and Remove all throw NotSupportedException.
                throw new NotSupportedException();
            }

            public void Clear()
            {
                throw new NotSupportedException();
            }

            public void CopyTo(T[] array, int arrayIndex)
            {
                foreach (T item in this)
                {
                    array[arrayIndex++] = item;
                }
            }

            public bool Remove(T item)
            {
                throw new NotSupportedException();
            }

            public int Count
            {
                // Each pair yields one key and one value, so both views share the owner's count.
                get { return this.m_Owner.Count; }
            }

            public bool IsReadOnly
            {
                get { return true; }
            }

            #endregion
        }

        #endregion
    }
}
