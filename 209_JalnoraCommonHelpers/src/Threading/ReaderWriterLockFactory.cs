using System;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// The class represents the WorkItem cancel exception
	/// </summary>
	[Serializable]
	public sealed class WorkItemCancelException : ApplicationException
	{
		/// <summary>
		/// Initializes a new instance of the WorkItemCancelException class
		/// </summary>
		public WorkItemCancelException() : base() { }

		/// <summary>
		/// Initializes a new instance of the WorkItemCancelException class
		/// </summary>
		/// <param name="message">The exception message</param>
		public WorkItemCancelException(string message) : base(message) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemCancelException class
		/// </summary>
		/// <param name="message">The exception message</param>
		/// <param name="e">The exception</param>
		public WorkItemCancelException(string message, Exception e) : base(message, e) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemCancelException class
		/// </summary>
		/// <param name="si">Serialization info.</param>
		/// <param name="sc">Streaming context.</param>
		public WorkItemCancelException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base (si, sc) { }
	}

	/// <summary>
	/// The class represents the WorkItem timeout exception
	/// </summary>
	[Serializable]
	public sealed class WorkItemTimeoutException : ApplicationException
	{
		/// <summary>
		/// Initializes a new instance of the WorkItemTimeoutException class
		/// </summary>
		public WorkItemTimeoutException() : base() { }

		/// <summary>
		/// Initializes a new instance of the WorkItemTimeoutException class
		/// </summary>
		/// <param name="message">The exception message</param>
		public WorkItemTimeoutException(string message) : base(message) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemTimeoutException class
		/// </summary>
		/// <param name="message">The exception message</param>
		/// <param name="e">The exception</param>
		public WorkItemTimeoutException(string message, Exception e) : base(message, e) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemTimeoutException class
		/// </summary>
		/// <param name="si">Serialization info.</param>
		/// <param name="sc">Streaming context.</param>
		public WorkItemTimeoutException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base (si, sc) { }
	}

	/// <summary>
	/// The class represents the WorkItem result exception
	/// </summary>
	[Serializable]
	public sealed class WorkItemResultException : ApplicationException
	{
		/// <summary>
		/// Initializes a new instance of the WorkItemResultException class
		/// </summary>
		public WorkItemResultException() : base() { }

		/// <summary>
		/// Initializes a new instance of the WorkItemResultException class
		/// </summary>
		/// <param name="message">The exception message</param>
		public WorkItemResultException(string message) : base(message) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemResultException class
		/// </summary>
		/// <param name="message">The exception message</param>
		/// <param name="e">The exception</param>
		public WorkItemResultException(string message, Exception e) : base(message, e) { }

		/// <summary>
		/// Initializes a new instance of the WorkItemResultException class
		/// </summary>
		/// <param name="si">Serialization info.</param>
		/// <param name="sc">Streaming context.</param>
		public WorkItemResultException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base (si, sc) { }
	}

	/// <summary>
	/// A factory class to get reader/writer lock objects
	/// </summary>
	public sealed class ReaderWriterLockFactory
	{
		/// <summary>
		/// Defines different locking policies
		/// </summary>
		public enum ReaderWriterLockPolicy
		{
			/// <summary>
			/// Apply lock
			/// </summary>
			USE_LOCKS,
			/// <summary>
			/// Do not apply lock
			/// </summary>
			NO_LOCK,
			/// <summary>
			/// No policy chosen yet
			/// </summary>
			None,
			/// <summary>
			/// Locks are taken and released on the thread that makes the calls
			/// </summary>
			ThreadAffinity
		} ;

		/// <summary>
		/// The parameterless overloads pass this name and always acquire.
		/// </summary>
		private const string OBJ_LOCK = "objlock";

		/// <summary>
		/// Returns a reader lock object
		/// </summary>
		/// <param name="name">Name of lock</param>
		/// <param name="acquire">Acquire the lock?</param>
		public static IReaderWriterLock GetReaderLock(string name, bool acquire)
		{
			// A lock is created only while some StartReaderWriterLock call is unmatched; otherwise
			// null is returned, so callers must handle null. The mode is decided at request time.
			if (!UsePassthroughLock)
			{
				return new ReaderWriterLock(LockType.READER_LOCK, name, acquire);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a reader lock object
		/// </summary>
		public static IReaderWriterLock GetReaderLock()
		{
			return GetReaderLock(OBJ_LOCK, true);
		}
		/// <summary>
		/// Returns a writer lock object
		/// </summary>
		/// <param name="name">Name of lock</param>
		/// <param name="acquire">Acquire the lock?</param>
		public static IReaderWriterLock GetWriterLock(string name, bool acquire)
		{
			if (!UsePassthroughLock)
			{
				return new ReaderWriterLock(LockType.WRITER_LOCK, name, acquire);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a writer lock object
		/// </summary>
		public static IReaderWriterLock GetWriterLock()
		{
			return GetWriterLock(OBJ_LOCK, true);
		}


        /// <summary>
        /// Start and End must be paired. The count allows nesting, and locks are handed out until
        /// it returns to zero.
        /// </summary>
        public static void StartReaderWriterLock()
		{
			// Updates go through m_Lock so concurrent Start and End calls never lose an increment
			// or decrement.
			lock (m_Lock)
			{
				m_ReaderWriterCount++;
			}
		}

        public static void EndReaderWriterLock()
		{
			lock (m_Lock)
			{
				// An unmatched End takes the count below zero, which also counts as locking on,
				// since only zero means passthrough.
				m_ReaderWriterCount--;
			}
		}

		/// <summary>
		/// Throws an exception if the global lock and passthrough locks use is in a bad state
		/// </summary>
		public static void CheckConsistency()
		{
			// The consistency check runs only while locking is on.
			if (!UsePassthroughLock)
			{
				ReaderWriterLock.CheckConsistency();
			}
		}
		/// <summary>
		/// Returns true if all locks in the application are to be bypassed, false otherwise
		/// </summary>
		private static bool UsePassthroughLock
		{
			get
			{
				// This reads the count without m_Lock, so a concurrent Start or End may change it
				// right after this check.
				return m_ReaderWriterCount == 0;
			}
		}
		/// <summary>
		/// Guards every write to m_ReaderWriterCount.
		/// </summary>
		private static readonly Object m_Lock = new Object();
		private static int m_ReaderWriterCount = 0;
	}
}
