namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A dictionary that holds many values under one key.
    /// </summary>
    public class MultiDictionary<TKey, TValue>
    {
        private readonly System.Collections.Generic.Dictionary<TKey, System.Collections.Generic.List<TValue>> m_Values = new System.Collections.Generic.Dictionary<TKey, System.Collections.Generic.List<TValue>>();

        /// <summary>
        /// Adds the value to those under the key; the same value may be added twice.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            System.Collections.Generic.List<TValue> values;
            if (!m_Values.TryGetValue(key, out values))
            {
                m_Values.Add(key, values = new System.Collections.Generic.List<TValue>());
            }
            values.Add(value);
        }
    }
}
