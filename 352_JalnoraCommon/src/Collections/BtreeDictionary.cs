using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// A dictionary kept as a balanced search tree ordered by key, so it grows one node at a time
    /// instead of rehashing a bucket table.
    /// </summary>
    public class BtreeDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
    }
}
