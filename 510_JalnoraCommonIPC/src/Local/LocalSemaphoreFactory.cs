/*
 * Implements ISemaphoreFactory by passing i as initialCount, s as maximumCount and the name to a
 * new LocalSemaphore.
 */
namespace Jalnora.Common.IPC.Local
{
    class LocalSemaphoreFactory : ISemaphoreFactory
    {
        #region ISemaphoreFactory Members

        public ISemaphore CreateSemaphore(int i, int s, string name)
        {
            return new LocalSemaphore(i, s, name);
        }

        #endregion
    }
}
