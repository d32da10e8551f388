/*
 * Three-level string map, key → key2 → key3 → value. ActivityRolesCache and
 * ProcessInstanceOrganizationalUnitsCache keep their data in it, and Hash4Levels wraps its
 * subtrees in it. Adds create whatever levels are missing and keep existing leaves unchanged. Key
 * lookups at each depth return false or an empty list instead of throwing when a level is absent.
 * GetItem exposes a live Hash2Levels over one top-level entry.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelnoDor.Cache
{
    public class Hash3Levels
    {

        private Dictionary<string, Dictionary<string, Dictionary<string, string>>> _hash;

        public Hash3Levels()
        {
            _hash = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
        }

        /// <summary>
        /// Shares the passed dictionary, so Hash4Levels.GetItem can return a view of its own
        /// subtree.
        /// </summary>
        public Hash3Levels(Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash)
        {
            _hash = hash;
        }

        /// <summary>
        /// Counts top-level keys only; nested entries are not included.
        /// </summary>
        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        /// <summary>
        /// Builds only the missing part of the path. Add("10","3","7",null) on an empty map creates
        /// all three levels. A later Add("10","3","9",null) reuses "10" and "3" and adds only "9".
        /// Repeating an existing key3 keeps its first value.
        /// </summary>
        public void Add (string key, string key2, string key3, string value)
        {
            Dictionary<string, Dictionary<string, string>> hash1;
            Dictionary<string, string> hash2;
            if (!_hash.ContainsKey(key))
            {
                hash2 = new Dictionary<string, string>();
                hash2.Add(key3, value);
                hash1 = new Dictionary<string, Dictionary<string, string>>();
                hash1.Add(key2, hash2);
                _hash.Add(key, hash1);
            } else
            {
                hash1 = _hash[key];
                if (!hash1.ContainsKey(key2))
                {
                    hash2 = new Dictionary<string, string>();
                    hash2.Add(key3, value);
                    hash1.Add(key2, hash2);
                } else
                {
                    hash2 = hash1[key2];
                    if (!hash2.ContainsKey(key3))
                        hash2.Add(key3, value);
                }
            }
        }

        /// <summary>
        /// Adds each listed top-level key with an empty second level; keys already present are
        /// skipped.
        /// </summary>
        public void Add(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (!_hash.ContainsKey(list[i]))
                    _hash.Add(list[i], new Dictionary<string, Dictionary<string, string>>());
            }
        }

        /// <summary>
        /// Adds the listed second-level keys under key, each with an empty third level.
        /// </summary>
        public void Add(string key, List<string> list)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, new Dictionary<string, Dictionary<string, string>>());
            Dictionary<string, Dictionary<string, string>> hash1 = _hash[key];
            for (int i = 0; i < list.Count; i++)
            {
                if (!hash1.ContainsKey(list[i]))
                    hash1.Add(list[i], new Dictionary<string, string>());
            }
        }

        /// <summary>
        /// Gives every new key3 in the list the same value; keys already present keep their old
        /// values.
        /// </summary>
        public void Add(string key, string key2, List<string> keys, string value)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, new Dictionary<string, Dictionary<string, string>>());
            Dictionary<string, Dictionary<string, string>> hash1 = _hash[key];
            if (!hash1.ContainsKey(key2))
                hash1.Add(key2, new Dictionary<string, string>());
            Dictionary<string, string> hash2 = hash1[key2];
            for (int i = 0; i < keys.Count; i++)
            {
                if (!hash2.ContainsKey(keys[i]))
                    hash2.Add(keys[i], value);
            }
        }

        /// <summary>
        /// Removes the whole subtree under key; a missing key is ignored.
        /// </summary>
        public void Remove(string key)
        {
            _hash.Remove(key);
        }

        public bool Contains(string key)
        {
            return _hash.ContainsKey(key);
        }

        public bool Contains(string key, string key2)
        {
            return _hash.ContainsKey(key) && _hash[key].ContainsKey(key2);
        }

        /// <summary>
        /// Checks each level in turn, so any missing level gives false without a lookup that could
        /// throw.
        /// </summary>
        public bool Contains(string key, string key2, string key3)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, string>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                {
                    return hash1[key2].ContainsKey(key3);
                }
            }
            return false;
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
        /// Returns the third-level keys, or an empty list when key or key2 is missing.
        /// </summary>
        public List<string> GetKeys(string key, string key2)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, string>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                    return new List<String>(hash1[key2].Keys);
            }
            return new List<String>();
        }

        /// <summary>
        /// For an existing key, the returned Hash2Levels shares the stored dictionary, so adds
        /// through it change this map. For a missing key, it is a new, detached empty map.
        /// </summary>
        public Hash2Levels GetItem(string key)
        {
            if (_hash.ContainsKey(key))
            {
                return new Hash2Levels(_hash[key]);
            } else
            {
                return new Hash2Levels();
            }
        }

        /// <summary>
        /// Each entry prints as "{key:" followed by the Hash2Levels text of that entry.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            foreach (string key in GetKeys())
            {
                sb.Append("{" + key + ":");
                sb.Append(new Hash2Levels(_hash[key]).ToString());
                sb.Append("},");
            }
            sb.Append("]");
            return sb.ToString();
        }

        public void Clear()
        {
            _hash.Clear();
        }
    }
}
