/*
 * Builds activity and statistics views of a knowledge base model for display. It reads
 * StatisticsManager and revision searches and copies the results into plain objects such as
 * OperationByUser, ActiveUserOperations, SerieItem, CountByDateData and StatsItem. The filtered
 * GetOperations classifies each revision as a commit, lock operation, publish, freeze or new
 * branch, skips revisions that fail, and returns the newest first. The per-day and by-date series
 * reverse the order StatisticsManager returns, and CommitsCount buckets all daily commit events by
 * week, month and year; the class also serves as a comparer for operations by descending date and
 * for users by descending commits.
 */
namespace Jalnora.Elderen.WebIdeProxy.Services
{
	using Helpers;
	using System;
	using System.Collections.Generic;
	using global::NormeTra.Common;
	using global::NormeTra.Common.Helpers;
	using Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Tracing;
	using Jalnora.Udm.Framework;
	using System.Linq;
	using System.Globalization;

	public class StatisticsService : IComparer<OperationByUser>, IComparer<ActiveUserOperations>
	{
		public StatisticsService()
		{
		}

		/// <summary>
		/// One entry per activity, in the order StatisticsManager returns them.
		/// </summary>
		public List<OperationByUser> GetOperations(GxKBModel model)
		{
			List<OperationByUser> list = new List<OperationByUser>();

			foreach(ActivityDataHelper activityData in StatisticsManager.GetAllActivities(model.InnerModel))
			{
				OperationByUser obu = new OperationByUser();
				obu.UserName = activityData.UserName;
				obu.Date = activityData.Date;
				obu.Data = activityData.Data;
				obu.IsCommit = activityData.IsCommit;
				obu.CommitName = activityData.RevisionName;
				obu.IsLockOperation = activityData.IsLockOperation;
				list.Add(obu);
			}

			return list;
		}

		private bool isFreeze(string comment)
		{
			return CommentContainsResource(comment, Messages.FreezeVersionMessage, "FreezeVersionMessage");
		}

		private bool isSendKBComment(string comment)
		{
			return CommentContainsResource(comment, Messages.HostedByServer, "HostedByServer");
		}

		/// <summary>
		/// Matches the resource text in the current UI culture first, then its en-US text, so a
		/// comment stored in English is still recognized under another UI language; a failing
		/// lookup counts as no match.
		/// </summary>
		private bool CommentContainsResource(string comment, string resource, string resourceName)
		{
			bool contains = comment.Contains(resource);
			if (!contains)
			{
				// If messages are returned UI language instead of english
				try
				{
					string englishMessage = Messages.ResourceManager.GetString(resourceName, new CultureInfo("en-US"));
					contains = comment.Contains(englishMessage);
				}
				catch(Exception)
				{
					contains = false;
				}
			}
			return contains;
		}

		public List<OperationByUser> GetOperations(GxKBModel model, string filter, int pagenum)
		{
			List<OperationByUser> list = new List<OperationByUser>();

			// Asks for page pagenum of 10 revisions matching filter, using the same search-pattern
			// syntax as GetFormattedCommentOperation.
			foreach (GxRevision rev in KBVersionRevision.GetBySearchPattern(model.InnerModel, (string)filter, 10, pagenum).Select(r => new GxRevision(r)))
			{
				try
				{
					OperationByUser obu = new OperationByUser();
					obu.UserName = rev.UserName;
					obu.Date = rev.CommitDate;
					obu.CommitName = rev.Name;
					obu.Id = rev.Id;

					// Checked in order: a commit is never treated as a lock or send-KB operation,
					// and revisions of none of these kinds are left out.
					if (rev.IsCommit)
					{
						obu.Data = rev.Comment;
						obu.IsCommit = true;
						if (!list.Contains(obu))
							list.Add(obu);
					}
					else if (rev.IsLock || rev.IsStealLock || rev.IsUnlock)
					{
						obu.Data = rev.OperationDescription;
						obu.IsLockOperation = true;
						if (!list.Contains(obu))
							list.Add(obu);
					}
					else if (rev.IsSendKB)
					{
						// A send-KB revision whose comment holds the hosted-by-server message is a
						// publish that shows the operation description. Any other send-KB revision
						// keeps its comment and is a freeze when the freeze message appears, else
						// a new branch.
						if (isSendKBComment(rev.Comment))
						{
							obu.Data = rev.OperationDescription;
							obu.IsPublish = true;
							if (!list.Contains(obu))
								list.Add(obu);
						}
						else
						{
							obu.Data = rev.Comment;
							if (isFreeze(rev.Comment))
							{
								obu.IsFreeze = true;
							}
							else
							{
								obu.IsNewBranch = true;
							}

							if (!list.Contains(obu))
								list.Add(obu);
						}
					}
				}
				catch (Exception)
				{
					// If one fails, try with the next
				}
			}

			// An ascending sort by date followed by Reverse gives newest first; List.Sort is not
			// stable, so revisions with equal dates may come out in any order.
			list.Sort(delegate (OperationByUser x, OperationByUser y)
			{
				return DateTime.Compare(x.Date, y.Date);
			});
			list.Reverse();

			return list;
		}

