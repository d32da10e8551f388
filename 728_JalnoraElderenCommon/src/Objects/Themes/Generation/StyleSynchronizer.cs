/*
 * Coordinates access to the style graph with two reentrant reader-writer locks. Plain reads hold
 * only the modify lock, while serialization and updates take both. Coverage holds a modify read
 * lock together with the coverage write lock.
 */
using System.Threading;

namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
    public class StyleSynchronizer
    {
        ReaderWriterLockSlim modifyLock;
        ReaderWriterLockSlim coverageLock;

        internal StyleSynchronizer(StyleGraph styleGraph)
        {
            // Recursion support lets an update nest inside another, as when InvalidateProperties
            // runs inside a property-change handler.
            modifyLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            coverageLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        }

        public void BeginRead()
        {
            modifyLock.EnterReadLock();
        }

        public void EndRead()
        {
            modifyLock.ExitReadLock();
        }

		public void BeginSerialize()
		{
            modifyLock.EnterReadLock();
            coverageLock.EnterReadLock();
        }

		public void EndSerialize()
		{
            coverageLock.ExitReadLock();
            modifyLock.ExitReadLock();
        }

		/// <summary>
		/// Cannot be called by a thread already holding a read lock; ReaderWriterLockSlim throws
		/// rather than upgrading it.
		/// </summary>
		internal void BeginUpdate()
        {
            modifyLock.EnterWriteLock();
            coverageLock.EnterWriteLock();
        }
        
        internal void EndUpdate()
        {
            // Locks are released in reverse order of acquisition.
            coverageLock.ExitWriteLock();
            modifyLock.ExitWriteLock();
        }

        internal void BeginCoverage()
        {
            this.BeginRead();
            coverageLock.EnterWriteLock();
        }

        internal void EndCoverage()
        {
            coverageLock.ExitWriteLock();
            modifyLock.ExitReadLock();
        }
    }
}
