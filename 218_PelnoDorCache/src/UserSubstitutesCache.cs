/*
 * Caches each user's substitutes as a two-level hash of user then substitute. The inherited
 * Cacheable flag selects one of two stores: a static hash shared by all instances, which Load
 * fills under a write lock and a one-shot timer reloads, or a private per-instance hash used
 * without locks. Each read enters and leaves the read lock only in the shared case.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class UserSubstitutesCache : Cache
    {
        /// <summary>
        /// Shared by every instance; Load is the only place it is cleared.
        /// </summary>
        private static Hash2Levels _hashCacheable = new Hash2Levels();
        private Hash2Levels _hashNotCacheable = new Hash2Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloadusersubstitutescache";
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        /// <summary>
        /// Created anew by each Load; Clear disposes it before reloading.
        /// </summary>
        private static Timer _timer;

        #region Constructors

        public UserSubstitutesCache()
        {
        }

        static UserSubstitutesCache()
        {
            // Loads the shared hash once, before the type is first used, if IsCacheEnabled()
            // holds.
            Load();
        }
        #endregion

        #region Methods


        public void Add(string user, string substitute)
        {
            // Only two keys are passed, unlike the tagged role caches; no lock is taken.
            Hash.Add(user, substitute);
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

        public bool Contains(string user, string substitute)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                    // Checks the exact pair of user and substitute.
                    return Hash.Contains(user, substitute);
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

        public List<string> GetSubstitutes(string user)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                // Second-level keys under the user, that is that user's substitutes.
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
        /// The shared case reloads instead of emptying: the timer is disposed and Load refills the
        /// hash and sets a fresh timer.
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
                    // The write lock keeps locked readers waiting through both the clear and
                    // Execute.
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    Cache.Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // Due time converts seconds to milliseconds, e.g. 10 to 10000; with period -1
                    // it fires once, and the Load run by Refresh sets the next one.
                    _timer = new Timer(Refresh, null, _cacheTimeout * 1000, -1);
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Has the TimerCallback shape; state is ignored.
        /// </summary>
        public static void Refresh(object state)
        {
            Load();
        }

        private static void DisposeTimer()
        {
            try
            {
                // Any exception here is swallowed so Clear still reloads.
                _timer?.Dispose();
            }
            catch (Exception) { }
        }
        #endregion
    }
}
