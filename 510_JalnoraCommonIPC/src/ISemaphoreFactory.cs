/*
 * Factory contract that builds an ISemaphore from i, s and a name.
 */
namespace Jalnora.Common.IPC
{
    public interface ISemaphoreFactory
    {
        ISemaphore CreateSemaphore(int i, int s, string name);
    }
}
