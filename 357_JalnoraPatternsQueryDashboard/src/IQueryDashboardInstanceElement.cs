using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Generic interface for the Instances in the patlet.
	/// </summary>
	public interface IQueryDashboardInstanceElement
	{
		/// <summary>
		/// Parent may form a chain up to the instance; Clone returns the same interface type.
		/// </summary>
		QueryDashboardInstance Instance { get; }
		IQueryDashboardInstanceElement Parent { get; }
		IQueryDashboardInstanceElement Clone();
	}
}
