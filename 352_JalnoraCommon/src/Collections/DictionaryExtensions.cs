/*
 * Lets a dictionary lookup return a value directly: TryGetValue leaves result as default(TValue)
 * when the key is missing.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
    public static class DictionaryExtensions
    {
        public static TValue TryGetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue result;
            dictionary.TryGetValue(key, out result);

            return result;
        }
    }
}
