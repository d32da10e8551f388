/*
 * Caches the users of each role, keyed by the role number as text, with each user entry tagged
 * "False" by Add or "True" by AddByUO so that lookups can leave out the "True" ones. When the
 * inherited Cacheable is true, all instances share one static hash that Load fills under the write
 * lock and a one-shot timer reloads. Otherwise each instance keeps its own unlocked hash. Readers
 * enter the read lock only in the shared case and test Cacheable again to decide the exit.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class RoleUsersCache : Cache
    {
        private static Hash2Levels _hashCacheable = new Hash2Levels();
        private Hash2Levels _hashNotCacheable = new Hash2Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloadroleuserscache";
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        /// <summary>
        /// Each Load creates a fresh one-shot timer whose callback, Refresh, runs Load again, so
        /// reloads chain one after another.
        /// </summary>
        private static Timer _timer;

        #region Constructors

        public RoleUsersCache()
        {
        }

        static RoleUsersCache()
        {
            // Runs once, before the type is first used, so the shared hash is loaded ahead of any
            // reader when IsCacheEnabled() holds.
            Load();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes no lock; the third value "False" is what the filtered Contains and GetUsers
        /// overloads look for.
        /// </summary>
        public void Add(int role, string user)
        {
            Hash.Add(role.ToString(), user, "False");
        }

        /// <summary>
        /// Tagged "True", so only the includeOUs and includeOrganizationalUnits paths and
        /// GetAllUsers report this entry.
        /// </summary>
        public void AddByUO(int role, string user)
        {
            Hash.Add(role.ToString(), user, "True");
        }

        public bool Contains(int role)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.Contains(role.ToString());
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(int role, string user)
        {
            return Contains(role, user, false);
        }
        public bool Contains(int role, string user, bool includeOUs)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // With includeOUs the user matches under either tag; otherwise passing "False"
                // restricts the match to entries from Add.
                if (includeOUs) {
                    return Hash.Contains(role.ToString(), user);
                }
                return Hash.Contains(role.ToString(), user, "False");
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public List<int> GetRoles()
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                var list = Hash.GetKeys();
                var result = new List<int>();
                for (var i = 0; i < list.Count; i++)
                {
                    // Keys come from role.ToString(), so each parses back to the number, e.g. "42"
                    // to 42.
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

        public List<string> GetUsers(int role)
        {
            return GetUsers(role, false);
        }
        public List<string> GetUsers(int role, bool includeOrganizationalUnits)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                if (includeOrganizationalUnits) {
                    return Hash.GetKeys(role.ToString());
                }
                var keys = Hash.GetKeys(role.ToString());
                var result = new List<string>();
                foreach (var key in keys) {
                    // Keeps a user only if its entry under this role holds "False"; e.g. A added
                    // by Add and B by AddByUO give just [A].
                    if (Hash.Contains(role.ToString(), key, "False")) {
                        result.Add(key);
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

        public List<string> GetAllUsers(int role)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.GetKeys(role.ToString());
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
                try {
                    if (Cacheable) {
                        _cacheLock.EnterReadLock();
                    }
                    return Hash.Count;
                }
                finally {
                    if (Cacheable) {
                        _cacheLock.ExitReadLock();
                    }
                }
            }
        }

        /// <summary>
        /// In the shared case the data is reloaded, not left empty: the pending timer is disposed
        /// and Load clears, refills and re-arms it.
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

        /// <summary>
        /// Does nothing while IsCacheEnabled() is false, so the shared hash and timer stay as they
        /// were.
        /// </summary>
        private static void Load()
        {
            if (IsCacheEnabled())
            {
                try
                {
                    // Holding the write lock from the clear through Execute keeps locked readers
                    // from reading between those steps.
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    Cache.Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // The due time is the timeout in seconds turned into milliseconds, e.g. 300
                    // gives 300000; a period of -1 makes the timer fire once.
                    _timer = new Timer(Refresh, null, _cacheTimeout*1000, -1);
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
                // Any exception from disposing is swallowed so Clear still goes on to Load.
                _timer?.Dispose();
            }
            catch (Exception) {}
        }
        #endregion
    }
}
