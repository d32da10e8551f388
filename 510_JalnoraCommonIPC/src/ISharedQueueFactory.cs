/*
 * Factory contract that creates an ISharedQueue from a name, a creation flag, a waiting process
 * and a waiting thread.
 */
namespace Jalnora.Common.IPC
{
    public interface ISharedQueueFactory
    {
        ISharedQueue CreateQueue(string QueueName, SharedMemoryCreationFlag creationFlag, System.Diagnostics.Process waitingProcess, System.Threading.Thread waitingThread);
    }
}
