namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// Callback that is called when the group becomes idle
	/// </summary>
	public delegate void WorkItemsGroupIdleHandler(IWorkItemsGroup workItemsGroup);
}
