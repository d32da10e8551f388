using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// A reader or writer hold on the process-wide lock of the given name: locks of the same name
	/// share one System.Threading.ReaderWriterLock. Dispose releases a hold still taken.
	/// </summary>
	internal sealed class ReaderWriterLock : IReaderWriterLock
	{
		private static readonly Dictionary<string, System.Threading.ReaderWriterLock> s_Locks = new Dictionary<string, System.Threading.ReaderWriterLock>();

		private readonly LockType m_Type;
		private readonly System.Threading.ReaderWriterLock m_Lock;
		private bool m_Held;

		public ReaderWriterLock(LockType type, string name, bool acquire)
		{
			m_Type = type;
			lock (s_Locks)
			{
				if (!s_Locks.TryGetValue(name, out m_Lock))
				{
					m_Lock = new System.Threading.ReaderWriterLock();
					s_Locks.Add(name, m_Lock);
				}
			}
			if (acquire)
				Acquire();
		}

		/// <summary>
		/// Throws when the calling thread still holds any named lock: each hold must be released
		/// before the thread goes on.
		/// </summary>
		public static void CheckConsistency()
		{
			lock (s_Locks)
			{
				foreach (KeyValuePair<string, System.Threading.ReaderWriterLock> named in s_Locks)
				{
					if (named.Value.IsReaderLockHeld || named.Value.IsWriterLockHeld)
						throw new System.InvalidOperationException("The lock '" + named.Key + "' is still held by this thread.");
				}
			}
		}

		public void Acquire()
		{
			if (m_Type == LockType.READER_LOCK)
				m_Lock.AcquireReaderLock(System.Threading.Timeout.Infinite);
			else
				m_Lock.AcquireWriterLock(System.Threading.Timeout.Infinite);
			m_Held = true;
		}

		public void Release()
		{
			if (!m_Held)
				return;
			if (m_Type == LockType.READER_LOCK)
				m_Lock.ReleaseReaderLock();
			else
				m_Lock.ReleaseWriterLock();
			m_Held = false;
		}

		public void Dispose()
		{
			Release();
		}
	}
}
