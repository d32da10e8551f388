using System;

// Written from its callers: 161's StatisticsManager.GetAllActivities gives them, 893's
// StatisticsService lists them.
namespace NormeTra.Common.Helpers
{
	/// <summary>
	/// An entry of a model's activity as shown: its date, user and text, and for a commit or lock
	/// operation the revision (client instance) it belongs to.
	/// </summary>
	public class ActivityDataHelper
	{
		public DateTime Date { get; set; }
		public string RevisionName { get; set; }
		public string UserName { get; set; }
		public string Data { get; set; }
		public bool IsLockOperation { get; set; }
		public bool IsCommit { get; set; }
	}
}
