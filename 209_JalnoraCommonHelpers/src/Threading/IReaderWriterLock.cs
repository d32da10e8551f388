using System;

namespace Jalnora.Common.Helpers.Threading
{
    /// <summary>
    /// An interface that is implmented by the ReaderWriterLock and the
    /// ReaderWriterLockSlim. Both .NET locks assert that SecurityPermission,
    /// so decorating this interface with the SecurityPermission attribute
    /// is exactly as if calling directly to the lock.
    /// </summary>
    public interface IReaderWriterLock : IDisposable
    {
        /// <summary>
        /// A copy of ReaderWriterLock.AcquireWriterLock or
        /// ReaderWriterLockSlim.EnterWriteLock
        /// </summary>
        void Acquire();

        /// <summary>
        /// A copy of ReaderWriterLock.ReleaseWriterLock or 
        /// ReaderWriterLockSlim.ExitWriteLock
        /// </summary>
        void Release();
    }
}
