namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// Lets a queued item report its own priority.
	/// </summary>
	public interface IHasWorkItemPriority
	{
		/// <summary>
		/// Get the work item's priority
		/// </summary>
		WorkItemPriority WorkItemPriority { get; }
	}
}
