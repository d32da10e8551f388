// Written from its callers: 161's StatisticsManager.GetTopCommits gives them, 893's StatisticsService
// lists them.
namespace NormeTra.Common.Helpers
{
	/// <summary>
	/// A knowledge base and how many operations it had.
	/// </summary>
	public class StatisticsData
	{
		public string KBAlias { get; set; }
		public int DataCount { get; set; }
	}
}
