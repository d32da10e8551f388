/*
 * Wraps one flat string-to-string dictionary. The deeper Hash levels wrap their inner dictionaries
 * in this type to reuse its lookups and its ToString. When built from an existing dictionary it
 * works on that same object, so its changes show up wherever that dictionary is held.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelnoDor.Cache
{
    public class Hash
    {

        private Dictionary<string, string> _hash;

        public Hash()
        {
            _hash = new Dictionary<string, string>();
        }

        /// <summary>
        /// Keeps the given reference without copying, so SetItem, Remove and Clear change the
        /// caller's dictionary too.
        /// </summary>
        public Hash(Dictionary<string, string> hash)
        {
            _hash = hash;
        }

        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        /// <summary>
        /// Returns a snapshot copy; later changes to the hash do not affect the returned list.
        /// </summary>
        public List<string> Keys
        {
            get
            {
                return new List<string>(_hash.Keys);
            }
        }

        public List<string> Values
        {
            get
            {
                return new List<string>(_hash.Values);
            }
        }

        /// <summary>
        /// Ignores a key that is already present, so the first value added wins: Add("a","1")
        /// followed by Add("a","2") leaves "1".
        /// </summary>
        public void Add(string key, string value)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return _hash.ContainsKey(key);
        }

        public bool ContainsKeyValue(string key, string value)
        {
            return _hash.ContainsKey(key) && _hash[key].Equals(value);
        }

        public bool ContainsValue(string value)
        {
            return _hash.ContainsValue(value);
        }

        public List<string> GetKeys()
        {
            if (_hash != null)
            {
                return new List<String>(_hash.Keys);
            } else
            {
                return new List<String>();
            }
        }

        public string GetItem(string key)
        {
            // Throws KeyNotFoundException for a missing key; call ContainsKey first.
            return _hash[key];
        }

        /// <summary>
        /// Unlike Add, this overwrites an existing value.
        /// </summary>
        public void SetItem(string key, string value)
        {
            _hash[key] = value;
        }

        public void Remove(string key)
        {
            _hash.Remove(key);
        }

        public void Clear()
        {
            _hash.Clear();
        }

        /// <summary>
        /// Lists keys only, each followed by a comma; keys "a" and "b" give "[a,b,]".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            foreach (string key in GetKeys())
            {
                sb.Append(key);
                sb.Append(",");
            }
            sb.Append("]");
            return sb.ToString();
        }

    }
}
