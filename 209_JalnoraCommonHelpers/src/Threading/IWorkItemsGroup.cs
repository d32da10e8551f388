namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// A group of work items that can be queued and waited on together.
	/// </summary>
	public interface IWorkItemsGroup
	{
		IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state);

		void WaitForIdle();
	}
}