		/// <summary>
		/// Looks the revision up by id with the "#:revId" pattern, then by comment and operation,
		/// then by operation on the exact second of date in sortable format. The first pattern with
		/// a match wins, and when none matches the result is an empty OperationByUser.
		/// </summary>
		public static OperationByUser GetFormattedCommentOperation(GxKBModel model, int revId, DateTime date, String comment, String operation)
		{
			String cDate = date.ToString("s");

			KBVersionRevision rev = KBVersionRevision.GetBySearchPattern(model.InnerModel, $"#:{revId}", 1, 1).FirstOrDefault();

			if (rev == null)
			{
				TraceManager.Info($"No revision found for: revId={revId}, will search by comment and/or date.");

				String patter1 = $"comment:{comment} operation:{operation}";
				String patter2 = $"before:{cDate} after:{cDate} operation:{operation}";

				rev = KBVersionRevision.GetBySearchPattern(model.InnerModel, patter1, 1, 1).FirstOrDefault() ?? KBVersionRevision.GetBySearchPattern(model.InnerModel, patter2, 1, 1).FirstOrDefault();
			}

			OperationByUser obu = new OperationByUser();
			if (rev != null)
			{
				GxRevision revision = new GxRevision(rev);
				obu.UserName = revision.UserName;
				obu.Date = revision.CommitDate;

				// Commits show their comment, and other operations show their operation
				// description.
				if (revision.IsCommit)
				{
					obu.Data = revision.Comment;
				}
				else
				{
					obu.Data = revision.OperationDescription;
				}
			}
			else
			{
				TraceManager.Info($"No revision found for: revId={revId}, comment={comment}, date={cDate}");
			}

			return obu;
		}
		/// <summary>
		/// One entry per active user, with commit, update and checkout counts copied as returned.
		/// </summary>
		public List<ActiveUserOperations> GetUsersActivity(GxKBModel model)
		{
			List<ActiveUserOperations> users = new List<ActiveUserOperations>();

			foreach (UserActivityData activityData in StatisticsManager.GetUserActivity(model.InnerModel))
			{
				users.Add(new ActiveUserOperations()
				{
					UserName = activityData.UserName,
					Commits = activityData.Commits,
					Updates = activityData.Updates,
					Checkouts = activityData.Checkouts
				});
			}

			return users;
		}

