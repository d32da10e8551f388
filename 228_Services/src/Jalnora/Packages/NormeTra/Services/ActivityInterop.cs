/*
 * Adapts the activity-log storage procedures to the IDorveLiaActivityInterop contract. Each public
 * method creates a fresh procedure object, calls its execute method with out parameters, and
 * returns the procedure's output. Where that output is a GX collection of Sdt objects, it is
 * converted through one of the private static Get* mappers. No state is held between calls. Save
 * is the only method that passes the procedure's ok, message and error code back, wrapped in a
 * ConsoleKBProcedureResult.
 */
using System;
using System.Collections.Generic;
using Jalnora.NormeTra;
using GXNormeTra = GeneXus.Server.Common.Services;
namespace Jalnora.Packages.NormeTra.Services
{
	public class ActivityInterop : GXNormeTra.Storage.IDorveLiaActivityInterop
	{
		/// <summary>
		/// Copies each date part and the count from the Sdt object into the constructor, casting
		/// each to int, so the returned aggregator holds one bucket's date and its count.
		/// </summary>
		private static GXNormeTra.Data.DateAgregator GetDateAgregator(SdtDateAgregator data)
		{
			return new GXNormeTra.Data.DateAgregator(
					(int)data.gxTpr_Year, (int)data.gxTpr_Month, (int)data.gxTpr_Day,
					(int)data.gxTpr_Hour, (int)data.gxTpr_Minute, (int)data.gxTpr_Seconds,
					(int)data.gxTpr_Count);
		}

		/// <summary>
		/// Pairs the KB name with its count, cast to int.
		/// </summary>
		private static GXNormeTra.Data.DataAgregator GetDataAgregator(SdtDataAgregator data)
		{
			return new GXNormeTra.Data.DataAgregator(data.gxTpr_Kbname, (int)data.gxTpr_Count);
		}

		/// <summary>
		/// Carries the user name with the commit, update and checkout counts, each cast to int, in
		/// that constructor order.
		/// </summary>
		private static GXNormeTra.Data.UserActivityAgregator GetUserActivityAgregator(SdtUserActivityAgregator data)
		{
			return new GXNormeTra.Data.UserActivityAgregator(data.gxTpr_Username, (int)data.gxTpr_Commits, (int)data.gxTpr_Updates, (int)data.gxTpr_Checkout);
		}

		/// <summary>
		/// Copies the fields one to one with no conversion, so the Timestamp value is passed
		/// through as the Sdt holds it.
		/// </summary>
		private static GXNormeTra.Data.ActivityLogEntry GetActivity(SdtActivityData adata)
		{
			return new GXNormeTra.Data.ActivityLogEntry(adata.gxTpr_Kbalias, adata.gxTpr_Modelid, adata.gxTpr_Operation, adata.gxTpr_User,
				adata.gxTpr_Clientinstance, adata.gxTpr_Additionalinfo, adata.gxTpr_Timestamp);
		}

		public GeneXus.Server.Common.Services.Data.ConsoleKBProcedureResult Save(GeneXus.Server.Common.Services.Data.ActivityLogEntry data)
		{
			storageactivityloginteropsave act = new storageactivityloginteropsave();
			bool ok; string messageerr; short errcode;
			// User must have the form "A\B": the part before the backslash goes first and the part
			// after goes second. A value with no backslash yields a one-element array, and
			// indexing [1] then throws IndexOutOfRangeException before the procedure runs.
			string[] identity = data.User.Split('\\');
			act.execute(data.KBAlias, data.ModelId, data.Operation, identity[0], identity[1], data.ClientInstance, data.AdditionalInfo, data.Timestamp, out ok, out messageerr, out errcode);
			return new GXNormeTra.Data.ConsoleKBProcedureResult(ok, messageerr, errcode);
		}

		public List<GXNormeTra.Data.ActivityLogEntry> GetAllLogActivities(string kbName, int modelId)
		{
			GeneXus.Utils.GXBaseCollection<SdtActivityData> activities;
			bool ok;
			string messageerr;
			short errcode;
			new storageactivityloggetalllogactivities().execute(kbName, modelId, out activities, out ok, out messageerr, out errcode);
			// Array.ConvertAll keeps the procedure's order, so the list has one entry per Sdt item
			// in the same sequence.
			return new List<GXNormeTra.Data.ActivityLogEntry>(Array.ConvertAll(activities.ToArray(), GetActivity));
		}

		public DateTime GetLatestCommitDate(string kbName)
		{
			DateTime latest;
			new storageactivityloginteropgetlatestcommit().execute(kbName, out latest);
			return latest;
		}

		public string GetPublishedBy(string kbName)
		{
			string user; bool ok; string error; short errcode;
			new storageactivityloginteropgetpublishedby().execute(kbName, out user, out ok, out error, out errcode);
			return user;
		}

		public DateTime GetStartDate(string kbName)
		{
			DateTime startdate;
			new storageactivityloginteropgetstartdate().execute(kbName, out startdate);
			return startdate;
		}

		public int GetUsersCount(string kbName)
		{
			short users;
			new storageactivityloginteropgetuserscount().execute(kbName, out users);
			// The procedure reports the count as a short, which widens implicitly to the int the
			// interface returns.
			return users;
		}

		public List<GXNormeTra.Data.DateAgregator> GetOperationsByDate(string knowledgebase, int modelId, GXNormeTra.Data.ActivityLogOperation activity)
		{
			GeneXus.Utils.GXBaseCollection<SdtDateAgregator> agregators;
			// The operation is passed to the procedure as its ToString() text rather than as a
			// numeric id.
			new storageactivityloggetoperationsbydate().execute(knowledgebase, modelId, activity.ToString(), out agregators);
			return new List<GXNormeTra.Data.DateAgregator>(Array.ConvertAll(agregators.ToArray(), GetDateAgregator));
		}

		public List<GXNormeTra.Data.DateAgregator> GetOperationsByDateTime(string knowledgebase, int modelId, GXNormeTra.Data.ActivityLogOperation activity, DateTime from, DateTime to)
		{
			GeneXus.Utils.GXBaseCollection<SdtDateAgregator> agregators;
			// Same as GetOperationsByDate, but the from and to bounds are handed to the procedure
			// to restrict the range.
			new storageactivityloggetoperationsbydatetime().execute(knowledgebase, modelId, activity.ToString(), from, to, out agregators);
			return new List<GXNormeTra.Data.DateAgregator>(Array.ConvertAll(agregators.ToArray(), GetDateAgregator));
		}

		public List<GXNormeTra.Data.DataAgregator> GetTopActivities(DateTime dateFrom, DateTime dateTo, GXNormeTra.Data.ActivityLogOperation activity)
		{
			GeneXus.Utils.GXBaseCollection<SdtDataAgregator> agregators;
			new storageactivityloggettopactivities().execute(dateFrom, dateTo, activity.ToString(), out agregators);
			return new List<GXNormeTra.Data.DataAgregator>(Array.ConvertAll(agregators.ToArray(), GetDataAgregator));
		}

		public List<GXNormeTra.Data.UserActivityAgregator> GetUserStatistics(string kbName, int modelId)
		{

			GeneXus.Utils.GXBaseCollection<SdtUserActivityAgregator> users;
			new storageactivityloggetuserstatistics().execute(kbName, modelId, out users);
			return new List<GXNormeTra.Data.UserActivityAgregator>(Array.ConvertAll(users.ToArray(), GetUserActivityAgregator));
		}

		public int GetOperationIdByName(string operation)
		{
			short id;
			new storageactivityloggetoperationidbyname().execute(operation, out id);
			return id;
		}

	}
}
