/*
 * Maps work items to their users, and optionally a role per user, in a private two-level hash
 * keyed by the work item number as text. It has no Cacheable switch, no lock and no timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelnoDor.Cache
{
    public class WorklistUsersCache
    {
        private Hash2Levels _hash = new Hash2Levels();

        #region Constructors

        public WorklistUsersCache()
        {
        }
        #endregion

        #region Properties

        public int Count
        {
            get { return _hash.Count; }
        }
        #endregion

        #region Methods

        public void Add(long workitem, string user)
        {
            _hash.Add(workitem.ToString(), user);
        }

        public void Add(long workitem, string user, int role)
        {
            // Stores the role as text at the user level, which GetRole later parses back to an
            // int.
            _hash.Add(workitem.ToString(), user, role.ToString());
        }

        public bool Contains(long workitem)
        {
            return _hash.Contains(workitem.ToString());
        }

        public bool Contains(long workitem, string user)
        {
            return _hash.Contains(workitem.ToString(), user);
        }

        public List<long> GetWorkitems()
        {
            var list = _hash.GetKeys();
            var result = new List<long>();
            for (int i = 0; i < list.Count; i++)
            {
                // Keys come from workitem.ToString(), so each parses back, e.g. "1001" to 1001.
                result.Add(long.Parse(list[i]));
            }
            return result;
        }

        public List<string> GetUsers(long workitem)
        {
            return _hash.GetKeys(workitem.ToString());
        }

        public Hash GetUsersHash(long workitem)
        {
            // Returns the user level for one work item as a Hash.
            return _hash.GetItem(workitem.ToString());
        }

        public int GetRole(long workitem, string user)
        {
            var role = _hash.GetItem(workitem.ToString(), user);
            return int.Parse(role);
        }

        public override string ToString()
        {
            return _hash.ToString();
        }

        public void Clear()
        {
            _hash.Clear();
        }
        #endregion
    }
}
