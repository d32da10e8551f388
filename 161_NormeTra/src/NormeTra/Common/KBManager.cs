/*
 * Keeps one open KnowledgeBase per location for the process, opening it on demand and reusing it
 * while it stays open. A dictionary keyed by the lowercased, trimmed location maps to entries that
 * each carry their own lock. The shared syncKbs lock is held only to find or create an entry, and
 * the entry lock is held while opening. As a result, different KBs open in parallel while callers
 * for the same KB wait for one open. Get and Add require the business layer to be started, checked
 * through BLManager.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using System.IO;
using System.Threading;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using System.Linq.Expressions;
using GeneXus.Server.Common.Services;
using NormeTra.Common.Catalog;
using NormeTra.Common.Extensions;
using NormeTra.Common.Resources;

namespace NormeTra.Common
{
    public class KBManager
    {
        /// <summary>
        /// Dictionary value. KB stays null until the first successful open, and Lock serializes
        /// opening for that location.
        /// </summary>
        private class KBEntry
        {
            public KnowledgeBase KB { get; set; }
            public Object Lock { get; } = new object();

        }

        public static KBManager Instance { get; } = new KBManager();

        //KB to Handle
        private readonly Dictionary<string, KBEntry> m_KBs = new Dictionary<string, KBEntry>();
        private static object syncKbs = new object();

        private KBManager() { }

        /// <summary>
        /// The entry is created before opening, so concurrent callers for the same location wait on
        /// its lock and then find the KB already open. A KB that was closed is opened again. A
        /// missing folder removes the location from the catalog, logs any failure in doing so, and
        /// throws NoHostedKB. The empty entry stays in the dictionary and is retried on the next
        /// call.
        /// </summary>
        public KnowledgeBase Get(string location)
        {
            if (!BLManager.IsBLStarted)
                throw new GxException(BLManager.BLError);

            if (String.IsNullOrEmpty(location))
                throw new ArgumentNullException("location");

            KBEntry kbEntry = null;

            string key = GetKey(location);

            try
            {
                // lock the dictionary to avoid 2 threads modifying it at the same time
                lock (syncKbs)
                {
                    // get the stored KB in the dictionary
                    if (!m_KBs.TryGetValue(key, out kbEntry))
                    {
                        kbEntry = new KBEntry();
                        // add the KB to the dictionary
                        m_KBs[key] = kbEntry;
                    }
                }

                // lock the KB to avoid 2 threads calling open or close at the same time
                Monitor.Enter(kbEntry.Lock);
                KnowledgeBase kb = kbEntry.KB;

                // if it's open, return it
                if (kb != null && kb.IsOpen)
                    return kb;
                else
                {
                    bool ok = false;
                    try
                    {
                        CommonServices.Output.StartSection(Messages.FormatOpeningKB(key));

                        if (!Directory.Exists(location))
                        {
                            try
                            {
                                // If location is not found, delete entry so we don't have to do this evertytime
                                KBCatalogService.RemoveLocation(location);
                                TraceManager.Warn("Could not find a kb in the path " + location);
                            }
                            catch (Exception e)
                            {
                                ExceptionManager.LogException("Could not delete the entry for nonexistent kb:" + location, e);
                            }
                            finally
                            {
                                ok = false;
                            }
                            throw MessageManager.DorveLiaException(ErrorCode.NoHostedKB, location);
                        }

                        // The KB is opened single-user, with indexing skipped when the catalog is
                        // the GXquery one. A KB not yet marked as hosted is marked and its
                        // properties saved.
                        kb = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(location)
                        {
                            EnableMultiUser = false, AvoidIndexing = KBCatalogService.IsGXqueryCatalog
                        });
                        if (!kb.GetIsHostedKB())
                        {
                            kb.SetIsHostedKB(true);
                            kb.Properties.Save();
                        }

                        kbEntry.KB = kb;
                        ok = true;
                        return kbEntry.KB;
                    }
                    finally 
                    {
                        // Closes the output section opened above and marks it failed unless the
                        // open completed.
                        CommonServices.Output.EndSection(Messages.FormatOpeningKB(key), ok);
                    }
                }


            }
            finally
            {
                // The entry lock is released on every path, including the early return of an
                // already open KB and thrown errors.
                if (kbEntry != null)
                    Monitor.Exit(kbEntry.Lock);
            }
        }

        /// <summary>
        /// Registers an already opened KB. Throws InvalidOperationException when the location's key
        /// is already present, even if that entry holds no KB yet.
        /// </summary>
        public void Add(KnowledgeBase kb)
        {
            if (!BLManager.IsBLStarted)
                throw new GxException(BLManager.BLError);

            lock (syncKbs)
            {
                string kbKey = GetKey(kb.Location);

                if (m_KBs.ContainsKey(kbKey))
                    throw new InvalidOperationException();

                m_KBs[kbKey] = new KBEntry() { KB = kb };
            }
        }

        /// <summary>
        /// Locations that differ only in case or surrounding spaces share a key, e.g. "
        /// C:\KBs\Sales" and "c:\kbs\sales". Other differences, such as a trailing backslash, give
        /// separate keys.
        /// </summary>
        private string GetKey(string location)
        {
            return location.ToLower().Trim();
        }

        /// <summary>
        /// Holds syncKbs for the whole removal, including Get, which re-enters that lock on the
        /// same thread. Get may open the KB only to close it. The name is removed from the catalog
        /// even when closing fails, and the failure is then rethrown. The dictionary entry keeps
        /// the closed KB, which Get would reopen.
        /// </summary>
        public void RemoveKnowledgeBase(string name)
        {
            lock (syncKbs)
            {
                try
                {
                    string path = KBCatalogService.GetLocation(name);
                    Get(path).Close();
                }
                catch (Exception e)
                {
                    TraceManager.Error("Could not close KB:'" + name + "'", e);
                    throw;
                }
                finally
                {
                    KBCatalogService.RemoveName(name);
                }
            }
        }

        /// <summary>
        /// This and the following activity queries pass the KB name straight to the storage interop
        /// without checking the business layer.
        /// </summary>
        public DateTime GetLatestCommit(string kbName)
        {
            return DorveLiaServices.Storage.ActivityInterop.GetLatestCommitDate(kbName);
        }

        public string GetPublishedBy(string kbName)
        {
            return DorveLiaServices.Storage.ActivityInterop.GetPublishedBy(kbName);
        }

        public DateTime GetStartDate(string kbName)
        {
            return DorveLiaServices.Storage.ActivityInterop.GetStartDate(kbName);
        }

        public int GetUsersCount(string kbName)
        {
            return DorveLiaServices.Storage.ActivityInterop.GetUsersCount(kbName);
        }
    }
}
