/*
 * Base for the caches. It finds configuration and loading procedures by their full type names in
 * an assembly loaded from a DLL file in the same directory as the calling assembly. It creates
 * each procedure with its parameterless constructor and invokes a fixed method name by reflection.
 * The assembly is loaded lazily once and then reused by all the static helpers. Each constructor
 * asks the enable procedure whether caching is on and stores the answer in the instance's
 * Cacheable flag, which callers may change afterwards.
 */
using System;
using System.IO;
using System.Reflection;

namespace PelnoDor.Cache
{
    public abstract class Cache
    {

        protected const string NAMESPACE = "PelnoDor.Programs.";
        protected const string PROC_ASSEMBLY_NAME = "cytenex";
        protected const string PROC_ASSEMBLY_FILE_NAME = "cytenex.dll";
        protected const string PROC_ENABLE_CACHE = "PelnoDor.Programs.pwfisorganizationalmodelcacheenabled";
        protected const string PROC_CACHE_TIMEOUT = "PelnoDor.Programs.pwforganizationalmodelcachetimeout";

        private static DateTime _dateTime = DateTime.Now;
        /// <summary>
        /// Volatile, so that the unlocked first check in PelnodorCoreAssembly sees a fully
        /// published reference.
        /// </summary>
        private static volatile Assembly _pelnodorCoreAssembly;
        private static object syncRoot = new Object();

        protected bool _cacheEnabled;

        /// <summary>
        /// Each construction invokes the enable procedure by reflection.
        /// </summary>
        public Cache()
        {
            _cacheEnabled = IsCacheEnabled();
        }

        protected static Assembly PelnodorCoreAssembly
        {
            get
            {
                // Double-checked locking: the inner check stops two threads that both saw null
                // from loading the assembly twice.
                if (_pelnodorCoreAssembly == null)
                {
                    lock (syncRoot)
                    {
                        if (_pelnodorCoreAssembly == null)
                        {
                            _pelnodorCoreAssembly = LoadAssembly();
                        }
                    }
                }
                return _pelnodorCoreAssembly;
            }
        }

        private static Assembly LoadAssembly()
        {
            // Turns the code base URI into a local file path, and the DLL name is then joined onto
            // that path's directory.
            Uri uri = new Uri(Assembly.GetCallingAssembly().GetName().CodeBase);
            return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(uri.LocalPath), PROC_ASSEMBLY_FILE_NAME));
        }

        protected static bool IsCacheEnabled()
        {
            Type t = PelnodorCoreAssembly.GetType(PROC_ENABLE_CACHE);
            object obj = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            // The result is unboxed straight to bool, so the procedure must return a boxed bool;
            // any other type throws InvalidCastException.
            return ((bool)t.GetMethod("executeUdp").Invoke(obj, null));
        }

        protected static long GetCacheTimeout()
        {
            Type t = PelnodorCoreAssembly.GetType(PROC_CACHE_TIMEOUT);
            object obj = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            // Interpreted by ActivityRolesCache as seconds; the boxed result must be exactly a
            // long for the unbox to succeed.
            return ((long)t.GetMethod("executeUdp").Invoke(obj, null));
        }

        protected static void Execute(string procedureName)
        {
            Type t = PelnodorCoreAssembly.GetType(procedureName);
            object obj = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            // Invokes gxep_wfcache with no arguments and discards any return value.
            t.GetMethod("gxep_wfcache").Invoke(obj, null);
        }

        public bool Cacheable
        {
            get
            {
                return _cacheEnabled;
            }
            set
            {
                _cacheEnabled = value;
            }
        }

        /// <summary>
        /// No-op default; subclasses override it to drop or reload their data.
        /// </summary>
        public virtual void Clear()
        {

        }

        public virtual void Clear(object state)
        {

        }

        /// <summary>
        /// Never expires in the base class, so IsValid is true unless a subclass overrides Expired.
        /// </summary>
        public virtual bool Expired
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsValid
        {
            get
            {
                return !Expired;
            }
        }

    }
}
