// Written from its callers: 161's StatisticsManager.GetUserActivity gives them, 893's
// StatisticsService lists them.
namespace NormeTra.Common.Helpers
{
	/// <summary>
	/// A user's commits, updates and checkouts on a model.
	/// </summary>
	public class UserActivityData
	{
		public string UserName { get; set; }
		public int Commits { get; set; }
		public int Updates { get; set; }
		public int Checkouts { get; set; }
	}
}
