/*
 * Declares a single call that runs an ITask and returns a bool.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ITasksService
    {
	bool Run(ITask task);
    }
}
