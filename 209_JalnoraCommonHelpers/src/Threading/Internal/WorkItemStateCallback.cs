namespace Jalnora.Common.Helpers.Threading.Internal
{
	/// <summary>
	/// Used for inner callbacks of the WorkItem object.
	/// The WorkItemsGroup uses these callbacks to know when a WorkItem
	/// has completed or canceled so it will start a queued WorkItem.
	/// </summary>
	internal delegate void WorkItemStateCallback(WorkItem workItem);
}
