/*
 * Collects the image objects reachable from a main object by walking outward through the callable
 * objects it references. A per-object, per-platform reference cache is kept in memory and can be
 * persisted to a text file under the model's mobile target path. GetImageKeys reads cached
 * references where present, and queries the model otherwise. GetObjRef creates cache entries for
 * callers to fill. LoadCache merges the file into memory so that later lookups can use it, and
 * SaveCache writes the whole cache back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;


namespace SolneTo.SmartDevices.Helpers
{
	public class ImageReferences
	{
		private KBModel Model;
		private SmartDevicesGenerator SDGenerator;

		/// <summary>
		/// Maps an object key to a platform name, using the empty string for dashboards, and from
		/// there to the keys that object references.
		/// </summary>
		private IDictionary<EntityKey, IDictionary<string, HashSet<EntityKey>>> CachedReferences;

		public ImageReferences(KBModel model, SmartDevicesGenerator generator)
		{
			this.Model = model;
			this.SDGenerator = generator;

			CachedReferences = new Dictionary<EntityKey, IDictionary<string, HashSet<EntityKey>>>();
		}

		/// <summary>
		/// Returns false for None and true for Required. Recommended inherits the flag already
		/// recorded for dependent, the object whose references led here; every caller passes a
		/// dependent that is already in the cache. Unknown levels, or a null cache, give false.
		/// </summary>
		private bool IsOnline(EntityKey key, Dictionary<EntityKey, bool> cache, EntityKey dependent)
		{
			string connectivitySupportLevel = SDGenerator.ObjectList.SpecHelper.StoredCache.NetworkConnectivity(key);
			switch (connectivitySupportLevel)
			{
				case "None":
					return false;
				case "Required":
					return true;
				case "Recommended":
					if (cache == null)
						return false;

					return cache[dependent];
			}
			return false;
		}

		public HashSet<EntityKey> GetImageKeys(string platformOS, EntityKey mainKey, IEnumerable<EntityKey> extraReferences = null)
		{
			// The lowercased name is the inner cache key, so lookups ignore case only if cache
			// entries were also stored in lower case.
			platformOS = platformOS.ToLower();
			var res = new HashSet<EntityKey>();
			// cache serves both as the visited set and as the store of online flags; keys is the
			// worklist.
			var cache = new Dictionary<EntityKey, bool>() { { mainKey, IsOnline(mainKey, null, null) } };
			var keys = new List<EntityKey>() { mainKey };

			if (extraReferences != null)
			{
				foreach (var key in extraReferences)
				{
					if (!cache.ContainsKey(key))
					{
						keys.Add(key);
						cache.Add(key, IsOnline(key, cache, mainKey));
					}
				}
			}
			// Navigation callables from the model are seeded only when the model flag is set. Null
			// references are skipped, and so are keys already queued.
			if (this.Model.GetPropertyValue<bool>(Properties.KBModel.HasNavigationProperties.Name))
			{
				var navProps = new string[]
					{
						Properties.KBModel.BackOnlineCallable.Name,
						Properties.KBModel.BackOfflineCallable.Name,
						Properties.KBModel.MyAccountOnlineCallable.Name,
						Properties.KBModel.ExternalUnfoundCallable.Name,
					};
				foreach (var navProp in navProps)
				{
					var objRef = this.Model.GetPropertyValue<KBObjectReference>(navProp);
					if (objRef != null)
					{
						var key = objRef.EntityKey;
						if (!cache.ContainsKey(key))
						{
							keys.Add(key);
							cache.Add(key, IsOnline(key, cache, mainKey));
						}
					}
				}
			}

			// keys grows inside the loop and Count is re-read each pass. Each callable is queued
			// at most once, because it is checked against cache, so the walk ends.
			for (int i = 0; i < keys.Count; i++)
			{
				var key = keys[i];

				IEnumerable<EntityKey> references = null;
				IDictionary<string, HashSet<EntityKey>> entityRef;

				HashSet<EntityKey> platformRef;
				// Dashboards are looked up under the empty string instead of the platform. A
				// cached entry wins. Otherwise only non-SD objects query the model, so an SD
				// object with no cache entry contributes nothing.
				if (CachedReferences.TryGetValue(key, out entityRef) && entityRef.TryGetValue(key.Type == ObjClass.Dashboard ? string.Empty : platformOS, out platformRef))
				{
					references = platformRef;
				}
				else
				{
					if (!key.IsSDObject())
					{
						references = this.Model.GetReferencesFrom(key).Select(r => r.To);
					}
				}

				if (references != null)
				{
					foreach (var reference in references)
					{
						// Images go into the result; callables are expanded further, and any other
						// type is ignored.
						if (reference.Type == ObjClass.Image)
						{
							if (!res.Contains(reference))
							{
								res.Add(reference);
							}
						}
						else if (reference.Type.IsCallable() && !cache.ContainsKey(reference))
						{
							keys.Add(reference);
							cache.Add(reference, IsOnline(reference, cache, key));
						}
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Returns true with an existing entry. Otherwise it inserts an empty entry and returns
		/// false, so the caller can fill it in place, and later GetImageKeys calls will see it.
		/// </summary>
		public bool GetObjRef(EntityKey key, out IDictionary<string, HashSet<EntityKey>> objRef)
		{
			if (CachedReferences.TryGetValue(key, out objRef))
				return true;

			objRef = new Dictionary<string, HashSet<EntityKey>>();
			CachedReferences.Add(key, objRef);
			return false;
		}

		private string cacheFileName
		{
			get { return Path.Combine(Model.GetAs<BeldeLia>().MobileTargetFullPath, "ImageReferencesCache.txt"); }
		}
		
		/// <summary>
		/// The file format is an object key line followed by groups. Each group is a platform name,
		/// or "-" for the empty key, then key lines, then a blank line. For example, "K1", "ios",
		/// "K2" and a blank line load as K1 → {ios: {K2}}. Entries merge into what is already
		/// cached.
		/// </summary>
		public void LoadCache()
		{
			var file = cacheFileName;
			if (File.Exists(file))
			{
				EntityKey key;
				IDictionary<string, HashSet<EntityKey>> objRef = null;
				HashSet<EntityKey> platformRef = null;

				var lines = File.ReadAllLines(file);
				for (int i = 0; i < lines.Length; i++)
				{
					var line = lines[i];
					// A blank line closes the current group, so the next line is read as a header.
					if (string.IsNullOrEmpty(line))
					{
						platformRef = null;
					}
					else if (platformRef == null)
					{
						// Outside a group, a parsable key starts a new object. Otherwise the line
						// is tried as a platform header for the current object, and unknown
						// headers are ignored.
						if (EntityKey.TryParse(line, out key))
						{
							if (!CachedReferences.TryGetValue(key, out objRef))
								objRef = CachedReferences[key] = new Dictionary<string, HashSet<EntityKey>>();
						}
						else if (objRef != null)
						{
							if (SDHelper.GetPlatforms().Any(platform => line == platform))
							{
								if (!objRef.TryGetValue(line, out platformRef))
									objRef[line] = platformRef = new HashSet<EntityKey>();
							}
							else if (line == "-" && !objRef.TryGetValue(string.Empty, out platformRef))
								objRef[string.Empty] = platformRef = new HashSet<EntityKey>();
						}
					}
					else if (EntityKey.TryParse(line, out key))
					{
						// Inside a group, lines that do not parse as keys are skipped.
						if (!platformRef.Contains(key))
							platformRef.Add(key);
					}
				}
			}
		}

		public void SaveCache()
		{
			var lines = new List<string>();
			foreach (var pair1 in CachedReferences)
			{
				lines.Add(pair1.Key.ToString());
				foreach (var pair2 in pair1.Value)
				{
					// Empty sets are skipped, so an object without references writes only its key
					// line. That line still reloads as an empty entry.
					if (pair2.Value.Count > 0)
					{
						lines.Add(string.IsNullOrEmpty(pair2.Key) ? "-" : pair2.Key);
						lines.AddRange(pair2.Value.Select(key => key.ToString()));
						lines.Add(string.Empty);
					}
				}
			}
			File.WriteAllLines(cacheFileName, lines.ToArray());
		}
	}
}
