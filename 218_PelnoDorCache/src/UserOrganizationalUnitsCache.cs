/*
 * Caches, for each user, the organizational unit definitions they hold and the units under each,
 * as a three-level hash of user, definition and unit. When the inherited Cacheable is true, every
 * instance reads one static hash that Load rebuilds under a write lock and a one-shot timer
 * reloads. Otherwise each instance uses its own hash with no locking. Lookups and key listings
 * take the read lock only in the shared case, and two methods hand back a user's subtree wrapped
 * in a separate cache type.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class UserOrganizationalUnitsCache : Cache
    {
        /// <summary>
        /// Static, so all instances see the same data; only Load empties it, and only with the
        /// write lock held.
        /// </summary>
        private static Hash3Levels _hashCacheable = new Hash3Levels();
        private Hash3Levels _hashNotCacheable = new Hash3Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloaduserorganizationalunitscache";
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        /// <summary>
        /// Replaced on each Load; Clear disposes the current one before reloading.
        /// </summary>
        private static Timer _timer;

        #region Constructors

        public UserOrganizationalUnitsCache()
        {
        }

        static UserOrganizationalUnitsCache()
        {
            // Loads the shared hash once, before the type is first used, if IsCacheEnabled()
            // holds.
            Load();
        }

        #endregion

        #region Methods

        public void Add(string user, string organizationalUnitDefinition, string organizationalUnit)
        {
            // Stores user, definition and unit as the three keys with null as the value; no lock
            // is taken.
            Hash.Add(user, organizationalUnitDefinition, organizationalUnit, null);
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

        /// <summary>
        /// Checks two levels: the user has the given definition, whatever units lie under it.
        /// </summary>
        public bool Contains(string user, string organizationalUnitDefinition)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                    return Hash.Contains(user, organizationalUnitDefinition);
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(string user, string organizationalUnitDefinition, string organizationalUnit)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Full three-key check: the user has this exact unit under this definition.
                return Hash.Contains(user, organizationalUnitDefinition, organizationalUnit);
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
                // Top-level keys, that is the users recorded in the hash.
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

        public List<string> GetOrganizationalUnitDefinitions(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Definitions recorded for the user: the second-level keys under that user.
                return Hash.GetKeys(user);
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public List<string> GetOrganizationalUnits(string user, string organizationalUnitDefinition)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Units under one user and definition: the third-level keys.
                return Hash.GetKeys(user, organizationalUnitDefinition);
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
        /// Written from its caller (433's SdtWFCacheUserOrganizationalUnits): the user's definitions
        /// and their units, wrapped under the read lock as GetOrganizationalUnitsCache does.
        /// </summary>
        public OrganizationalUnitDefinitionsCache GetOrganizationalUnitDefinitionsCache(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // GetItem(user) picks the user's subtree, holding definitions and their units,
                // which the wrapper takes as its source.
                return new OrganizationalUnitDefinitionsCache(Hash.GetItem(user));
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public OrganizationalUnitsCache GetOrganizationalUnitsCache(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // The lock covers GetItem and the wrapper's construction but is released before
                // the caller uses the returned object.
                var organizationalUnitsHash = new OrganizationalUnitsCache(Hash.GetItem(user));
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

        private Hash3Levels Hash => Cacheable ? _hashCacheable : _hashNotCacheable;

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
        /// The shared cache is reloaded rather than emptied: the pending timer is disposed, then
        /// Load clears, refills and sets a new timer.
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
        /// Skipped entirely when IsCacheEnabled() is false, leaving the shared hash and timer
        /// untouched.
        /// </summary>
        private static void Load()
        {
            if (IsCacheEnabled())
            {
                try
                {
                    // The write lock makes locked readers wait out both the clear and the Execute
                    // call rather than read between them.
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    Cache.Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // Due time is the timeout in seconds times 1000, e.g. 60 becomes 60000 ms;
                    // period -1 means one firing, and the Load run by Refresh schedules the next.
                    _timer = new Timer(Refresh, null, _cacheTimeout * 1000, -1);
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Matches the TimerCallback signature; state is not used.
        /// </summary>
        public static void Refresh(object state)
        {
            Load();
        }

        private static void DisposeTimer()
        {
            try
            {
                // Exceptions from Dispose are caught and ignored so Clear continues to Load.
                _timer?.Dispose();
            }
            catch (Exception) { }
        }
        #endregion

    }
}
