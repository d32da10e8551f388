/*
 * Adapts System.Threading.Semaphore to ISemaphore by forwarding every member to one wrapped
 * instance that the constructor creates. A non-null name makes it a system-wide semaphore shared
 * with other processes that open the same name. The wrapped constructor throws if initialCount
 * exceeds maximumCount or either count is out of range.
 */
using System;

namespace Jalnora.Common.IPC.Local
{
    public class LocalSemaphore : ISemaphore
    {
        /// <summary>
        /// This is the only state, so its counts and name define how every member behaves.
        /// </summary>
        private System.Threading.Semaphore m_innerSemaphore;
        public LocalSemaphore(int initialCount, int maximumCount, string name)
        {
            m_innerSemaphore = new System.Threading.Semaphore(initialCount, maximumCount, name);
        }
        #region ISemaphore Members

        public Microsoft.Win32.SafeHandles.SafeWaitHandle SafeWaitHandle
        {
            get
            {
                return m_innerSemaphore.SafeWaitHandle;
            }
            set
            {
                // Assigning a new handle makes the wrapper wait on and release a different OS
                // object.
                m_innerSemaphore.SafeWaitHandle = value;
            }
        }

        public bool WaitOne(int millisecondsTimeout)
        {
            return m_innerSemaphore.WaitOne(millisecondsTimeout);
        }

        public bool WaitOne()
        {
            return m_innerSemaphore.WaitOne();
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return m_innerSemaphore.WaitOne(millisecondsTimeout, exitContext);
        }

        public void Release()
        {
            // Throws SemaphoreFullException if the count already equals maximumCount.
            m_innerSemaphore.Release();
        }

        public void Close()
        {
            // After Close, waiting on or releasing this instance throws ObjectDisposedException.
            m_innerSemaphore.Close();
        }

        [Obsolete("Use the SafeWaitHandle property instead.")]
        public IntPtr Handle
        {
            get
            {
                return m_innerSemaphore.Handle;
            }
            set
            {
                m_innerSemaphore.Handle = value;
            }
        }

        #endregion
    }
}
