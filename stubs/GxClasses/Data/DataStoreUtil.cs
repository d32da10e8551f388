// Stand-in for GeneXus.Data.NTier.DataStoreUtil of GxClasses.dll, the runtime library of the
// generated programs: loads a context's data stores from the program's settings, and keeps them
// for each context (the context's GetDataStore and CloseConnections come here).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data.ADO;

namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		private static readonly ConditionalWeakTable<IGxContext, Dictionary<string, IGxDataStore>> stores =
			new ConditionalWeakTable<IGxContext, Dictionary<string, IGxDataStore>>();

		internal static Dictionary<string, IGxDataStore> StoresOf(IGxContext context)
		{
			return stores.GetValue(context, c => new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Gives the context a data store for each one the settings name
		/// ("Connection-&lt;Name&gt;-Datasource"), keeping those it already has.
		/// </summary>
		public static void LoadDataStores(IGxContext context)
		{
			var list = StoresOf(context);
			const string prefix = "Connection-", suffix = "-Datasource";
			foreach (string key in GxDataStore.AppSettings().AllKeys)
			{
				if (!key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || !key.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
					continue;
				string name = key.Substring(prefix.Length, key.Length - prefix.Length - suffix.Length);
				if (name.Length > 0 && !list.ContainsKey(name))
					list[name] = new GxDataStore(name);
			}
		}

		/// <summary>The context's data store of that name, made on first request.</summary>
		public static IGxDataStore GetDataStore(IGxContext context, string name)
		{
			var list = StoresOf(context);
			if (!list.TryGetValue(name, out IGxDataStore ds))
				list[name] = ds = new GxDataStore(name);
			return ds;
		}

		/// <summary>Closes the connections of all the context's data stores.</summary>
		public static void CloseConnections(IGxContext context)
		{
			foreach (IGxDataStore ds in StoresOf(context).Values)
				ds.Close();
		}
	
		/// <summary>The data stores the context has made so far.</summary>
		internal static IEnumerable<IGxDataStore> Stores(IGxContext context)
		{
			return StoresOf(context).Values;
		}

		/// <summary>Gives a new context the data stores of another, to share their connections.</summary>
		internal static void Share(IGxContext context, Dictionary<string, IGxDataStore> dataStores)
		{
			stores.Add(context, dataStores);
		}
	}
}
