/*
 * Read-through cache in front of an IObjectSource: Get answers from memory when it can, otherwise
 * asks the source once and remembers the answer, misses included. Hits sit in a linked list
 * ordered most recently used first, and a dictionary maps each key to its node, with a null node
 * marking a remembered miss. With a size limit, each new hit evicts from the list tail, and every
 * value leaving the list is passed to OnRemoveValue.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Cache
{
    public class MRUCache<Key, Value> : ICachedAccess<Key, Value>, IObjectSource<Key, Value> {
        private struct Pair {
            public Key key;
            public Value value;
        }

        LinkedList<Pair> m_list;
        Dictionary<Key, LinkedListNode<Pair>> m_map;
        IObjectSource<Key, Value> m_source;
        /// <summary>
        /// 0 means no limit. Only list entries count toward it; remembered misses live in the map
        /// alone and are cleared only by Reset or ResetAll.
        /// </summary>
        int m_maxSize;

        public MRUCache(IObjectSource<Key, Value> source) : this(source, 0) {}
        public MRUCache(IObjectSource<Key, Value> source, int maxSize) : this(source, maxSize, 100){}
        public MRUCache(IObjectSource<Key, Value> source, int maxSize, int initialSize) {
            m_list = new LinkedList<Pair>();
            m_map = new Dictionary<Key, LinkedListNode<Pair>>(initialSize);
            m_source = source;
            m_maxSize = maxSize;
        }

        private int CurrentSize() {
            return m_list.Count;
        }

        private void MakeRoom() {
            MakeRoom(1);
        }
        
        private void MakeRoom(int roomNeeded) {
            //remove an item from the cache
            if (m_maxSize == 0) {
                return;
            }
            // Example: limit 3, 3 entries and 1 needed give one removal; a negative count removes
            // nothing, and the cap empties the list at most.
            int countToRemove = CurrentSize() + roomNeeded - m_maxSize;
            if (countToRemove >= m_maxSize) {
                countToRemove = m_maxSize;
            }

            for (int i = countToRemove; i>0; i--) {
                RemoveLRU();
            }
        }

        private void AddToCache(Key key, Value value) {
            // Room is made before inserting, so with a positive limit the list never exceeds
            // m_maxSize entries.
            MakeRoom();
            Pair item;
            item.key = key;
            item.value = value;
            LinkedListNode<Pair> mapPos = m_list.AddFirst(item);
            m_map[key] = mapPos;
        }

        private void AddNegativeToCache(Key key) {
            // A null node makes later Gets for this key return false without asking the source
            // again.
            m_map[key] = null;
        }

        private bool IsAlreadyInCache(Key key, out Value value, out bool isNegative) {
            isNegative = true;
            value = default(Value);

            LinkedListNode<Pair> pos;
            if (!m_map.TryGetValue(key, out pos)) {
                return false;
            }
            // Returns true for both a hit and a remembered miss, and isNegative tells them apart;
            // only a hit is moved to the front.
            isNegative = (pos == null);
            if (!isNegative) {
                value = pos.Value.value;
                MarkAsMRU(key, pos);
            }

            return true;
        }
        private void MarkAsMRU(Key key, LinkedListNode<Pair> pos) {
            if (pos != m_list.First) {
                m_list.Remove(pos);
                m_list.AddFirst(pos);
            }
        }

        private void RemoveLRU() {
            LinkedListNode<Pair> lru = m_list.Last;
            if (lru == null) {
                return;
            }
            // The tail is the least recently used entry. It is dropped from both structures before
            // the hook sees its value.
            m_map.Remove(lru.Value.key);
            m_list.RemoveLast();

            OnRemoveValue(lru.Value.value);
        }

        /// <summary>
        /// Override to release a value when it is evicted or reset; remembered misses never reach
        /// it.
        /// </summary>
        protected virtual void OnRemoveValue(Value value) { }

        public void Reset(Key key) {
            LinkedListNode<Pair> node;
            if (!m_map.TryGetValue(key, out node)) {
                return;
            }
            if (node != null) {
                m_list.Remove(node);
                OnRemoveValue(node.Value.value);
            }

            m_map.Remove(key);
        }
        
        public void ResetAll() {
            // Empties the list from the tail, so the hook sees the least recently used values
            // first; clearing the map afterwards also drops the remembered misses.
            while (m_list.First != null) {
                LinkedListNode<Pair> node = m_list.Last;
                m_list.Remove(node);
                OnRemoveValue(node.Value.value);
            }

            m_map.Clear();
        }

        public bool Get(Key key, out Value value){
            bool isNegative;
            if (IsAlreadyInCache(key, out value, out isNegative)) {
                return !isNegative;
            }
            if (m_source.Get(key, out value)) {
                AddToCache(key, value);
                return true;
            } else {
                AddNegativeToCache(key);
                return false;
            }
        }
    }
}
