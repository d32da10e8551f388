namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// The callback that executes when WorkItem has completed.
	/// The PostExecute is set by the QueueUserWorkItem or by RegisterWaitForSingleObject.
	/// </summary>
	public delegate void PostExecuteWorkItemCallback(IWorkItemResult wir);
}
