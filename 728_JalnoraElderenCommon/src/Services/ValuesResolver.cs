/*
 * Supplies a fixed list of choices backed by a dictionary from stored value (key) to display name,
 * filled through AddValue. Lookups go both ways, and an unknown or null input yields an empty
 * string rather than an error.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    public class ValuesResolver : IValuesResolver
    {
        Dictionary<string, string> m_values = new Dictionary<string, string>();

        public void AddValue(string key, string val)
        {
            // The indexer replaces the name of an existing key instead of throwing on a duplicate.
            m_values[key] = val;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            foreach(string key in m_values.Keys)
                yield return new ValuesItem(key, m_values[key]);
        }

        /// <summary>
        /// The reverse lookup scans every entry and returns the first key whose display name equals
        /// name. It returns "" when no entry matches.
        /// </summary>
        public object GetValueFromName(string name)
        {
            foreach (string key in m_values.Keys)
            {
                if (m_values[key] == name)
                    return key;
            }
            return "";
        }

        public string GetNameFromValue(object value)
        {
            // The value is matched by its ToString form, so a non-string value whose text equals a
            // key still finds its name.
            if (value == null)
                return "";
            if (m_values.ContainsKey(value.ToString()))
                return m_values[value.ToString()];
            return "";
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
    }
}
