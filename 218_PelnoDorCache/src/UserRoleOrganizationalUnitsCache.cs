/*
 * Caches, per user and role, the organizational unit definitions and units that apply, as a
 * four-level hash keyed by user, role number as text, definition and unit. The inherited Cacheable
 * flag selects one of two stores: a static hash shared by all instances, loaded by Load under a
 * write lock and reloaded by a self-renewing one-shot timer, or a private per-instance hash used
 * without locks. Two methods return the definitions or units of one user and role wrapped in their
 * own cache types.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class UserRoleOrganizationalUnitsCache : Cache
    {
        /// <summary>
        /// Shared across instances and rebuilt only inside Load under the write lock.
        /// </summary>
        private static Hash4Levels _hashCacheable = new Hash4Levels();
        private Hash4Levels _hashNotCacheable = new Hash4Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloaduserroleorganizationalunitscache";
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        /// <summary>
        /// One-shot timer created by each Load and disposed by Clear.
        /// </summary>
        private static Timer _timer;

        #region Constructors

        public UserRoleOrganizationalUnitsCache()
        {
        }

        static UserRoleOrganizationalUnitsCache()
        {
            // Runs once before the type is first used, loading the shared hash when
            // IsCacheEnabled() holds.
            Load();
        }
       
        #endregion

        #region Methods

        public void Add(string user, int role, string organizationalUnitDefinition, string organizationalUnit)
        {
            // Role is stored as its decimal text, e.g. 7 as "7", which is what the int lookups and
            // GetRoles rely on; no lock is taken.
            Hash.Add(user, role.ToString(), organizationalUnitDefinition, organizationalUnit);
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

        public bool Contains(string user, int role, string organizationalUnitDefinition)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Three-key check: user, role and definition, whatever units sit below.
                return Hash.Contains(user, role.ToString(), organizationalUnitDefinition);
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(string user, int role, string organizationalUnitDefinition, string organizationalUnit)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Exact four-key check down to the single unit.
                return Hash.Contains(user, role.ToString(), organizationalUnitDefinition, organizationalUnit);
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
                // First-level keys: the users recorded in the hash.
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
                    // Second-level keys were written by role.ToString(), so each parses back, e.g.
                    // "7" to 7.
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

        /// <summary>
        /// Written from its caller (433's SdtWFCacheUserRoleOrganizationalUnits): the definitions and
        /// their units of the user's role, wrapped under the read lock as GetOrganizationalUnitsCache does.
        /// </summary>
        public OrganizationalUnitDefinitionsCache GetOrganizationalUnitDefinitionsCache(string user, int role)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // GetItem with user and role text selects the definitions-and-units subtree that
                // the wrapper receives.
                return new OrganizationalUnitDefinitionsCache(Hash.GetItem(user, role.ToString()));
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public OrganizationalUnitsCache GetOrganizationalUnitsCache(string user, int role)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Same subtree as GetOrganizationalUnitDefinitionsCache, wrapped instead in
                // OrganizationalUnitsCache; the read lock ends when this method returns.
                var organizationalUnitsHash = new OrganizationalUnitsCache(Hash.GetItem(user, role.ToString()));
                return organizationalUnitsHash;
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

        private Hash4Levels Hash => Cacheable ? _hashCacheable : _hashNotCacheable;

        public int Count
        {
            get
            {
                // Cacheable is read once so the same value decides both entering and leaving the
                // read lock.
                var cacheable = Cacheable;
                try {
                    if (cacheable) {
                        _cacheLock.EnterReadLock();
                    }
                    return Hash.Count;
                }
                finally {
                    if (cacheable) {
                        _cacheLock.ExitReadLock();
                    }
                }
            }
        }

        /// <summary>
        /// In the shared case the old timer is disposed and Load rebuilds the data and sets a new
        /// timer; otherwise only this instance's hash is emptied.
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
            // No-op while IsCacheEnabled() is false.
            if (IsCacheEnabled())
            {
                try
                {
                    // Readers that lock wait until the clear and the Execute call are both done.
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    Cache.Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // Timeout seconds become a due time in milliseconds, e.g. 120 gives 120000;
                    // the -1 period allows a single firing, after which Refresh reloads and
                    // re-arms.
                    _timer = new Timer(Refresh, null, _cacheTimeout * 1000, -1);
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// TimerCallback-shaped; the state argument is ignored.
        /// </summary>
        public static void Refresh(object state)
        {
            Load();
        }

        private static void DisposeTimer()
        {
            try
            {
                // Failures while disposing are swallowed so Clear still reaches Load.
                _timer?.Dispose();
            }
            catch (Exception) { }
        }
        #endregion
    }
}
