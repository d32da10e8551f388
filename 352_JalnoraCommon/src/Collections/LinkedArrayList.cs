/*
 * Stores items in a linked chain of fixed-size circular array blocks. Every block except the last
 * is kept full, so position i lives in block i / blockSize at offset i % blockSize. Add appends to
 * the last block and starts a new block whenever Count is a multiple of the block size. Remove
 * deletes from one block, then moves the first item of each later block back by one block to keep
 * the earlier blocks full, and drops a last block that becomes empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    public class LinkedArrayList<T> : ICollection<T>, ICollection
    {
        public const int DEFAULT_ARRAY_BLOCK_SIZE = 16;

        #region class ArrayQueue

        /// <summary>
        /// A circular buffer: logical element k is stored at (m_First + k) modulo the array length,
        /// so removing near the front moves m_First instead of shifting every item.
        /// </summary>
        private class ArrayQueue
        {
            private readonly T[] m_Array;
            private int m_First;
            private int m_Count;

            public ArrayQueue(int arraySize)
            {
                this.m_Array = new T[arraySize];
                this.m_First = 0;
                this.m_Count = 0;
            }

            public void AddLast(T item)
            {
                // No capacity check is made here; LinkedArrayList.Add only calls this on a block
                // that still has room.
                this.m_Array[(this.m_First + this.m_Count) % this.m_Array.Length] = item;
                this.m_Count++;
            }

            public bool Remove(T item)
            {
                for (int i = 0; i < this.m_Count; i++)
                {
                    T data = this[i];
                    if (Object.Equals(item, data))
                    {
                        this[i] = default(T);
                        this.m_Count--;

                        // Only the shorter side is shifted. With 5 items, removing index 3 leaves
                        // 4 items, and 3 > 2, so later items move left. Removing index 1 fails
                        // that test, so earlier items move right and m_First advances.
                        if (i > (this.m_Count / 2))
                        {
                            for (int j = i; j < this.m_Count; j++)
                            {
                                // This reads the array directly because on the last step j + 1
                                // equals the new m_Count, which the indexer would reject.
                                this[j] = this.m_Array[(this.m_First + j + 1) % this.m_Array.Length];
                            }
                        }
                        else
                        {
                            for (int j = i; j > 0; j--)
                            {
                                this[j] = this[j - 1];
                            }

                            this.m_First++;
                            this.m_First %= this.m_Array.Length;
                        }

                        return true;
                    }
                }

                return false;
            }

            public T RemoveFirst()
            {
                // Remove scans from the front, so its first match is position 0 itself, and the
                // front item is the one removed. On an empty queue the indexer throws.
                T item = this[0];
                this.Remove(item);

                return item;
            }

            public int Count
            {
                get { return this.m_Count; }
            }

            public T this[int index]
            {
                get
                {
                    // Only the upper bound is checked against the live count; the offset then
                    // wraps around the array.
                    if (index >= this.m_Count) throw new IndexOutOfRangeException();

                    return this.m_Array[(this.m_First + index) % this.m_Array.Length];
                }
                set
                {
                    if (index >= this.m_Count) throw new IndexOutOfRangeException();

                    this.m_Array[(this.m_First + index) % this.m_Array.Length] = value;
                }
            }
        }

        #endregion

        private readonly LinkedList<ArrayQueue> m_InternalLists;
        private readonly int m_ArrayBlockSize;

        public LinkedArrayList()
            : this(16)
        {

        }

        public LinkedArrayList(int arrayBlockSize)
        {
            // Negative sizes are rejected, and sizes below 16 are raised to 16, so every block
            // holds at least 16 items.
            if (arrayBlockSize < 0) throw new ArgumentOutOfRangeException("arrayBlockSize");

            if (arrayBlockSize < DEFAULT_ARRAY_BLOCK_SIZE) arrayBlockSize = DEFAULT_ARRAY_BLOCK_SIZE;

            this.m_InternalLists = new LinkedList<ArrayQueue>();
            this.m_ArrayBlockSize = arrayBlockSize;
            this.Count = 0;
        }

        public LinkedArrayList(IEnumerable<T> enumerable) : this()
        {
            this.AddRange(enumerable);
        }

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            foreach (var list in this.m_InternalLists)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    yield return list[i];
                }
            }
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
            // With a block size of 16, items 0, 16 and 32 each start a new block.
            if ((this.Count % this.m_ArrayBlockSize) == 0)
            {
                this.m_InternalLists.AddLast(new ArrayQueue(this.m_ArrayBlockSize));
            }

            this.m_InternalLists.Last.Value.AddLast(item);
            this.Count++;
        }

        public void AddRange(IEnumerable<T> enumerable)
        {
            foreach (T item in enumerable)
            {
                this.Add(item);
            }
        }

        public void Clear()
        {
            this.m_InternalLists.Clear();
            this.Count = 0;
        }

        public bool Contains(T item)
        {
            foreach (T i in this)
            {
                if (Object.Equals(item, i)) return true;
            }

            return false;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (var item in this)
            {
                array[arrayIndex] = item;
                arrayIndex++;
            }
        }

        public bool Remove(T item)
        {
            // Only the first equal item is removed, searching blocks from front to back. The
            // method returns after the first match, so reusing node in the carry loop does not
            // affect the outer loop.
            for (LinkedListNode<ArrayQueue> node = this.m_InternalLists.First; node != null; node = node.Next)
            {
                if (node.Value.Remove(item))
                {
                    this.Count--;
                    
                    LinkedListNode<ArrayQueue> next = node.Next;

                    while (next != null)
                    {
                        // This restores full blocks. With 33 items in blocks of 16, 16 and 1,
                        // removing one item from the first block pulls one item from the second
                        // block, then the single item of the third block into the second. The
                        // third block is then empty and is removed.
                        T item2 = next.Value.RemoveFirst();
                        node.Value.AddLast(item2);

                        node = next;
                        next = node.Next;
                    }

                    if (node.Value.Count == 0)
                    {
                        this.m_InternalLists.Remove(node);
                    }

                    return true;
                }
            }

            return false;
        }

        void ICollection.CopyTo(Array array, int index)
        {
            foreach (var item in this)
            {
                array.SetValue(item, index);
                index++;
            }
        }
        
        public int Count { get; private set; }

        /// <summary>
        /// Returns null rather than a lock object.
        /// </summary>
        object ICollection.SyncRoot
        {
            get { return null; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion

        public T this[int index]
        {
            get
            {
                // Depends on every block before the last being full. With blocks of 16, index 37
                // is block 2, offset 5.
                var array = this.GetArrayAtIndex(index / this.m_ArrayBlockSize);

                return array[index % this.m_ArrayBlockSize];
            }
            set
            {
                var array = this.GetArrayAtIndex(index / this.m_ArrayBlockSize);

                array[index % this.m_ArrayBlockSize] = value;
            }
        }

        /// <summary>
        /// Walks the chain from the front, so the cost grows with the block number. A block past
        /// the end throws IndexOutOfRangeException, and an offset past a block's count is rejected
        /// by ArrayQueue's indexer.
        /// </summary>
        private ArrayQueue GetArrayAtIndex(int arrayIndex)
        {
            var node = this.m_InternalLists.First;
            
            for (; node != null && arrayIndex > 0; node = node.Next, arrayIndex--)
            {}

            if (node == null) throw new IndexOutOfRangeException();

            return node.Value;
        }
    }
}
