using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A dictionary that holds many values under one key. Enumerating it gives one pair per value.
    /// </summary>
    public class MultiDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly System.Collections.Generic.Dictionary<TKey, BaseCollection<TValue>> m_Values = new System.Collections.Generic.Dictionary<TKey, BaseCollection<TValue>>();

        /// <summary>
        /// Adds the value to those under the key; the same value may be added twice.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            BaseCollection<TValue> values;
            if (!m_Values.TryGetValue(key, out values))
            {
                m_Values.Add(key, values = new BaseCollection<TValue>());
            }
            values.Add(value);
        }

        /// <summary>
        /// The keys that hold values.
        /// </summary>
        public ICollection<TKey> Keys
        {
            get { return m_Values.Keys; }
        }

        /// <summary>
        /// The values under the key; an empty collection, not kept, when the key has none.
        /// </summary>
        public IBaseCollection<TValue> this[TKey key]
        {
            get
            {
                BaseCollection<TValue> values;
                return m_Values.TryGetValue(key, out values) ? values : new BaseCollection<TValue>();
            }
        }

        /// <summary>
        /// The values under every key, key by key.
        /// </summary>
        public IEnumerable<TValue> Values
        {
            get
            {
                foreach (BaseCollection<TValue> values in m_Values.Values)
                    foreach (TValue value in values)
                        yield return value;
            }
        }

        public bool ContainsKey(TKey key)
        {
            return m_Values.ContainsKey(key);
        }

        /// <summary>
        /// Whether the value stands under any key.
        /// </summary>
        public bool ContainsValue(TValue value)
        {
            foreach (BaseCollection<TValue> values in m_Values.Values)
                if (values.Contains(value))
                    return true;
            return false;
        }

        /// <summary>
        /// Whether the value stands under that key.
        /// </summary>
        public bool ContainsValue(TKey key, TValue value)
        {
            BaseCollection<TValue> values;
            return m_Values.TryGetValue(key, out values) && values.Contains(value);
        }

        public bool TryGetFirstValue(TKey key, out TValue value)
        {
            BaseCollection<TValue> values;
            if (m_Values.TryGetValue(key, out values) && values.Count > 0)
            {
                value = values[0];
                return true;
            }
            value = default(TValue);
            return false;
        }

        /// <summary>
        /// Removes the key with all its values.
        /// </summary>
        public bool Remove(TKey key)
        {
            return m_Values.Remove(key);
        }

        /// <summary>
        /// Removes the value once from those under the key; the key goes with its last value.
        /// </summary>
        public bool Remove(TKey key, TValue value)
        {
            BaseCollection<TValue> values;
            if (!m_Values.TryGetValue(key, out values) || !values.Remove(value))
                return false;
            if (values.Count == 0)
                m_Values.Remove(key);
            return true;
        }

        public void Clear()
        {
            m_Values.Clear();
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (KeyValuePair<TKey, BaseCollection<TValue>> pair in m_Values)
                foreach (TValue value in pair.Value)
                    yield return new KeyValuePair<TKey, TValue>(pair.Key, value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
