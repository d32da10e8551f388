/*
 * Records knowledge base activity in two separate stores and reads it back as aggregated
 * statistics. The overloads taking an ActionEventObjectList send an event Guid, optional XML
 * detail and the user to CommonServices.Statistics. The overloads taking a KB alias build an
 * ActivityLogEntry in RegisterActivity and save it through ActivityInterop. The query methods key
 * the activity store by the catalog name of the KB location plus the model Id, and turn its
 * aggregates into OperationEvent, StatisticsData, UserActivityData or ActivityDataHelper values.
 * Overloads without a timestamp pass DateTime.Now, so they record local server time.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using GeneXus.Server.Common.Services.Data;
using AH = Jalnora.Common.Helpers.Generics;
using GH = GeneXus.Server.Common.Helpers;
using CatalogService = GeneXus.Server.Common.Catalog.KBCatalogService;

namespace GeneXus.Server.Common
{
	public class StatisticsManager
	{
		/// <summary>
		/// Event kind identifiers passed to CommonServices.Statistics.RegisterEvent by the
		/// list-based Register methods. Changing a value changes the key under which new events of
		/// that kind are recorded.
		/// </summary>
		public static readonly Guid COMMIT = new Guid("83B97CC7-E5D9-4d2f-9AE1-7B7E562C2781");
		public static readonly Guid CHECKOUT = new Guid("73B97CC7-E5D9-4d2f-9AE1-7B7E562C2781");
		public static readonly Guid UPDATE = new Guid("16CF35E4-DC95-4940-A7B1-B54652562103");
		public static readonly Guid LOCK = new Guid("77AEE066-A8D5-465e-83E8-F970596EE631");
		public static readonly Guid UNLOCK = new Guid("F257C1B6-83F5-4503-804E-6B0329E467FA");
		public static readonly Guid STEALLOCK = new Guid("9403EEF7-2ADF-4389-A304-B29E6A955DC0");

		public static void IncrementCheckOut(KBModel model, string user)
		{
			// A checkout carries no object list, so its detail is always null.
			CommonServices.Statistics.RegisterEvent(model, StatisticsManager.CHECKOUT, null, user);
		}

		public static void RegisterUpdate(KBModel model, ActionEventObjectList objects, string user)
		{
			// The list is serialized to XML only when it has entries, so null and empty lists both
			// record null detail. The three lock methods below follow the same rule.
			string info = (objects != null && objects.Count > 0) ? AH.XmlSerializer<ActionEventObjectList>.ToString(objects) : null;
			CommonServices.Statistics.RegisterEvent(model, StatisticsManager.UPDATE, info, user);
		}

		public static void RegisterLock(KBModel model, ActionEventObjectList objects, string user)
		{
			string info = (objects != null && objects.Count > 0) ? AH.XmlSerializer<ActionEventObjectList>.ToString(objects) : null;
			CommonServices.Statistics.RegisterEvent(model, StatisticsManager.LOCK, info, user);
		}

		public static void RegisterUnLock(KBModel model, ActionEventObjectList objects, string user)
		{
			string info = (objects != null && objects.Count > 0) ? AH.XmlSerializer<ActionEventObjectList>.ToString(objects) : null;
			CommonServices.Statistics.RegisterEvent(model, StatisticsManager.UNLOCK, info, user);
		}

		public static void RegisterStealLock(KBModel model, ActionEventObjectList objects, string user)
		{
			string info = (objects != null && objects.Count > 0) ? AH.XmlSerializer<ActionEventObjectList>.ToString(objects) : null;
			CommonServices.Statistics.RegisterEvent(model, StatisticsManager.STEALLOCK, info, user);
		}

		public static void RegisterCommit(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
		{
			// The result of the timestamped overload is dropped, so callers of this form get no
			// ConsoleKBProcedureResult.
			RegisterCommit(kbAlias, model, user, clientInstance, comments, DateTime.Now);
		}

		public static ConsoleKBProcedureResult RegisterCommit(string kbAlias, KBModel model, string user, Guid clientInstance, string comments, DateTime timestamp)
		{
			return RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.Commit, timestamp);
		}

		public static void RegisterLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
		{
			RegisterLock(kbAlias, model, user, clientInstance, comments, DateTime.Now);
		}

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
			RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.UnLock, timestamp);
		}

		public static void RegisterStealLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments)
		{
			RegisterStealLock(kbAlias, model, user, clientInstance, comments, DateTime.Now);
		}

		public static void RegisterStealLock(string kbAlias, KBModel model, string user, Guid clientInstance, string comments, DateTime timestamp)
		{
			RegisterActivity(kbAlias, model, user, clientInstance, comments, ActivityLogOperation.StealLock, timestamp);
		}

		public static void RegisterUpdate(string kbAlias, KBModel model, string user, Guid clientInstance)
		{
			RegisterUpdate(kbAlias, model, user, clientInstance, DateTime.Now);
		}

		public static ConsoleKBProcedureResult RegisterUpdate(string kbAlias, KBModel model, string user, Guid clientInstance, DateTime timestamp)
		{
			// Update, checkout and publish entries store an empty string as additional info, and
			// GetAllActivities shows the operation name for them instead.
			return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Update, timestamp);
		}

		public static void RegisterCheckout(string kbAlias, KBModel model, string user, Guid clientInstance)
		{
			RegisterCheckout(kbAlias, model, user, clientInstance, DateTime.Now);
		}

		public static ConsoleKBProcedureResult RegisterCheckout(string kbAlias, KBModel model, string user, Guid clientInstance, DateTime timestamp)
		{
			return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Checkout, timestamp);
		}

		public static ConsoleKBProcedureResult RegisterPublish(string kbAlias, KBModel model, string user, Guid clientInstance, DateTime timestamp)
		{
			return RegisterActivity(kbAlias, model, user, clientInstance, string.Empty, ActivityLogOperation.Publish, timestamp);
		}
		public static ConsoleKBProcedureResult RegisterPublish(string kbAlias, KBModel model, string user, Guid clientInstance)
		{
			return RegisterPublish(kbAlias, model, user, clientInstance, DateTime.Now);
		}

		public static void RegisterCreateVersion(string kbAlias, KBModel model, string user, string additionalInfo, bool isFreeze)
		{
			ActivityLogOperation operation;
			if (isFreeze)
			{
				operation = ActivityLogOperation.FreezeVersion;
			}
			else
			{
				operation = ActivityLogOperation.NewVersion;
			}
			// Each call passes a new Guid as the client instance, so every version entry gets a
			// distinct value. isFreeze picks FreezeVersion over NewVersion.
			RegisterActivity(kbAlias, model, user, Guid.NewGuid(), additionalInfo, operation, DateTime.Now);
		}

		private static ConsoleKBProcedureResult RegisterActivity(string kbAlias, KBModel model, string user, Guid clientInstance, string additionalInfo, ActivityLogOperation operation, DateTime timestamp)
		{
			// The operation is stored as its enum name string, which is why GetAllActivities
			// compares Operation against ToString() values.
			ActivityLogEntry entry = new ActivityLogEntry(kbAlias, model.Id, operation.ToString(), user, clientInstance, additionalInfo, timestamp);
			return GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.Save(entry);
		}

		/// <summary>
		/// Rebuilds a DateTime from the aggregate's separate date and time fields and puts the
		/// aggregate count in Value. Out-of-range fields make the DateTime constructor throw.
		/// </summary>
		static OperationEvent GetEvent(KBModel model, DateAgregator dateAgr)
		{
			OperationEvent operationEvent = new OperationEvent(model, null);

			operationEvent.Date = new DateTime(dateAgr.Year, dateAgr.Month, dateAgr.Day, dateAgr.Hour, dateAgr.Minutes, dateAgr.Seconds);
			operationEvent.Value = dateAgr.Count;

			return operationEvent;
		}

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
		/// Runs lazily as an iterator, so the storage query executes only when the caller
		/// enumerates the result. Each aggregate becomes an OperationEvent through GetEvent.
		/// </summary>
		private static IEnumerable<OperationEvent> InternalGetOperationsByDate(KBModel model, ActivityLogOperation activity, int count)
		{
			int index = 1;
			// The activity store is queried with the catalog name for the KB location together
			// with the model Id.
			string kbGuid = CatalogService.GetName(model.KB.Location);
			foreach (DateAgregator agr in GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.GetOperationsByDate(kbGuid, model.Id, activity))
			{
				OperationEvent operationEvent = GetEvent(model, agr);
				yield return operationEvent;
				if (++index == count)
					break;
			}
		}

		/// <summary>
		/// Works like the count-limited variant but has no cap, so it returns every aggregate the
		/// store yields for the datefrom to dateto range.
		/// </summary>
		private static IEnumerable<OperationEvent> InternalGetOperationsByDate2(KBModel model, ActivityLogOperation activity, DateTime datefrom, DateTime dateto)
		{
			string kbGuid = CatalogService.GetName(model.KB.Location);
			foreach (DateAgregator agr in GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.GetOperationsByDateTime(kbGuid, model.Id, activity, datefrom, dateto))
			{
				OperationEvent operationEvent = GetEvent(model, agr);
				yield return operationEvent;
			}
		}

		/// <summary>
		/// Reads top commit aggregates across KBs for the period. It yields only those the user may
		/// view as a knowledge base and whose alias the catalog still contains.
		/// </summary>
		public static IEnumerable<GH.StatisticsData> GetTopCommits(string user, DateTime from, DateTime to, int top)
		{
			int index = 0;
			foreach (DataAgregator agr in GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.GetTopActivities(from, to, ActivityLogOperation.Commit))
			{
				bool hasPermission = GXServicesHelper.AuthorizeUser(user, agr.KBAlias, GeneXus.Server.Common.Services.DorveLiaServices.Security.Permissions.KnowledgeBaseView);

				if (hasPermission && CatalogService.ContainsName(agr.KBAlias))
				{
					GH.StatisticsData statistics = new GH.StatisticsData();
					statistics.KBAlias = agr.KBAlias;
					statistics.DataCount = agr.Count;
					yield return statistics;

					// Only yielded entries are counted, and the check comes after the yield. With
					// top 3 the loop stops after the third accepted entry, and a top of zero or
					// less still yields one entry.
					if (++index >= top)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Unlike the iterators above, this reads all results at once into a list, with one
		/// UserActivityData per user aggregate.
		/// </summary>
		public static List<GH.UserActivityData> GetUserActivity(KBModel model)
		{
			List<GH.UserActivityData> list = new List<GH.UserActivityData>();

			string kbGuid = CatalogService.GetName(model.KB.Location);
			foreach (UserActivityAgregator agr in GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.GetUserStatistics(kbGuid, model.Id))
			{
				GH.UserActivityData data = new GH.UserActivityData();
				data.UserName = agr.UserName;
				data.Commits = agr.Commits;
				data.Updates = agr.Updates;
				data.Checkouts = agr.Checkouts;
				list.Add(data);
			}

			return list;
		}

		public static List<GH.ActivityDataHelper> GetAllActivities(KBModel model)
		{
			List<GH.ActivityDataHelper> list = new List<GH.ActivityDataHelper>();

			string kbGuid = CatalogService.GetName(model.KB.Location);
			foreach (ActivityLogEntry activity in GeneXus.Server.Common.Services.DorveLiaServices.Storage.ActivityInterop.GetAllLogActivities(kbGuid, model.Id))
			{
				// Commits and the three lock operations show the client instance Guid as
				// RevisionName and the stored comments as Data. Every other operation gets an
				// empty RevisionName and its own name as Data; for example, a Checkout entry
				// yields RevisionName "" and Data "Checkout".
				bool isCommit = (activity.Operation == ActivityLogOperation.Commit.ToString());
				bool isLock = ((activity.Operation == ActivityLogOperation.Lock.ToString()) ||
							  (activity.Operation == ActivityLogOperation.StealLock.ToString()) ||
							  (activity.Operation == ActivityLogOperation.UnLock.ToString()));
				GH.ActivityDataHelper data = new GH.ActivityDataHelper()
				{
					Date = activity.Timestamp,
					RevisionName = (isCommit || isLock) ? activity.ClientInstance.ToString() : string.Empty,
					UserName = activity.User,
					Data = (isCommit || isLock) ? activity.AdditionalInfo : activity.Operation,
					IsLockOperation = isLock,
					IsCommit = isCommit
				};
				list.Add(data);
			}
			return list;
		}
	}
}
