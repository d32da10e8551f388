/*
 * Singleton cache of opened knowledge bases, keyed by location lowercased and trimmed. Get takes
 * the shared lock only to find or create the entry for a location. It then holds that entry's own
 * lock while it checks and opens the KB, so different locations can open at once while callers for
 * one location wait and reuse the result. Add registers a KB that is already open, and
 * RemoveKnowledgeBase closes one found through the catalog and drops its name. The activity
 * getters forward to the storage service.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Threading;
using System.IO;
using GeneXus.Server.Common.Catalog;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using GeneXus.Server.Common.Services;
using Jalnora.Architecture.Common.Services;
using GeneXus.Server.Common.Extensions;
using GeneXus.Server.Common.Resources;
using Jalnora.Udm.Framework;


namespace GeneXus.Server.Common {
	public class KBManager {

		/// <summary>
		/// Created before its KB opens, so KB stays null until an open succeeds; Lock serialises
		/// opening of that one location.
		/// </summary>
		private class KBEntry {
			public KnowledgeBase KB { get; set; }
			public object Lock { get; } = new object();
		}

		private readonly Dictionary<string, KBEntry> m_KBs = new Dictionary<string, KBEntry>();

		public static KBManager Instance { get; } = new KBManager();

		private KBManager() {
		}

		public KnowledgeBase Get(string location) {
			if(!BLManager.IsBLStarted) {
				throw new GxException(BLManager.BLError);
			}

			if(string.IsNullOrEmpty(location)) {
				throw new ArgumentNullException("location");
			}

			KBEntry entry = null;

			// " C:\KBs\Sales " and "c:\kbs\sales" share one entry, but the directory check and
			// Open below use location as given.
			string key = GetKey(location);

			try {
				lock(syncKbs) {
					if(!m_KBs.TryGetValue(key, out entry)) {
						entry = new KBEntry();
						m_KBs[key] = entry;
					}
				}

				// Monitor.Enter instead of lock so the outer finally can release it; the null
				// check there covers a failure before an entry was obtained.
				Monitor.Enter(entry.Lock);

				var kb = entry.KB;
				// A closed KB, such as one closed by RemoveKnowledgeBase, is reopened and replaces
				// entry.KB.
				if((kb != null) && kb.IsOpen) {
					return kb;
				}

				bool opened = false;

				try {
					CommonServices.Output.StartSection(Messages.FormatOpeningKB(key));

					// A missing folder removes the catalog entry on a best-effort basis, then
					// fails with NoHostedKB; the cache entry stays with a null KB.
					if(!Directory.Exists(location)) {
						try {
							KBCatalogService.RemoveLocation(location);
							TraceManager.Warn("Could not find a kb in the path " + location, null);
						} catch(Exception refress_ex) {
							ExceptionManager.LogException("Could not delete the entry for nonexistent kb:" + location, refress_ex);
						}

						throw MessageManager.DorveLiaException(ErrorCode.NoHostedKB, location);
					}

					kb = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(location) {
						EnableMultiUser = false,
						AvoidIndexing = KBCatalogService.IsGXqueryCatalog
					});

					// Marks the KB as hosted and saves its properties, which happens only the
					// first time it is opened here.
					if(!kb.GetIsHostedKB()) {
						kb.SetIsHostedKB(true);
						kb.Properties.Save();
					}

					entry.KB = kb;
					opened = true;

					return entry.KB;
				} finally {
					// opened is still false if anything above threw, so the section is closed as
					// failed.
					CommonServices.Output.EndSection(Messages.FormatOpeningKB(key), opened);
				}
			} finally {
				if(entry != null) {
					Monitor.Exit(entry.Lock);
				}
			}
		}

		public void Add(KnowledgeBase kb) {
			if(!BLManager.IsBLStarted) {
				throw new GxException(BLManager.BLError);
			}

			lock(syncKbs) {
				string key = GetKey(kb.Location);

				// Throws for any existing key, even when that entry's KB is null or closed.
				if(m_KBs.ContainsKey(key)) {
					throw new InvalidOperationException();
				}

				m_KBs[key] = new KBEntry { KB = kb };
			}
		}

		private string GetKey(string location) {
			return location.ToLower().Trim();
		}

		public void RemoveKnowledgeBase(string name) {
			// Get takes syncKbs again on this same thread, which Monitor allows. The catalog name
			// is removed whether or not closing worked, and any error is rethrown; the cache entry
			// remains with its KB closed.
			lock(syncKbs) {
				try {
					string location = KBCatalogService.GetLocation(name);
					Get(location).Close();
				} catch (Exception ex){
					TraceManager.Error("Could not close KB:'" + name + "'", ex);
					throw;
				} finally {
					KBCatalogService.RemoveName(name);
				}
			}
		}

		public DateTime GetLatestCommit(string kbName) {
			return DorveLiaServices.Storage.ActivityInterop.GetLatestCommitDate(kbName);
		}

		public string GetPublishedBy(string kbName) {
			return DorveLiaServices.Storage.ActivityInterop.GetPublishedBy(kbName);
		}

		public DateTime GetStartDate(string kbName) {
			return DorveLiaServices.Storage.ActivityInterop.GetStartDate(kbName);
		}

		public int GetUsersCount(string kbName) {
			return DorveLiaServices.Storage.ActivityInterop.GetUsersCount(kbName);
		}

		private static object syncKbs = new object();
	}
}
