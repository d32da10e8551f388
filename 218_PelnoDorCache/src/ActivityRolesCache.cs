/*
 * Keeps, for each process definition and activity, the set of role ids attached to it, nested
 * definition → activity → role in a Hash3Levels. An instance whose Cacheable flag is true works on
 * one static hash shared by all such instances and reads it under a static reader/writer lock. An
 * instance with the flag false uses its own hash and takes no lock. The static constructor runs
 * Load once; Load arms a one-shot timer whose callback, Refresh, calls Load again, so the shared
 * hash is rebuilt once per timeout period while caching stays enabled.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PelnoDor.Cache
{
    public class ActivityRolesCache : Cache
    {

        /// <summary>
        /// Shared by every instance whose Cacheable flag is true; Load clears and rebuilds it while
        /// holding the write lock.
        /// </summary>
        private static Hash3Levels _hashCacheable = new Hash3Levels();

        /// <summary>
        /// Used only while this instance's Cacheable flag is false, so it is never touched under
        /// _cacheLock.
        /// </summary>
        private Hash3Levels _hashNotCacheable = new Hash3Levels();

        private const string PROC_LOAD_CACHE = "PelnoDor.Programs.pwfloadactivityrolescache";

        /// <summary>
        /// Guards _hashCacheable: the query members take the read lock, and Load takes the write
        /// lock so that readers never see a half-rebuilt hash.
        /// </summary>
        private static readonly ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
        private static long _cacheTimeout;
        /// <summary>
        /// Holds the timer armed by the most recent Load; Clear disposes it before reloading.
        /// </summary>
        private static Timer _timer;

        public ActivityRolesCache()
        {
        }

        /// <summary>
        /// Runs once per application domain, before the first use of the type, so the shared hash
        /// is filled before any instance reads it.
        /// </summary>
        static ActivityRolesCache()
        {
            Load();
        }

        /// <summary>
        /// Numbers are stored as their decimal strings with a null leaf value; for example Add(10,
        /// 3, 7) creates the path "10" → "3" → "7". A path that already exists is left unchanged.
        /// </summary>
        public void Add(int processDefinitionId, short activityId, int roleId)
        {
            Hash.Add(processDefinitionId.ToString(), activityId.ToString(), roleId.ToString(), null);
        }

        public bool Contains(int processDefinitionId)
        {
            // The same pattern is used by every reader below: the lock is taken and released only
            // when Cacheable is true, and the finally block releases it even when the lookup
            // throws.
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.Contains(processDefinitionId.ToString());
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(int processDefinitionId, short activityId)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.Contains(processDefinitionId.ToString(), activityId.ToString());
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public bool Contains(int processDefinitionId, short activityId, int roleId)
        {
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                return Hash.Contains(processDefinitionId.ToString(), activityId.ToString(), roleId.ToString());
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public List<int> GetRoles(int processDefinitionId, short activityId)
        {
            // Example: after Add(10, 3, 7) and Add(10, 3, 9), GetRoles(10, 3) returns [7, 9] in
            // the dictionary's enumeration order. An unknown definition or activity gives an empty
            // list, because GetKeys returns one.
            List<int> retorno = new List<int>();
            try
            {
                if (Cacheable)
                {
                    _cacheLock.EnterReadLock();
                }
                List<string> list = Hash.GetKeys(processDefinitionId.ToString(), activityId.ToString());
                for (int i = 0; i < list.Count; i++)
                {
                    retorno.Add(short.Parse(list[i]));
                }
                return retorno;
            }
            finally
            {
                if (Cacheable)
                {
                    _cacheLock.ExitReadLock();
                }
            }
        }

        public override string ToString()
        {
            return Hash.ToString();
        }

        /// <summary>
        /// Chooses the store on each access from the current Cacheable value.
        /// </summary>
        private Hash3Levels Hash
        {
            get
            {
                return Cacheable ? _hashCacheable : _hashNotCacheable;
            }
        }

        /// <summary>
        /// Counts only distinct process definitions (top-level keys), not activities or roles.
        /// </summary>
        public int Count
        {
            get
            {
                try
                {
                    if (Cacheable)
                    {
                        _cacheLock.EnterReadLock();
                    }
                    return Hash.Count;
                }
                finally
                {
                    if (Cacheable)
                    {
                        _cacheLock.ExitReadLock();
                    }
                }
            }
        }


        public override void Clear()
        {
            // For the shared store, the old timer is disposed first because Load arms a new one;
            // without this step each Clear would leave another timer running.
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
        /// Does nothing while the enable procedure reports caching off, which leaves the shared
        /// hash as it was.
        /// </summary>
        private static void Load()
        {
            if (IsCacheEnabled())
            {
                try
                {
                    _cacheLock.EnterWriteLock();
                    _hashCacheable.Clear();
                    // Runs the loading procedure by reflection while the write lock is still held,
                    // so readers wait until it finishes.
                    Execute(PROC_LOAD_CACHE);
                    _cacheTimeout = GetCacheTimeout();
                    // The timeout is in seconds and is converted to milliseconds, so a value of
                    // 300 fires Refresh once after 300000 ms. The period of Infinite makes the
                    // timer one-shot; each Load arms the next one.
                    _timer = new Timer(new TimerCallback(Refresh), null, _cacheTimeout * 1000, System.Threading.Timeout.Infinite);
                }
                finally
                {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Timer callback; the state argument is ignored.
        /// </summary>
        public static void Refresh(object state)
        {
            Load();
        }

        /// <summary>
        /// Any exception from Dispose is swallowed, so Clear goes on to Load.
        /// </summary>
        private static void DisposeTimer()
        {
            try
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
