namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// A group of work items that are queued and waited on together, such as a SmartThreadPool.
	/// </summary>
	public interface IWorkItemsGroup
	{
	}
}
