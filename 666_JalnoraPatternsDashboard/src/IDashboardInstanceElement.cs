namespace Jalnora.Patterns.Dashboard
{
    /// <summary>
    /// Base interface for dashboard elements
    /// </summary>
	public interface IDashboardInstanceElement
	{
		/// <summary>
		/// Lets callers reach the owning instance and walk up the tree through Parent.
		/// </summary>
		DashboardInstance Instance { get; }

		IDashboardInstanceElement Parent { get; }

		IDashboardInstanceElement Clone();
	}
}
