using System.Security.Permissions;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// A user delegate to call when the WorkItem is processed
	/// </summary>
	public delegate object WorkItemCallback(object state);
}
