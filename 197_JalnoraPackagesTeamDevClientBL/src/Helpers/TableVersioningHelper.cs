/*
 * Tracks the tables being inserted and deleted in the current process, so that tables with the
 * same primary key share one entry. The entries live in a static concurrent map keyed by a hash of
 * the primary-key attribute GUIDs, and each entry holds an inserted and a deleted history. The
 * register methods fill entries, PendingCommitTableHistories lists one history per entry, and
 * SaveTableDates writes dates for the matching entry after a commit. Only ResetStatus removes
 * entries.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Jalnora.Packages.TeamDevClient.BL.Helpers
{
    public static class TableVersioningHelper
    {
        const int DATE_VERSION_ID = 502;

        static readonly ConcurrentDictionary<String, TableVersionedInfo> m_PendingCommitTables = new ConcurrentDictionary<string, TableVersionedInfo>();

        internal static void ResetStatus()
        {
            m_PendingCommitTables.Clear();
        }

        internal static void RegisterDeletedTable(Table table, EntityHistory history)
        {
            TableVersionedInfo info = GetVersionedInfo(table);
            info.DeletedHistory = history;
        }

        internal static void RegisterInsertedTable(Table table, EntityHistory history)
        {
            TableVersionedInfo info = GetVersionedInfo(table);
            info.InsertedHistory = history;
        }

        static string GetPrimaryKeysHash(Table table)
        {
            // The GUIDs are sorted before hashing, so key attributes listed as B, A and as A, B
            // give the same hash.
            TableStructurePart structure = table.Parts[typeof(TableStructurePart).GUID] as TableStructurePart;
            List<Guid> attNames = new List<Guid>();
            foreach (TableAttribute keyAtt in structure.PrimaryKey)
            {
                attNames.Add(keyAtt.Guid);
            }
            attNames.Sort();
            using (var hash = new SHA1Managed())
            {
                foreach (var guid in attNames)
                {
                    var guidAsBytes = guid.ToByteArray();
                    // Each GUID's bytes are fed to SHA-1 in turn. TransformFinalBlock must run
                    // before Hash is read, and the digest is returned as Base64.
                    hash.TransformBlock(guidAsBytes, 0, guidAsBytes.Length, null, 0);
                }
                hash.TransformFinalBlock(Array.Empty<byte>(), 0, 0);
                return Convert.ToBase64String(hash.Hash);
            }
        }

        internal static IEnumerable<EntityHistory> PendingCommitTableHistories { get { return GetTablesToCommit(); } }

        static IEnumerable<EntityHistory> GetTablesToCommit()
        {
            foreach (TableVersionedInfo info in m_PendingCommitTables.Values)
            {
                // When both histories exist, the inserted one is reported. The live map is read
                // again on every enumeration.
                yield return info.InsertedHistory ?? info.DeletedHistory;
            }
        }

        public static DateTime GetVersionDate(Table table)
        {
            TableVersionedInfo info = GetVersionedInfo(table);
            // Missing histories leave DateTime.MinValue, so they never win the comparison, and the
            // later stored date is returned. GetVersionedInfo adds an empty entry for a table that
            // was never registered.
            DateTime insertedTimeTicks = DateTime.MinValue;
            DateTime deletedTimeTicks = DateTime.MinValue;
            if(info.InsertedHistory != null)
            {
                Entity.LoadEntityIndependentDate(table.Model, info.InsertedHistory.Key, DATE_VERSION_ID,0, out insertedTimeTicks);
            }
            if (info.DeletedHistory != null)
            {
                Entity.LoadEntityIndependentDate(table.Model, info.DeletedHistory.Key, DATE_VERSION_ID,0, out deletedTimeTicks);
            }

            return (insertedTimeTicks > deletedTimeTicks) ? insertedTimeTicks : deletedTimeTicks;
        }

        public static bool SaveTableDates(KBModel model, KBObjectHistory history, DateTime versionDate, DateTime commitDate)
        {
            bool commitedTable = false;
            // Stops at the first entry whose inserted or deleted key equals the committed key, and
            // returns false when no entry matches.
            foreach (TableVersionedInfo info in m_PendingCommitTables.Values)
            {
                commitedTable = MatchesKey(info.InsertedHistory, history) || MatchesKey(info.DeletedHistory, history);
                if (!commitedTable)
                {
                    continue;
                }
                info.SaveTableDates(model, versionDate, commitDate);
                break;
            }

            return commitedTable;
        }

        private static bool MatchesKey(EntityHistory history, KBObjectHistory committedHistory)
        {
            // An entry with no history on this side never matches.
            return history != null && history.Key == committedHistory.Key;
        }

        private static TableVersionedInfo GetVersionedInfo(Table table)
        {
            string primaryKeyHash = GetPrimaryKeysHash(table);
            // GetOrAdd creates the entry on first use, so an insert and a delete registered for
            // tables with equal keys fill the same entry.
            return m_PendingCommitTables.GetOrAdd(primaryKeyHash, _ => new TableVersionedInfo());
        }
    }

    class TableVersionedInfo
    {
        public EntityHistory InsertedHistory { get; set; }
        public EntityHistory DeletedHistory { get; set; }

        internal void SaveTableDates(KBModel model, DateTime versionDate, DateTime commitDate)
        {
            // Both histories get the commit date, but only the inserted table keeps a version
            // date; the deleted table's version date is cleared with null.
            if (InsertedHistory != null)
            {
                model.SaveLastCommitedDate(InsertedHistory.Key, commitDate);
                model.SaveVersionDate(InsertedHistory.Key, versionDate);
            }

            if(DeletedHistory != null)
            {
                model.SaveLastCommitedDate(DeletedHistory.Key, commitDate);
                model.SaveVersionDate(DeletedHistory.Key, null);
            }
        }
    }
}
