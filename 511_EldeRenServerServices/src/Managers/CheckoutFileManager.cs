using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using NormeTra.Common;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Helpers;
using EldeRen.Server.Services.Resources;

namespace EldeRen.Server.Services.Managers
{
	/// <summary>
	/// This class works as a cache for GET Checkout Services
	/// as well as an LRU cache so the memory doesn't over pass its limit
	/// </summary>
	class CheckoutFileManager
	{
		private static CheckoutFileManager s_instance;
		private object objLock = new object();
		private Dictionary<string, CachedCheckoutFile> m_cachedFiles = new Dictionary<string, CachedCheckoutFile>();
		private const string CACHE_FOLDER = "DorveLiaCheckoutCache";
		public CheckoutFileManager()
		{
			TraceManager.Debug("CheckoutFileManager instance created!");
		}

		public static CheckoutFileManager Instance
		{
			get
			{
				return s_instance ?? (s_instance = new CheckoutFileManager());
			}
		}

		/// <summary>
		/// Adds a file to the cache. It removes the file if for some version it already exists
		/// in cache
		/// </summary>
		/// <param name="model"></param>
		/// <param name="isFullKB"></param>
		/// <param name="versionIds"></param>
		/// <param name="path"></param>
		/// <param name="cacheMaxItems"></param>
		/// <param name="selectedVersion"></param>
		public void AddFile(KBModel model, bool isFullKB, string versionIds, string path, int cacheMaxItems,
			int selectedVersion)
		{
			lock (objLock)
			{
				string sKey = GetRequestKey(model.KB, isFullKB, versionIds, selectedVersion);
				CachedCheckoutFile cachedFile;
				// The file is removed if its already there because it may have 
				// changed. this way is forced to enter cache once again
				if (m_cachedFiles.TryGetValue(sKey, out cachedFile))
				{
					m_cachedFiles.Remove(sKey);
					cachedFile.Dispose();
				}
				else
					// Make some space in cache if needed to avoid memory issues
					if (cacheMaxItems <= m_cachedFiles.Count)
					{
						MakeSpaceCacheLRU();
					}

				// Create folder if its the first time its used in this kb instance
				string cacheDirectory = Path.Combine(model.KB.Location, CACHE_FOLDER);
				if (!Directory.Exists(cacheDirectory))
				{
					Directory.CreateDirectory(cacheDirectory);
				}

				// Copy checkout zip file to cache and assign a name with timestamp
				string fileName = String.Format("CHKT{0}.{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), "zip");
				string filePath = Path.Combine(cacheDirectory, fileName);
				// The cache keeps its own copy, so the caller may delete the source zip after this
				// returns.
				File.Copy(path, filePath, true);
				TraceManager.DebugF($"Adding new Checkout Cache File: Key={sKey} , VersionIds={versionIds} , FileName={fileName}");
				m_cachedFiles.Add(sKey, new CachedCheckoutFile(model.KB.Name, versionIds, filePath));
			}
		}

		/// <summary>
		/// Called only under objLock from GetCachedFile. Frozen versions are skipped because they
		/// cannot change; only changes since the entry was created count.
		/// </summary>
		private bool ChangesExistInSelectedVersions(KnowledgeBase kb, string key, bool isFullKB, string versionIds)
		{
			bool hasChanges = false;
			if (isFullKB)
			{
				foreach (KBVersion version in KBVersion.GetAll(kb, true))
				{
					if (version.IsFrozen)
						continue;

					KBModel onlineModel = version.Model;
					if (onlineModel != null)
					{
						IEnumerable<EntityHistory> changes = onlineModel.GetChangesStartingAt(m_cachedFiles[key].Created); // the effective changes, no cancellations: the built model's history holds no others
						// Changes to the knowledge base are not taking into consideration
						if (changes.Where(hist => !hist.Key.Type.Equals(typeof(OperationEvent).GUID)).Any())
						{
							// Clearing may remove the entry for key as well as others sharing the
							// KB name; the next iteration would then fail on m_cachedFiles[key],
							// hence the break.
							ClearCachedFiles(kb.Name, version.VersionId); // Remove the cached file since there are changes in the selected versions
							hasChanges = true;
							if (!m_cachedFiles.ContainsKey(key))
								break; // model has been deleted, so the file wont be there
						}
					}
				}
			}
			else
			{
				IEnumerable<int> versions = TeamWorkServiceHelper.ParseVersions(versionIds);
				foreach (int version in versions)
				{
					// KBVersion.Get must find every parsed id here, since its result is used
					// without a null check.
					if (KBVersion.Get(kb, version).IsFrozen)
						continue;

					KBModel onlineModel = GXServicesHelper.GetDesignModelFromVersion(kb, version);
					if (onlineModel != null)
					{
						IEnumerable<EntityHistory> changes = onlineModel.GetChangesStartingAt(m_cachedFiles[key].Created); // the effective changes, no cancellations: the built model's history holds no others
						// Changes to the knowledge base are not taking into consideration
						if (changes.Where(hist => !hist.Key.Type.Equals(typeof(OperationEvent).GUID)).Any())
						{
							ClearCachedFiles(kb.Name, version); // Remove the cached file since there are changes in the selected versions
							hasChanges = true;
							if (!m_cachedFiles.ContainsKey(key))
								break; // model has been deleted, so the file wont be there
						}
					}
				}
			}
			return hasChanges;
		}

		/// <summary>
		/// Searches the file for the selectedVersion with actions = checkout in the cache
		/// </summary>
		/// <param name="kb"></param>
		/// <param name="isFullKB"></param>
		/// <param name="versionIds"></param>
		/// <param name="selectedVersion"></param>
		/// <returns></returns>
		public FileInfo GetCachedFile(KnowledgeBase kb, bool isFullKB, string versionIds, int selectedVersion)
		{
			lock (objLock)
			{
				string sKey = GetRequestKey(kb, isFullKB, versionIds, selectedVersion);
				// The entry must exist, its file must still be on disk, and no selected unfrozen
				// version may have changed since it was cached; the change check may itself drop
				// entries.
				if (m_cachedFiles.ContainsKey(sKey) && File.Exists(m_cachedFiles[sKey].FileInfo.FullName) 
					&& !ChangesExistInSelectedVersions(kb, sKey, isFullKB, versionIds))
				{
					// The file copy is returned so it's always available even if the cache ends up deleting it
					string tempFile = Path.GetTempFileName();
					TraceManager.DebugF($"Checkout Cache Hit: Key={sKey} , VersionIds={versionIds} , FileName={m_cachedFiles[sKey].FileInfo.Name}");
					m_cachedFiles[sKey].FileInfo.CopyTo(tempFile, true);
					// Only a hit refreshes LastUsed, which is what the LRU eviction orders by.
					m_cachedFiles[sKey].LastUsed = DateTime.UtcNow;
					return new FileInfo(tempFile);
				}
				// Not cached. Must checkout
				return null;
			}
		}

		/// <summary>
		/// Deletes all cached files from versionId
		/// </summary>
		/// <param name="kbName"></param>
		/// <param name="versionId"></param>
		public void ClearCachedFiles(string kbName, int versionId)
		{
			lock (objLock)
			{
				// Matching is by substring, so a KB name or version id that appears inside another
				// key also matches. Keys are copied to a list first because entries are removed
				// while iterating.
				foreach (string keyToDelete in m_cachedFiles.Keys.ToList().Where(elem => elem.Contains(kbName) 
					&& (elem.Contains(":True:") || elem.Contains(versionId.ToString()))))
				{
					CachedCheckoutFile file;
					m_cachedFiles.TryGetValue(keyToDelete, out file);
					if (file != null && file.FileInfo != null)
					{
						TraceManager.DebugF($"Clearing cached file for Key={keyToDelete} , Path={(file.FileInfo).Name}");
					}
					else
					{
						TraceManager.DebugF($"Clearing cached file for Key={keyToDelete}");
					}
					m_cachedFiles.Remove(keyToDelete);
					file.Dispose();
				}
			}
		}

		// Clear one cache element. The one that was the last to be used 
		private void MakeSpaceCacheLRU()
		{
			if (m_cachedFiles.Any())
			{
				TraceManager.Debug("[Checkout Cache] Max Items reached. Making space in cache..");
				KeyValuePair<string, CachedCheckoutFile> oldest = m_cachedFiles.First();
				foreach (KeyValuePair<string, CachedCheckoutFile> file in m_cachedFiles)
				{
					if (DateTime.Compare(file.Value.LastUsed, oldest.Value.LastUsed) < 0)
					{
						oldest = file;
					}
				}
				TraceManager.DebugF($"LRU cache: Key={oldest.Key}, FileName={oldest.Value.FileInfo.Name}");
				m_cachedFiles.Remove(oldest.Key);
				oldest.Value.Dispose();
			}
		}

		/// <summary>
		/// Full-KB keys list every version id, so adding a version changes the key and earlier
		/// entries stop matching. Explicit id lists are sorted, so "3;1" and "1;3" give the same
		/// key "Kb:1;3". Without either, the key is the KB name and selectedVersion.
		/// </summary>
		private string GetRequestKey(KnowledgeBase kb, bool isFullKB, string versionIds, int selectedVersion)
		{
			if (isFullKB)
			{
				IEnumerable<string> versions = KBVersion.GetAll(kb, true).Select(i => i.Id.ToString());
				string idsConcat = string.Join(";", versions);
				return string.Format("{0}:{1}", kb.Name, idsConcat);
			}
			if (!string.IsNullOrEmpty(versionIds))
			{
				IEnumerable<int> DBVersions = TeamWorkServiceHelper.ParseVersions(versionIds).OrderBy(i => i);
				string idsConcat = string.Join(";", DBVersions);
				return string.Format("{0}:{1}", kb.Name, idsConcat);
			}
			return string.Format("{0}:{1}", kb.Name, selectedVersion);
		}
	}

	class ContextTransfer
	{
		public SimpleTransfer Transfer;
		public HttpContext Context;

		public ContextTransfer(SimpleTransfer transfer, HttpContext context)
		{
			this.Transfer = transfer;
			this.Context = context;
		}
	}
}
