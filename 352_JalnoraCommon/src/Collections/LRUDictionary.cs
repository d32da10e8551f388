using System;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A dictionary that remembers the order of use: adding, setting or finding a key makes it the
    /// newest entry, and ShrinkTo drops entries from the oldest end.
    /// </summary>
    public class LRUDictionary<TKey, TValue>
    {
        readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> m_Nodes;
        readonly LinkedList<KeyValuePair<TKey, TValue>> m_Order = new LinkedList<KeyValuePair<TKey, TValue>>();

        public LRUDictionary()
            : this(0, null)
        {
        }

        public LRUDictionary(int capacity, IEqualityComparer<TKey> comparer)
        {
            m_Nodes = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>>(capacity, comparer);
        }

        public int Count
        {
            get { return m_Nodes.Count; }
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (!TryGetValue(key, out value))
                    throw new KeyNotFoundException();
                return value;
            }
            set
            {
                Remove(key);
                Add(key, value);
            }
        }

        /// <summary>
        /// Throws ArgumentException when the key is already there, as Dictionary does.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            var node = new LinkedListNode<KeyValuePair<TKey, TValue>>(new KeyValuePair<TKey, TValue>(key, value));
            m_Nodes.Add(key, node);
            m_Order.AddFirst(node);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!m_Nodes.TryGetValue(key, out node))
            {
                value = default(TValue);
                return false;
            }

            // A hit makes the entry the newest one.
            m_Order.Remove(node);
            m_Order.AddFirst(node);
            value = node.Value.Value;
            return true;
        }

        public bool Remove(TKey key)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!m_Nodes.TryGetValue(key, out node))
                return false;

            m_Nodes.Remove(key);
            m_Order.Remove(node);
            return true;
        }

        public void Clear()
        {
            m_Nodes.Clear();
            m_Order.Clear();
        }

        public void ShrinkTo(int maxCount)
        {
            ShrinkTo(maxCount, null, null);
        }

        /// <summary>
        /// Removes the oldest entries until no more than maxCount are left. An entry for which keep
        /// returns true stays, so the dictionary may end up larger than maxCount. onRemoveItem is
        /// told of each entry removed.
        /// </summary>
        public void ShrinkTo(int maxCount, Func<KeyValuePair<TKey, TValue>, bool> keep = null, Action<KeyValuePair<TKey, TValue>> onRemoveItem = null)
        {
            var node = m_Order.Last;
            while (node != null && m_Nodes.Count > maxCount)
            {
                var previous = node.Previous;
                if (keep == null || !keep(node.Value))
                {
                    m_Nodes.Remove(node.Value.Key);
                    m_Order.Remove(node);
                    if (onRemoveItem != null)
                        onRemoveItem(node.Value);
                }
                node = previous;
            }
        }
    }
}
