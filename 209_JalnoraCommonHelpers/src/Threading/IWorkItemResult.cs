using System;
using System.Security.Permissions;
using System.Threading;

namespace Jalnora.Common.Helpers.Threading
{
    /// <summary>
    /// The result of a work item
    /// </summary>
    public interface IWorkItemResult
    {
        // Methods

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits.
        /// </summary>
        /// <returns>The result of the work item</returns>
        object GetResult();

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        object GetResult(int millisecondsTimeout, bool exitContext);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        object GetResult(TimeSpan timeout, bool exitContext);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        object GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        object GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits.
        /// </summary>
        /// <returns>The result of the work item</returns>
        /// <remarks>
        /// The caller caller can check if the exception occured check
        /// the out e parameter for null.
        /// </remarks>
        object GetResult(out Exception e);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        /// <remarks>
        /// The caller caller can check if the exception occured check
        /// the out e parameter for null.
        /// </remarks>
        object GetResult(int millisecondsTimeout, bool exitContext, out Exception e);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        /// <remarks>
        /// The caller caller can check if the exception occured check
        /// the out e parameter for null.
        /// </remarks>
        object GetResult(TimeSpan timeout, bool exitContext, out Exception e);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        /// <remarks>
        /// The caller caller can check if the exception occured check
        /// the out e parameter for null.
        /// </remarks>
        object GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e);

        /// <summary>
        /// Get the result of the work item.
        /// If the work item didn't run yet then the caller waits for 
        /// the result in a timeout occures.
        /// If the work item throws an exception then this exception is rethrown 
        /// </summary>
        /// <returns>The result of the work item</returns>
        /// <remarks>
        /// The caller caller can check if the exception occured check
        /// the out e parameter for null.
        /// </remarks>
        object GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e);

        // Propertes
        /// <summary>
        /// Indicate if the WorkItem has completed execution.
        /// </summary>
        bool IsCompleted { get; }

        /// <summary>
        /// Indicate if the WorkItem has been canceled.
        /// </summary>
        bool IsCanceled { get; }

        /// <summary>
        /// Get the user-defined state object that was passed to the 
        /// QueueWorkItem or RegisterWaitForSingleObject methods where the
        /// WorkItem was defined.
        /// </summary>
        /// <remarks>
        /// The state object is useful to set a context to the WorkItem's delegate.
        /// </remarks>
        object State { get; }

        /// <summary>
        /// Cancel the sumbitted work item.
        /// </summary>
        /// <remarks>
        /// If the work item has already been executed or canceled then the
        /// Cancel method will do nothing and will return false.
        /// </remarks>
        bool Cancel();

        /// <summary>
        /// Get the priority of the work item.
        /// </summary>
        WorkItemPriority WorkItemPriority { get; }

        /// <summary>
        /// The result of the work item
        /// </summary>
        object Result { get; }

        /// <summary>
        /// The Exception that was thrown while executing the WorkItem.
        /// </summary>
        object Exception { get; }
    }
}
