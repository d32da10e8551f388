// Stand-in for GeneXus.Utils.CacheAPI of GxClasses.dll, the runtime library of the generated
// programs: a named cache of text values shared by the application's requests, each value kept
// for the minutes it was set for (0: until removed).
using System;
using System.Collections.Concurrent;

namespace GeneXus.Utils
{
	public class CacheAPI
	{
		static readonly ConcurrentDictionary<string, CacheAPI> caches = new ConcurrentDictionary<string, CacheAPI>();
		readonly ConcurrentDictionary<string, Tuple<string, DateTime>> values = new ConcurrentDictionary<string, Tuple<string, DateTime>>();

		/// <summary>The application's cache of that name.</summary>
		public static CacheAPI GetCache(string name)
		{
			return caches.GetOrAdd(name ?? string.Empty, key => new CacheAPI());
		}

		public bool Contains(string key)
		{
			if (!values.TryGetValue(key, out Tuple<string, DateTime> value))
				return false;
			if (value.Item2 > DateTime.UtcNow)
				return true;
			values.TryRemove(key, out value);
			return false;
		}

		/// <summary>The value; "" when the key is not (or no longer) there.</summary>
		public string Get(string key)
		{
			return Contains(key) ? values[key].Item1 : string.Empty;
		}

		public void Set(string key, string value, int minutes)
		{
			values[key] = Tuple.Create(value ?? string.Empty, minutes > 0 ? DateTime.UtcNow.AddMinutes(minutes) : DateTime.MaxValue);
		}

		public void Remove(string key)
		{
			values.TryRemove(key, out _);
		}

		// Issue 19, for the workflow's programs:
		/// <summary>The application's cache of the database's query results.</summary>
		public static CacheAPI Database => GetCache("Database");

		/// <summary>Empties the cache.</summary>
		public void Clear()
		{
			values.Clear();
		}
	}
}
