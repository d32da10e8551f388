/*
 * Internal contract exposing events for when a work item starts and when it completes.
 */
using System.Security.Permissions;

namespace Jalnora.Common.Helpers.Threading.Internal
{
	internal interface IInternalWorkItemResult
	{
		event WorkItemStateCallback OnWorkItemStarted;
		event WorkItemStateCallback OnWorkItemCompleted;
	}
}
