/*
 * Declares an internal interface with one parameterless method, NotifyObjectsLoaded.
 */
namespace Jalnora.Core.UI.ToolWindows
{
	interface INotifyObjectLoaded
	{
		void NotifyObjectsLoaded();
	}
}
