/*
 * Four-level string set, key → key2 → key3 → key4, with every leaf value null. It works the same
 * way as the shallower maps: adds create only missing levels, and existence checks and key lists
 * at each depth return false or an empty list when a level is absent. GetItem turns a subtree into
 * a Hash3Levels or Hash2Levels that shares the stored dictionaries, so changes made through those
 * objects reach this one.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelnoDor.Cache
{
    public class Hash4Levels
    {

        /// <summary>
        /// Unlike the shallower maps, this has no constructor that takes an existing dictionary, so
        /// it always owns its root.
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> _hash;

        public Hash4Levels()
        {
            _hash = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();
        }

        /// <summary>
        /// Number of top-level keys only.
        /// </summary>
        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        /// <summary>
        /// Creates each missing level from the first absent key downward. For example, with "a" →
        /// "b" present, Add("a","b","c","d") creates "c" and puts "d" under it. Repeating the same
        /// four keys changes nothing.
        /// </summary>
        public void Add(string key, string key2, string key3, string key4)
        {
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1;
            Dictionary<string, Dictionary<string, string>> hash2;
            Dictionary<string, string> hash3;
            if (!_hash.ContainsKey(key))
            {
                hash3 = new Dictionary<string, string>();
                hash3.Add(key4, null);
                hash2 = new Dictionary<string, Dictionary<string, string>>();
                hash2.Add(key3, hash3);
                hash1 = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                hash1.Add(key2, hash2);
                _hash.Add(key, hash1);
            }
            else
            {
                hash1 = _hash[key];
                if (!hash1.ContainsKey(key2))
                {
                    hash3 = new Dictionary<string, string>();
                    hash3.Add(key4, null);
                    hash2 = new Dictionary<string, Dictionary<string, string>>();
                    hash2.Add(key3, hash3);
                    hash1.Add(key2, hash2);
                }
                else
                {
                    hash2 = hash1[key2];
                    if (!hash2.ContainsKey(key3))
                    {
                        hash3 = new Dictionary<string, string>();
                        hash3.Add(key4, null);
                        hash2.Add(key3, hash3);
                    }
                    else
                    {
                        hash3 = hash2[key3];
                        if (!hash3.ContainsKey(key4))
                            hash3.Add(key4, null);
                    }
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
                    _hash.Add(list[i], new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
            }
        }

        /// <summary>
        /// Adds the listed second-level keys under key, creating key if needed.
        /// </summary>
        public void Add(string key, List<string> list)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
            for (int i = 0; i < list.Count; i++)
            {
                if (!hash1.ContainsKey(list[i]))
                    hash1.Add(list[i], new Dictionary<string, Dictionary<string, string>>());
            }
        }

        /// <summary>
        /// Adds the listed third-level keys under key → key2 with empty leaf sets, creating missing
        /// parents.
        /// </summary>
        public void Add(string key, string key2, List<string> list)
        {
            if (!_hash.ContainsKey(key))
                _hash.Add(key, new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
            if (!hash1.ContainsKey(key2))
                hash1.Add(key2, new Dictionary<string, Dictionary<string, string>>());
            Dictionary<string, Dictionary<string, string>> hash2 = hash1[key2];
            for (int i = 0; i < list.Count; i++)
            {
                if (!hash2.ContainsKey(list[i]))
                    hash2.Add(list[i], new Dictionary<string, string>());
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

        public bool Contains(string key, string key2, string key3)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                {
                    return hash1[key2].ContainsKey(key3);
                }
            }
            return false;
        }

        /// <summary>
        /// Walks all four levels; absence at any level gives false.
        /// </summary>
        public bool Contains(string key, string key2, string key3, string key4)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                {
                    Dictionary<string, Dictionary<string, string>> hash2 = hash1[key2];
                    if (hash2.ContainsKey(key3))
                    {
                        return hash2[key3].ContainsKey(key4);
                    }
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

        public List<string> GetKeys(string key, string key2)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                    return new List<String>(hash1[key2].Keys);
            }
            return new List<String>();
        }

        /// <summary>
        /// Returns the fourth-level keys under the path, or an empty list if any of the three
        /// parents is missing.
        /// </summary>
        public List<string> GetKeys(string key, string key2, string key3)
        {
            if (_hash.ContainsKey(key))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> hash1 = _hash[key];
                if (hash1.ContainsKey(key2))
                {
                    Dictionary<string, Dictionary<string, string>> hash2 = hash1[key2];
                    if (hash2.ContainsKey(key3))
                        return new List<String>(hash2[key3].Keys);
                }
            }
            return new List<String>();
        }

        /// <summary>
        /// For an existing key, the result is a live Hash3Levels over the stored subtree. For a
        /// missing key, it is a new, detached empty one.
        /// </summary>
        public Hash3Levels GetItem(string key)
        {
            if (_hash.ContainsKey(key))
            {
                return new Hash3Levels(_hash[key]);
            } else
            {
                return new Hash3Levels();
            }
        }

        /// <summary>
        /// Wraps the key's subtree in a Hash3Levels and takes key2 from it, so the result shares
        /// the stored dictionary. If either key is missing, it returns a new, detached empty
        /// Hash2Levels.
        /// </summary>
        public Hash2Levels GetItem(string key, string key2)
        {
            if (_hash.ContainsKey(key))
            {
                Hash3Levels hash = new Hash3Levels(_hash[key]);
                if (hash.Contains(key2))
                {
                    return hash.GetItem(key2);
                }
            }
            return new Hash2Levels();
        }

        /// <summary>
        /// Nests the Hash3Levels text of each top-level entry, in the same "{key:…}," form used by
        /// the shallower maps.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            foreach (string key in GetKeys())
            {
                sb.Append("{" + key + ":");
                sb.Append(new Hash3Levels(_hash[key]).ToString());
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
