namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// Defines the priority of a work item.
	/// </summary>
	public enum WorkItemPriority
	{
		/// <summary>
		/// Higher numbers mean higher priority, from 0 to 4.
		/// </summary>
		Lowest			= 0, 
		BelowNormal		= 1, 
		Normal			= 2, 
		AboveNormal		= 3, 
		Highest			= 4 
	}
}
