// Written from its callers (182 gamclearcache.cs, gamapirepositorycache.cs, gamsavefileconnectiongam.cs,
// roleroleapi.cs, gamcheckuserpermission.cs, …; 770 gamapiconnectionchallangecache.cs, gamgetconnectiongam.cs):
// the access manager's cache, an external object. Each cache has a name (from gamgetcachename) and holds
// strings by key; it lives in the process and is shared by every program that makes one.
using System;
using System.Collections.Concurrent;
using System.Linq;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	public class SdtGAMCache
	{
		static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> caches =
			new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>(StringComparer.Ordinal);

		public SdtGAMCache( IGxContext context )
		{
			this.context = context;
		}

		static ConcurrentDictionary<string, string> Cache( string name )
		{
			return caches.GetOrAdd(name ?? "", n => new ConcurrentDictionary<string, string>(StringComparer.Ordinal));
		}

		/// <summary>The value kept under the key, or "" when the cache holds none.</summary>
		public string getcache( string cacheName, string key )
		{
			string value;
			return Cache(cacheName).TryGetValue(key ?? "", out value) ? value : "";
		}

		public void addcache( string cacheName, string key, string value )
		{
			Cache(cacheName)[key ?? ""] = value ?? "";
		}

		public void removecache( string cacheName, string key )
		{
			string value;
			Cache(cacheName).TryRemove(key ?? "", out value);
		}

		/// <summary>Removes every key that contains the pattern ("RepId:42-", "-Usr:" + a user's GUID,
		/// "R:15,", …); an empty pattern empties the cache.</summary>
		public void removecachepattern( string cacheName, string pattern )
		{
			ConcurrentDictionary<string, string> cache = Cache(cacheName);
			string value;
			foreach (string key in cache.Keys.Where(k => string.IsNullOrEmpty(pattern) || k.Contains(pattern)).ToList())
				cache.TryRemove(key, out value);
		}

		/// <summary>Starts the cache anew, empty.</summary>
		public void restartcache( string cacheName )
		{
			Cache(cacheName).Clear();
		}

		IGxContext context ;
	}

}
