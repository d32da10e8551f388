using System;

namespace Jalnora.Common.IPC
{
    /// <summary>
    /// Represents a named (system-wide) or local semaphore.
    /// A semaphore is a synchroniztion object
    /// used to limit the number of threads which can access
    /// a resource or pool of resources concurrently.  It is essentially
    /// a counter, which is decremented each time a thread enters the
    /// semaphore, and incremented when a thread releases the semaphore.
    /// When the count is zero, subsequent requests block until other
    /// threads release the semaphore.
    /// </summary>
    public interface ISemaphore
    {
        Microsoft.Win32.SafeHandles.SafeWaitHandle SafeWaitHandle { get; set; }
        /// <summary>
        /// Blocks the current thread until it receives a signal.
        /// </summary>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <returns>true if the current instance receives a signal; otherwise, false.</returns>
        bool WaitOne(int millisecondsTimeout);
        /// <summary>
        /// Blocks the current thread until it receives a signal.
        /// </summary>
        /// <returns>True if the current instance receives a signal; otherwise, false.</returns>
        bool WaitOne();

        /// <summary>
        /// Blocks the current thread until it receives a signal, using a 32-bit
        /// signed integer to measure the time interval and specifying whether to
        /// exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before the wait (if in a synchronized context), and reacquire it afterward; otherwise, false.</param>
        /// <returns>true if the current instance receives a signal; otherwise, false.</returns>
        bool WaitOne(int millisecondsTimeout, bool exitContext);

        /// <summary>
        /// Exits the semaphore.
        /// </summary>
        void Release();

        /// <summary>
        /// Releases all resources held by the current instance.
        /// </summary>
        void Close();

        /// <summary>
        /// Gets or sets the handle of the semaphore.
        /// </summary>
        [Obsolete("Use the SafeWaitHandle property instead.")]
        IntPtr Handle { get; set; }
    }
}
