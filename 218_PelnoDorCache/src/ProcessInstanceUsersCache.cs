/*
 * Records which users are attached to each process instance, in a Hash2Levels keyed by the
 * instance id as a decimal string, with users as inner keys. Adding the same instance and user
 * again has no effect.
 */
using System;
using System.Collections.Generic;

namespace PelnoDor.Cache
{
    public class ProcessInstanceUsersCache
    {
        private Hash2Levels _hash = new Hash2Levels();

        public ProcessInstanceUsersCache()
        {
        }

        public void Add(long processInstance, string user)
        {
            // Stores the user with a null value; only the key's presence matters.
            _hash.Add(processInstance.ToString(), user);
        }

        public bool Contains(long processInstance)
        {
            return _hash.Contains(processInstance.ToString());
        }

        public bool Contains(long processInstance, string user)
        {
            return _hash.Contains(processInstance.ToString(), user);
        }

        /// <summary>
        /// Parses each stored key back to long; the order follows the dictionary's enumeration.
        /// </summary>
        public List<long> GetProcessInstances()
        {
            List<string> list = _hash.GetKeys();
            List<long> retorno = new List<long>();
            for (int i = 0; i < list.Count; i++)
            {
                retorno.Add(long.Parse(list[i]));
            }
            return retorno;
        }

        public List<string> GetUsers(long processInstance)
        {
            return _hash.GetKeys(processInstance.ToString());
        }

        public override string ToString()
        {
            return _hash.ToString();
        }

        public void Clear()
        {
            _hash.Clear();
        }
    }
}
