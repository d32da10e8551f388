/*
 * Keeps at most one cached update file per KB model, keyed by KB name and model id, with a copy in
 * a cache folder under the KB location. AddFile replaces any existing entry for the model.
 * GetCachedFile returns a temporary copy only when several checks pass: the entry starts no later
 * than the requested date, the file still exists, the three property flags match, and the model
 * has no changes since the entry's timestamp other than operation events. A stale entry is
 * cleared. All dictionary access happens under objLock.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using System.Linq;

namespace EldeRen.Server.Services.Managers
{
	class UpdateFileManager
	{
		public UpdateFileManager()
		{
			TraceManager.Debug("UpdateFileManager instance created!", null);
		}
		static UpdateFileManager s_instance;
		public static UpdateFileManager Instance
		{
			// The instance is created on first access.
			get { return s_instance ?? (s_instance = new UpdateFileManager()); }
		}
		const string CACHE_FOLDER = "DorveLiaCache";
		object objLock = new object();
		Dictionary<string, CachedUpdateFile> m_cachedFiles = new Dictionary<string, CachedUpdateFile>();

		public void AddFile(KBModel model, DateTime date, bool KBProp, bool envProp, bool versionProp, string path)
		{
			lock (objLock)
			{
				string key = GetKBModelKey(model);
				//Remove the one that may exist for this model...
				CachedUpdateFile existing;
				if (m_cachedFiles.TryGetValue(key, out existing))
				{
					m_cachedFiles.Remove(key);
					existing.Dispose();
				}
				
				string cacheFolder = Path.Combine(model.KB.Location, CACHE_FOLDER);
				if (!Directory.Exists(cacheFolder))
				{
					Directory.CreateDirectory(cacheFolder);
				}
				// The name is "UPD" plus the date in yyyyMMddHHmmss, plus ".xpz". A second file
				// with the same second overwrites the first, because overwrite is true.
				string filePath = Path.Combine(cacheFolder, string.Format("UPD{0}.{1}", date.ToString("yyyyMMddHHmmss"), "xpz"));
				File.Copy(path, filePath, true);
				m_cachedFiles.Add(key, new CachedUpdateFile(model.KB.Name, model.Id, date, KBProp, envProp, versionProp, filePath));
				TraceManager.DebugF($"File @ '{filePath}' cached for {key}({date})");
			}
		}

		/// <summary>
		/// Returns a copy of the cached file
		/// </summary>
		public FileInfo GetCachedFile(KBModel model, DateTime updateFrom, bool KBProp, bool envProp, bool versionProp, out DateTime? cachedTime)
		{
			lock (objLock)
			{
				string key = GetKBModelKey(model);
				cachedTime = null;
				if (m_cachedFiles.ContainsKey(key))
				{
					// Since must not be later than updateFrom, so the cached file covers at least
					// the requested range.
					if ((m_cachedFiles[key].Since.CompareTo(updateFrom) <= 0) &&
						(File.Exists(m_cachedFiles[key].FileInfo.FullName) &&
						m_cachedFiles[key].KBProperties == KBProp &&
						m_cachedFiles[key].VersionProperties == versionProp &&
						m_cachedFiles[key].EnvironmentProperties == envProp))
					{
						// Any change other than an OperationEvent makes the cache stale.
						// ClearCachedFile takes objLock again, which works because the lock is
						// reentrant on the same thread.
						if (model.GetChangesStartingAt(m_cachedFiles[key].Timestamp).Where(hist => hist.Key.Type != typeof(OperationEvent).GUID).Any())
						{
							ClearCachedFile(model);
							return null;
						}
						TraceManager.DebugF($"Cache hit found for {updateFrom} @ {key} ({m_cachedFiles[key].FileInfo.FullName})");
						cachedTime = m_cachedFiles[key].Since;
						// The caller gets its own temporary copy, so using or deleting it does not
						// touch the cached file.
						string path = Path.GetTempFileName();
						m_cachedFiles[key].FileInfo.CopyTo(path, true);
						return new FileInfo(path);
					}
				}
				return null;
			}
		}

		public void ClearCachedFile(KBModel model)
		{
			lock (objLock)
			{
				string key = GetKBModelKey(model);
				CachedUpdateFile existing;
				if (m_cachedFiles.TryGetValue(key, out existing))
				{
					m_cachedFiles.Remove(key);
					existing.Dispose();
				}
				TraceManager.DebugF($"Clearing cached file for {key}");
			}
		}

		string GetKBModelKey(KBModel model)
		{
			// For example, KB "Sales" with model id 3 gives "Sales:3".
			return String.Format("{0}:{1}", model.KB.Name, model.Id);
		}
	}
}
