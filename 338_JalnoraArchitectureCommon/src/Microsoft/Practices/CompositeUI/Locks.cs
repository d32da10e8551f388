/*
 * Wraps a System.Threading.ReaderWriterLock in disposable reader and writer lock objects. Each
 * subclass passes the matching acquire and release methods and an int timeout to LockBase. The
 * LockBase constructors and Dispose have empty bodies, so nothing is acquired or released, and
 * TimedOut always returns true.
 */
using System;

namespace Microsoft.Practices.CompositeUI
{
    public abstract class LockBase : IDisposable
    {
        private ReleaseMethod releaseMethod;
        private bool timedOut;

        internal LockBase(AcquireIntTimeoutMethod acquire, ReleaseMethod release, int timeout)
        {
        }

        internal LockBase(AcquireTimeSpanTimeoutMethod acquire, ReleaseMethod release, TimeSpan timeout)
        {
        }

        public bool TimedOut
        {
            get { return true; }
        }

        public void Dispose()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class ReaderLock : LockBase
    {
        /// <summary>
        /// The method groups bind to rwLock's int-timeout overloads, so rwLock must be non-null
        /// before base runs.
        /// </summary>
        public ReaderLock(System.Threading.ReaderWriterLock rwLock, int timeout)
            : base(rwLock.AcquireReaderLock, rwLock.ReleaseReaderLock, timeout)
        {
        }
    }

    public class WriterLock : LockBase
    {
        public WriterLock(System.Threading.ReaderWriterLock rwLock, int timeout)
            : base(rwLock.AcquireWriterLock, rwLock.ReleaseWriterLock, timeout)
        {
        }
    }
}
