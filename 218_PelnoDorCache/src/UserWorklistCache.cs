/*
 * Maps each user to their work items in a Hash2Levels, with work item ids stored as decimal
 * strings and, optionally, the role id as the inner value. Work items are parsed back to long when
 * listed, and roles are parsed back to int when read.
 */
using System;
using System.Collections.Generic;

namespace PelnoDor.Cache
{
    public class UserWorklistCache
    {
        private Hash2Levels _hash = new Hash2Levels();

        public UserWorklistCache() { }

        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        public void Add(string user, long workitem)
        {
            // Stores the work item with a null role; GetRole on such a pair then throws
            // ArgumentNullException from int.Parse.
            _hash.Add(user, workitem.ToString());
        }

        public void Add(string user, long workitem, int role)
        {
            // If the user already has this work item, the first role is kept and this one is
            // ignored.
            _hash.Add(user, workitem.ToString(), role.ToString());
        }

        public bool Contains(string user)
        {
            return _hash.Contains(user);
        }

        public bool Contains(string user, long workitem)
        {
            return _hash.Contains(user, workitem.ToString());
        }

        public List<string> GetUsers()
        {
            return _hash.GetKeys();
        }

        public List<long> GetWorkitems(string user)
        {
            List<string> list = _hash.GetKeys(user);
            List<long> retorno = new List<long>();
            for (int i = 0; i < list.Count; i++)
            {
                retorno.Add(long.Parse(list[i]));
            }
            return retorno;
        }

        public int GetRole(string user, long workitem)
        {
            // A missing user or work item makes GetItem return string.Empty, which int.Parse
            // rejects with FormatException; check with Contains first.
            return int.Parse(_hash.GetItem(user, workitem.ToString()));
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
