// Stand-in for GeneXus.Data.SmartCacheProvider of GxClasses.dll, the runtime library of the
// generated programs: the smart query cache's record of when each table was last updated (a
// program that writes a table says so, so that cached results read from it go stale). This
// stand-in keeps no query cache; it records the tables' update times.
using System;
using System.Collections.Concurrent;

namespace GeneXus.Data
{
	public class SmartCacheProvider
	{
		readonly ConcurrentDictionary<string, DateTime> updated = new ConcurrentDictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Records that the table was updated now (UTC).</summary>
		public void SetUpdated(string table)
		{
			updated[table] = DateTime.UtcNow;
		}
	}
}
