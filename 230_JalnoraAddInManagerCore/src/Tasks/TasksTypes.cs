/*
 * Declares the callbacks for showing the manager at a menu page and for reporting task progress
 * and completion. Task kinds and cache-cleaning targets are declared as bit values, and All for
 * targets includes every target bit.
 */
using Jalnora.AddInManager.Core.GUI;

namespace Jalnora.AddInManager.Core.Tasks
{
	#region EventHandlers
	public delegate void ShowManagerEventHandler(Menu page);
	public delegate void TaskCompletedEventHandler(object sender, TaskCompletedEventArgs e);
	public delegate void TaskProgressChangedEventHandler(object sender, TaskProgressChangedEventArgs e);
	#endregion

	#region Enums
	public enum TasksTypes
	{
		InstalledSync = 1,
		OnlineSync = 2,
		UpdatesSync = 4,
		CacheUpdate = 8
	}

	public enum CleanTargets
	{
		All = 65535,
		Images = 1,
		Storage = 2,
		ProductsCache = 4,
		None = 0
	}
	#endregion
}
