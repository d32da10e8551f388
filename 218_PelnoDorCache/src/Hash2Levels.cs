/*
 * Two-level string map, outer key → inner key → value. UserWorklistCache,
 * ProcessInstanceUsersCache and OrganizationalUnitsCache keep their data in this map. Adds only
 * create missing entries and never overwrite. Lookups of absent keys return empty results instead
 * of throwing, except that ToString walks only existing keys. A Hash2Levels built from a
 * dictionary taken out of a Hash3Levels acts as a live view of that subtree.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelnoDor.Cache
{
    public class Hash2Levels
    {

        private Dictionary<string, Dictionary<string, string>> _hash;

        public Hash2Levels()
        {
            _hash = new Dictionary<string, Dictionary<string, string>>();
        }

        /// <summary>
        /// Shares the passed dictionary; Hash3Levels.GetItem relies on this to hand out a view of
        /// its inner level.
        /// </summary>
        public Hash2Levels(Dictionary<string, Dictionary<string, string>> hash)
        {
            _hash = hash;
        }

        /// <summary>
        /// Number of outer keys only.
        /// </summary>
        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        /// <summary>
        /// Stores a null value under key2.
        /// </summary>
        public void Add(string key, string key2)
        {
            Add(key, key2, null);
        }

        /// <summary>
        /// Creates the inner dictionary on first use; when key2 already exists its value is kept.
        /// For example, Add("u","5","1") then Add("u","5","2") leaves "1".
        /// </summary>
        public void Add(string key, string key2, string value)
        {
            Dictionary<string, string> hash;
            if (!_hash.ContainsKey(key))
            {
                hash = new Dictionary<string, string>();
                hash.Add(key2, value);
                _hash.Add(key, hash);
            } else
            {
                hash = _hash[key];
                if (!hash.ContainsKey(key2))
                    hash.Add(key2, value);
            }
        }

        /// <summary>
        /// Adds each listed outer key with an empty inner dictionary; keys already present are
        /// skipped.
        /// </summary>
        public void Add(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (!_hash.ContainsKey(list[i]))
                    _hash.Add(list[i], new Dictionary<string, string>());
            }
        }

        /// <summary>
        /// Adds the listed keys under one outer key with null values, creating the outer key if
        /// needed.
        /// </summary>
        public void Add(string key, List<string> list)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, new Dictionary<string, string>());
            Dictionary<string, string> hash = _hash[key];
            for (int i = 0; i < list.Count; i++)
            {
                if (!hash.ContainsKey(list[i]))
                    hash.Add(list[i], null);
            }
        }

        public bool Contains(string key)
        {
            return _hash.ContainsKey(key);
        }

        public bool Contains(string key, string key2)
        {
            return _hash.ContainsKey(key) && _hash[key].ContainsKey(key2);
        }

        public bool Contains(string key, string key2, string value)
        {
            // An unknown outer key makes GetItem return an empty Hash, so the result is false
            // rather than an exception.
            return GetItem(key).ContainsKeyValue(key2, value);
        }

        public List<string> GetKeys()
        {
            if (_hash != null)
            {
                return new List<String>(_hash.Keys);
            }
            else
            {
                return new List<String>();
            }
        }

        public List<string> GetKeys(string key)
        {
            if (_hash.ContainsKey(key))
            {
                return new List<String>(_hash[key].Keys);
            } else
            {
                return new List<String>();
            }
        }

        /// <summary>
        /// For an existing key, the returned Hash shares the inner dictionary, so changes through
        /// it reach this map. For a missing key, it is a new, detached empty Hash.
        /// </summary>
        public Hash GetItem(string key)
        {
            if (_hash.ContainsKey(key))
            {
                return new Hash(_hash[key]);
            } else
            {
                return new Hash();
            }
        }

        /// <summary>
        /// Returns string.Empty when either key is missing, but returns the stored value, possibly
        /// null, when both exist.
        /// </summary>
        public string GetItem(string key, string key2)
        {
            if (_hash.ContainsKey(key))
            {
                Hash hash = new Hash(_hash[key]);
                if (hash.ContainsKey(key2))
                {
                    return hash.GetItem(key2);
                }
            }
            return string.Empty;
        }

        public void Clear()
        {
            _hash.Clear();
        }

        /// <summary>
        /// Nests each inner Hash's key list; {"u":{"5":…}} prints as "[{u:[5,]},]".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            foreach (string key in GetKeys())
            {
                sb.Append("{" + key + ":");
                sb.Append(new Hash(_hash[key]).ToString());
                sb.Append("},");
            }
            sb.Append("]");
            return sb.ToString();
        }

    }
}
