/*
 * Records version-control activity for a knowledge-base model and reads it back as statistics.
 * Writes go two ways: IncrementCheckOut and the overloads taking an ActionEventObjectList raise a
 * counter event through CommonServices.Statistics keyed by one of the static GUIDs, while the
 * overloads taking a KB alias all funnel into RegisterActivity, which saves an ActivityLogEntry
 * through DorveLiaServices storage. The read methods query that same activity store, finding the
 * model by the catalog name of its KB location plus its Id, and turn the aggregated rows into
 * OperationEvent or Helpers data objects.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Generics;
using GeneXus.Server.Common.Services.Security;
using GeneXus.Server.Common.Services.Data;
using System.Linq;
using GeneXus.Server.Common.Services.Storage;
using DorveLiaServices = GeneXus.Server.Common.Services.DorveLiaServices;

namespace NormeTra.Common
{
    public class StatisticsManager
    {
        /// <summary>
        /// Event-kind keys passed to CommonServices.Statistics.RegisterEvent; they are public
        /// static fields rather than constants, so any reassignment changes the key used by every
        /// later call.
        /// </summary>
        public static Guid COMMIT = new Guid("83B97CC7-E5D9-4d2f-9AE1-7B7E562C2781");
        public static Guid CHECKOUT = new Guid("73B97CC7-E5D9-4d2f-9AE1-7B7E562C2781");
        public static Guid UPDATE = new Guid("16CF35E4-DC95-4940-A7B1-B54652562103");
        public static Guid LOCK = new Guid("77AEE066-A8D5-465e-83E8-F970596EE631");
        public static Guid UNLOCK = new Guid("F257C1B6-83F5-4503-804E-6B0329E467FA");
        public static Guid STEALLOCK = new Guid("9403EEF7-2ADF-4389-A304-B29E6A955DC0");

        /// <summary>
        /// Records a checkout as a counter event with no object payload.
        /// </summary>
        public static void IncrementCheckOut(KBModel model, string user)
        {
            CommonServices.Statistics.RegisterEvent(model, CHECKOUT, null, user);
        }

        /// <summary>
        /// Serializes the touched objects to XML as the event payload; a null or empty list sends a
        /// null payload instead, so the Statistics service receives no object detail for that
        /// event.
        /// </summary>
        public static void RegisterUpdate(KBModel model, ActionEventObjectList objects, string user)
        {
            string xmlObjects = objects == null || objects.Count == 0 ? null : XmlSerializer<ActionEventObjectList>.ToString(objects);
            CommonServices.Statistics.RegisterEvent(model, UPDATE, xmlObjects, user);
        }

        /// <summary>
        /// Same null-or-empty payload rule as the object-list RegisterUpdate, keyed by LOCK.
        /// </summary>
        public static void RegisterLock(KBModel model, ActionEventObjectList objects, string user)
        {
            string xmlObjects = objects == null || objects.Count == 0 ? null : XmlSerializer<ActionEventObjectList>.ToString(objects);
            CommonServices.Statistics.RegisterEvent(model, LOCK, xmlObjects, user);
        }

        /// <summary>
        /// Same null-or-empty payload rule, keyed by UNLOCK.
        /// </summary>
        public static void RegisterUnLock(KBModel model, ActionEventObjectList objects, string user)
        {
            string xmlObjects = objects == null || objects.Count == 0 ? null : XmlSerializer<ActionEventObjectList>.ToString(objects);
            CommonServices.Statistics.RegisterEvent(model, UNLOCK, xmlObjects, user);
        }

        /// <summary>
        /// Same null-or-empty payload rule, keyed by STEALLOCK.
        /// </summary>
        public static void RegisterStealLock(KBModel model, ActionEventObjectList objects, string user)
        {
            string xmlObjects = objects == null || objects.Count == 0 ? null : XmlSerializer<ActionEventObjectList>.ToString(objects);
            CommonServices.Statistics.RegisterEvent(model, STEALLOCK, xmlObjects, user);
        }

        /// <summary>
        /// Stamps the commit with local time from DateTime.Now and discards the storage result;
        /// call the timestamp overload to log another time or to inspect what Save returned.
        /// </summary>
        public static void RegisterCommit(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
        {
            RegisterCommit(kbAlias, model, user, clientInstance, comments, DateTime.Now);
        }

        /// <summary>
        /// Returns the ConsoleKBProcedureResult produced by the activity store's Save for the new
        /// Commit entry.
        /// </summary>
        public static ConsoleKBProcedureResult RegisterCommit(string kbAlias, KBModel model, string user, Guid clientInstance,
                                                              string comments, DateTime timestamp)
        {
            return RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.Commit, timestamp);
        }

        /// <summary>
        /// Convenience overload using local time; the result of the save is not returned.
        /// </summary>
        public static void RegisterLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
        {
            RegisterLock(kbAlias, model, user, clientInstance, comments, DateTime.Now);
        }

        /// <summary>
        /// Unlike the commit overload, this one discards the save result even when a timestamp is
        /// given.
        /// </summary>
        public static void RegisterLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments, DateTime timestamp)
        {
            RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.Lock, timestamp);
        }

        public static void RegisterUnLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
        {
            RegisterUnLock(kbAlias, model, user, clientInstance, comments, DateTime.Now);
        }

        public static void RegisterUnLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments, DateTime timestamp)
        {
            RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.Unlock, timestamp);
        }

        public static void RegisterStealLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
        {
            RegisterStealLock(kbAlias, model, user, clientInstance, comments, DateTime.Now);
        }

        public static void RegisterStealLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments, DateTime timestamp)
        {
            RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.StealLock, timestamp);
        }

        /// <summary>
        /// Update entries carry no comments; RegisterActivity receives string.Empty as the
        /// additional info.
        /// </summary>
        public static void RegisterUpdate(string kbAlias, KBModel model, string user, Guid clientInstance)
        {
            RegisterUpdate(kbAlias, model, user, clientInstance, DateTime.Now);
        }

        public static ConsoleKBProcedureResult RegisterUpdate(string kbAlias, KBModel model, string user, Guid clientInstance,
                                                              DateTime timestamp)
        {
            return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Update, timestamp);
        }

        /// <summary>
        /// Logs a checkout with local time and no comments, dropping the save result.
        /// </summary>
        public static void RegisterCheckout(string kbAlias, KBModel model, string user, Guid clientInstance)
        {
            RegisterCheckout(kbAlias, model, user, clientInstance, DateTime.Now);
        }

        public static ConsoleKBProcedureResult RegisterCheckout(string kbAlias, KBModel model, string user, Guid clientInstance,
                                                                DateTime timestamp)
        {
            return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Checkout, timestamp);
        }

        /// <summary>
        /// Publish overloads return the save result, including the one that fills in DateTime.Now.
        /// </summary>
        public static ConsoleKBProcedureResult RegisterPublish(string kbAlias, KBModel model, string user, Guid clientInstance, DateTime timestamp)
        {
            return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Publish, timestamp);
        }

        public static ConsoleKBProcedureResult RegisterPublish(string kbAlias, KBModel model, string user, Guid clientInstance)
        {
            return RegisterPublish(kbAlias, model, user, clientInstance, DateTime.Now);
        }

        /// <summary>
        /// Each call logs a newly generated client-instance GUID, so two version entries never
        /// share one; isFreeze = true logs Freeze, otherwise CreateVersion, both stamped with local
        /// time.
        /// </summary>
        public static void RegisterCreateVersion(string kbAlias, KBModel model, string user, string additionalInfo, bool isFreeze)
        {
            if (isFreeze)
                RegisterActivity(kbAlias, model, user, Guid.NewGuid(), additionalInfo, ActivityLogOperation.Freeze, DateTime.Now);
            else
                RegisterActivity(kbAlias, model, user, Guid.NewGuid(), additionalInfo, ActivityLogOperation.CreateVersion, DateTime.Now);
        }

        /// <summary>
        /// Single write path for every alias-based overload: the operation is stored by its enum
        /// name, which is why GetAllActivities compares Operation against ToString() values. A null
        /// model throws at model.Id before anything is saved.
        /// </summary>
        private static ConsoleKBProcedureResult RegisterActivity(string kbAlias, KBModel model, string user, Guid clientInstance,
                                                                 string additionalInfo, ActivityLogOperation operation, DateTime timestamp)
        {
            ActivityLogEntry entry = new ActivityLogEntry(kbAlias, model.Id, operation.ToString(), user, clientInstance,
                                                          additionalInfo, timestamp);

            return DorveLiaServices.Storage.ActivityInterop.Save(entry);
        }

        /// <summary>
        /// Rebuilds the bucket time from the aggregator's year-to-second fields and puts its count
        /// in Value; for example Hour, Minutes and Seconds all zero give midnight of that day.
        /// Field values out of range make the DateTime constructor throw.
        /// </summary>
        private static OperationEvent GetEvent(KBModel model, DateAgregator dateAgr)
        {
            return new OperationEvent(model, null)
            {
                Date = new DateTime(dateAgr.Year, dateAgr.Month, dateAgr.Day, dateAgr.Hour, dateAgr.Minutes, dateAgr.Seconds),
                Value = dateAgr.Count
            };
        }

        /// <summary>
        /// ByDay variants take a result limit; the ByDate variants instead pass an explicit from/to
        /// range straight to storage.
        /// </summary>
        public static IEnumerable<OperationEvent> GetCommitsByDay(KBModel model, int count)
        {
            return InternalGetOperationsByDate(model, ActivityLogOperation.Commit, count);
        }

        public static IEnumerable<OperationEvent> GetCommitsByDate(KBModel model, DateTime datefrom, DateTime dateto)
        {
            return InternalGetOperationsByDate2(model, ActivityLogOperation.Commit, datefrom, dateto);
        }

        public static IEnumerable<OperationEvent> GetCheckoutsByDate(KBModel model, DateTime datefrom, DateTime dateto)
        {
            return InternalGetOperationsByDate2(model, ActivityLogOperation.Checkout, datefrom, dateto);
        }

        public static IEnumerable<OperationEvent> GetUpdatesByDate(KBModel model, DateTime datefrom, DateTime dateto)
        {
            return InternalGetOperationsByDate2(model, ActivityLogOperation.Update, datefrom, dateto);
        }

        public static IEnumerable<OperationEvent> GetCheckoutsByDay(KBModel model, int count)
        {
            return InternalGetOperationsByDate(model, ActivityLogOperation.Checkout, count);
        }

        public static IEnumerable<OperationEvent> GetUpdatesByDay(KBModel model, int count)
        {
            return InternalGetOperationsByDate(model, ActivityLogOperation.Update, count);
        }

        /// <summary>
        /// Iterator: the storage query runs only when the result is first enumerated, and leaving
        /// the foreach early disposes the storage enumeration.
        /// </summary>
        private static IEnumerable<OperationEvent> InternalGetOperationsByDate(KBModel model, ActivityLogOperation activity, int count)
        {
            int i = 1;
            // Storage keys models by the catalog name of the KB location, not by the location
            // object, together with model.Id.
            var location = NormeTra.Common.Catalog.KBCatalogService.GetName(model.KB.Location);

            foreach (DateAgregator dateAgr in DorveLiaServices.Storage.ActivityInterop.GetOperationsByDate(location, model.Id,
                                                                                                           activity))
            {
                yield return GetEvent(model, dateAgr);

                if (++i == count)
                    break;
            }
        }

        /// <summary>
        /// No limit here: lazily yields every aggregated bucket the range query returns.
        /// </summary>
        private static IEnumerable<OperationEvent> InternalGetOperationsByDate2(KBModel model, ActivityLogOperation activity, DateTime datefrom, DateTime dateto)
        {
            var location = NormeTra.Common.Catalog.KBCatalogService.GetName(model.KB.Location);

            foreach (DateAgregator dateAgr in DorveLiaServices.Storage.ActivityInterop.GetOperationsByDateTime(location, model.Id, activity,
                                                                                                               datefrom, dateto))
            {
                yield return GetEvent(model, dateAgr);
            }
        }

        /// <summary>
        /// Only entries that pass the permission and catalog filter count toward top, so with top =
        /// 3 the first three authorized, catalogued KBs are returned even if earlier rows were
        /// skipped; their order is whatever GetTopActivities yields.
        /// </summary>
        public static IEnumerable<Helpers.StatisticsData> GetTopCommits(string user, DateTime from, DateTime to, int top)
        {
            int i = 0;
            foreach (DataAgregator data in DorveLiaServices.Storage.ActivityInterop.GetTopActivities(from, to, ActivityLogOperation.Commit))
            {
                // WARNING! remove this logic if you want to display all the kbs, even the ones the user doesn't have premissions
                if (GXServicesHelper.AuthorizeUser(user, data.KBAlias, DorveLiaServices.Security.Permissions.KnowledgeBaseView)
                    && NormeTra.Common.Catalog.KBCatalogService.ContainsName(data.KBAlias))
                {
                    yield return new Helpers.StatisticsData() { KBAlias = data.KBAlias, DataCount = data.Count };

                    if (++i >= top)
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the lazy queries above, this runs eagerly and copies each per-user row the store
        /// returns into the list before returning.
        /// </summary>
        public static List<Helpers.UserActivityData> GetUserActivity(KBModel model)
        {
            var result = new List<Helpers.UserActivityData>();
            var location = NormeTra.Common.Catalog.KBCatalogService.GetName(model.KB.Location);

            foreach (UserActivityAgregator data in DorveLiaServices.Storage.ActivityInterop.GetUserStatistics(location, model.Id))
            {
                result.Add(new Helpers.UserActivityData()
                {
                    UserName = data.UserName,
                    Commits = data.Commits,
                    Updates = data.Updates,
                    Checkouts = data.Checkouts
                });
            }

            return result;
        }

        /// <summary>
        /// Flattens the full log for the model. For Commit, Lock, StealLock and Unlock entries,
        /// RevisionName is the client-instance GUID as text and Data holds the stored comments; for
        /// every other operation RevisionName is empty and Data holds the operation name, so an
        /// Update row shows "Update".
        /// </summary>
        public static List<Helpers.ActivityDataHelper> GetAllActivities(KBModel model)
        {
            List<Helpers.ActivityDataHelper> result = new List<Helpers.ActivityDataHelper>();
            string location = NormeTra.Common.Catalog.KBCatalogService.GetName(model.KB.Location);
            IEnumerable<ActivityLogEntry> activities = DorveLiaServices.Storage.ActivityInterop.GetAllLogActivities(location, model.Id);
            foreach (ActivityLogEntry item in activities)
            {
                // Matches by enum name because RegisterActivity saved operation.ToString();
                // renaming an enum member would stop older rows from matching.
                bool isCommit = item.Operation == ActivityLogOperation.Commit.ToString();
                bool isLockOperation = item.Operation == ActivityLogOperation.Lock.ToString() ||
                                       item.Operation == ActivityLogOperation.StealLock.ToString() ||
                                       item.Operation == ActivityLogOperation.Unlock.ToString();

                Helpers.ActivityDataHelper hpData = new Helpers.ActivityDataHelper
                {
                    Date = item.Timestamp,
                    RevisionName = (isCommit || isLockOperation) ? item.ClientInstance.ToString() : string.Empty,
                    UserName = item.User,
                    Data = (isCommit || isLockOperation) ? item.AdditionalInfo : item.Operation,
                    IsLockOperation = isLockOperation,
                    IsCommit = isCommit
                };

                result.Add(hpData);
            }
            return result;
        }
    }
}
