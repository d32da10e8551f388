using System.Collections;
using System.Collections.Specialized;

namespace Jalnora.Common.Collections
{
    public static class IDictionaryExtensions
    {
        public static OrderedDictionary CloneAsOrderedDictionary(this IDictionary dictionary)
        {
            // Copies entries in the source's enumeration order. Keys and values are shared, not
            // cloned.
            OrderedDictionary orderedDictionary = new OrderedDictionary();

            foreach (DictionaryEntry entry in dictionary)
                orderedDictionary.Add(entry.Key, entry.Value);

            return orderedDictionary;
        }
    }
}
