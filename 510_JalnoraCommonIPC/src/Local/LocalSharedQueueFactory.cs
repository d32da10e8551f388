namespace Jalnora.Common.IPC.Local
{
    class LocalSharedQueueFactory : ISharedQueueFactory
    {
        public ISharedQueue CreateQueue(string QueueName, SharedMemoryCreationFlag creationFlag, System.Diagnostics.Process waitingProcess, System.Threading.Thread waitingThread)
        {
            return new SHMQueue(QueueName, creationFlag, waitingProcess, waitingThread);
        }
    }
}