		public List<SerieItem> GetCommits(GxKBModel model, int count)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach(OperationEvent op in StatisticsManager.GetCommitsByDay(model.InnerModel, count))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}
		public List<SerieItem> GetCommitsByDate(GxKBModel model, DateTime datefrom, DateTime dateto)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach (OperationEvent op in StatisticsManager.GetCommitsByDate(model.InnerModel, datefrom, dateto))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}
		public List<SerieItem> GetCheckoutsByDate(GxKBModel model, DateTime datefrom, DateTime dateto)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach (OperationEvent op in StatisticsManager.GetCheckoutsByDate(model.InnerModel, datefrom, dateto))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}
		public List<SerieItem> GetUpdatesByDate(GxKBModel model, DateTime datefrom, DateTime dateto)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach (OperationEvent op in StatisticsManager.GetUpdatesByDate(model.InnerModel, datefrom, dateto))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}
		public List<SerieItem> GetCheckouts(GxKBModel model, int count)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach (OperationEvent op in StatisticsManager.GetCheckoutsByDay(model.InnerModel, count))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}
		public List<SerieItem> GetUpdates(GxKBModel model, int count)
		{
			List<SerieItem> list = new List<SerieItem>();

			foreach (OperationEvent op in StatisticsManager.GetUpdatesByDay(model.InnerModel, count))
				list.Add(new SerieItem(op));

			list.Reverse();

			return list;
		}

		public CountByDateData CommitsCount(GxKBModel model)
		{
			CountByDateData cbyd = new CountByDateData();
			DateTime now = DateTime.UtcNow;
			// int.MaxValue asks for every day, so Ever counts all commit events; the year and
			// month checks compare calendar fields against the current UTC time.
			foreach (OperationEvent op in StatisticsManager.GetCommitsByDay(model.InnerModel, int.MaxValue))
			{
				cbyd.Ever++;
				if (op.Date.Year == now.Year)
				{
					cbyd.ThisYear++;
					if (op.Date.Month == now.Month)
						cbyd.ThisMonth++;
				}
				
				DateTime date;
				DateTime today;

				// date is the later of the event and now and today the earlier, so the distance
				// below is never negative.
				if (op.Date >= now)
				{
					date = op.Date;
					today = now;
				}
				else
				{
					date = now;
					today = op.Date;
				}

				// An event falls in this week when it is at most as many whole days away as the
				// later date's DayOfWeek, with Sunday as 0. On a Wednesday (3), an event two days
				// back counts and one four days back does not; on a Sunday, only events less than
				// a day away count.
				if ((date - today).Days <= (int) date.DayOfWeek)
				{
					cbyd.ThisWeek++;
				}
			}

			return cbyd;
		}

	    int IComparer<OperationByUser>.Compare(OperationByUser x, OperationByUser y)
	    {
		    // Arguments are swapped so later dates sort first.
		    return y.Date.CompareTo(x.Date);
	    }

	    int IComparer<ActiveUserOperations>.Compare(ActiveUserOperations x, ActiveUserOperations y)
	    {
		    // Users with more commits sort first.
		    return y.Commits.CompareTo(x.Commits);
	    }

	    public List<StatsItem> GetServerStats(string userId, DateTime from, DateTime to)
	    {
			List<StatsItem> list = new List<StatsItem>();
			// At most ten entries from GetTopCommits, each a knowledge base alias with its count.
			foreach (StatisticsData data in StatisticsManager.GetTopCommits(userId, from, to, 10))
			{
				list.Add(new StatsItem() { KnowledgeBase = data.KBAlias, Count = data.DataCount } );
			}
		    return list;
		}
    }

	public class StatsItem
	{
		public string KnowledgeBase
		{
			get;
			set;
		}
		public int Count
		{
			get;
			set;
		}
	}

	public class CountByDateData
	{
		public int ThisWeek;
		public int ThisMonth;
		public int ThisYear;
		public int Ever;
	}

	public class SerieItem
	{
		OperationEvent m_Event;
		public SerieItem(OperationEvent ev)
		{
			m_Event = ev;
		}

        public SerieItem()
        {
        }
        public int Value
		{
			get { return m_Event.Value; }
		}

		public DateTime Date
		{
			get { return m_Event.Date; }
		}
	}

	public class OperationByUser
	{
		public string UserName { get; set; }
		public DateTime Date { get; set; }
		public string Data { get; set; }
		public Boolean IsCommit { get; set; }
		public Boolean IsPublish { get; set; }
		public Boolean IsNewBranch { get; set; }
		public Boolean IsFreeze { get; set; }
		public Boolean IsLockOperation { get; set; }
		public String CommitName { get; set; }
		public int Id { get; set; }
	}

	public class ActiveUserOperations
	{
		public string UserName { get; set; }
		public int Commits { get; set; }
		public int Checkouts { get; set; }
		public int Updates { get; set; }
		/// <summary>
		/// Computed on each read from the three counters, never stored.
		/// </summary>
		public int Total { get { return Updates + Checkouts + Commits; } }
	}
}
