/*
 * Caches the roles of each user, keyed by user with role numbers as text, each entry tagged
 * "false" when added by Add and "true" by AddByUO. GetRoles keeps only the "false" entries, while
 * GetAllRoles and Contains(user, role) ignore the tag. The inherited Cacheable flag picks one of
 * two stores: a static hash shared by every instance, loaded by Load under a write lock and
 * reloaded by a chained one-shot timer, or a per-instance hash used without any lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class UserRolesCache : Cache
    {
        /// <summary>
        /// All instances read this hash; only Load clears it, holding the write lock.
        /// </summary>
        private static Hash2Levels _hashCacheable = new Hash2Levels();
        private Hash2Levels _hashNotCacheable = new Hash2Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloaduserrolescache";
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        private static Timer _timer;

        #region Constructors

        public UserRolesCache()
        {
        }

        static UserRolesCache()
        {
            // Loads once, before the type's first use, when IsCacheEnabled() holds.
            Load();
        }

        #endregion

        #region Methods

        public void Add(string user, int role)
        {
            // Tags are lowercase here, unlike the "False"/"True" of RoleUsersCache, and GetRoles
            // matches this exact "false".
            Hash.Add(user, role.ToString(), "false");
        }

        public void AddByUO(string user, int role)
        {
            // Entries tagged "true" appear in GetAllRoles and Contains(user, role) but are dropped
            // by GetRoles.
            Hash.Add(user, role.ToString(), "true");
        }
        public bool Contains(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.Contains(user);
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(string user, int role)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                    // Two-key check with no tag, so roles added by either method count.
                    return Hash.Contains(user, role.ToString());
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public List<string> GetUsers()
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.GetKeys();
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public List<int> GetRoles(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                var list = Hash.GetKeys(user);
                var result = new List<int>();
                for (var i = 0; i < list.Count; i++)
                {
                    // Keeps a role only if its entry holds "false"; e.g. role 3 from Add and role
                    // 5 from AddByUO give [3].
                    if (Hash.Contains(user, list[i], "false")) {
                        result.Add(int.Parse(list[i]));
                    }
                }
                return result;
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }


        public List<int> GetAllRoles(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                var list = Hash.GetKeys(user);
                var result = new List<int>();
                for (var i = 0; i < list.Count; i++)
                {
                    // Unfiltered: every role key parsed back from its text, e.g. "5" to 5.
                    result.Add(int.Parse(list[i]));
                }
                return result;
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        #endregion
        #region Properties

        private Hash2Levels Hash => Cacheable ? _hashCacheable : _hashNotCacheable;

        public int Count
        {
            get
            {
                // Cacheable is captured once so entry and exit of the read lock follow the same
                // value.
                var cacheable = Cacheable;
                try
                {
                    if (cacheable)
                    {
                        _cacheLock.EnterReadLock();
                    }
                    return Hash.Count;
                }
                finally
                {
                    if (cacheable)
                    {
                        _cacheLock.ExitReadLock();
                    }
                }
            }
        }

        /// <summary>
        /// Shared case: dispose the pending timer and reload, which refills the hash and starts a
        /// new timer; private case: just empty it.
        /// </summary>
        public override void Clear()
        {
            if (Cacheable)
            {
                DisposeTimer();
                Load();
            }
            else
            {
                _hashNotCacheable.Clear();
            }
        }

        private static void Load()
        {
            if (IsCacheEnabled())
            {
                try
                {
                    // Holding the write lock over the clear and Execute makes locked readers wait
                    // until both finish.
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    Cache.Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // One firing after the timeout in seconds times 1000, e.g. 30 gives 30000 ms;
                    // Refresh then calls Load, which schedules the next.
                    _timer = new Timer(Refresh, null, _cacheTimeout * 1000, -1);
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        public static void Refresh(object state)
        {
            Load();
        }

        private static void DisposeTimer()
        {
            try
            {
                // Dispose errors are ignored so Clear always proceeds to Load.
                _timer?.Dispose();
            }
            catch (Exception) { }
        }
        #endregion
    }
}
