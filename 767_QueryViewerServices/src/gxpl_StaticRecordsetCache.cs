using System.Threading;

namespace QueryViewer.Services
{
	/// <summary>
	/// The external object behind Sdtgxpl_StaticRecordsetCache: the one recordset cache of the
	/// process and the lock that readers share and a writer takes alone.
	/// </summary>
	public class gxpl_StaticRecordsetCache
	{
		private static readonly ReaderWriterLockSlim cacheLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

		public static Sdtgxpl_RecordsetCache RecordsetCache = new Sdtgxpl_RecordsetCache();

		public static void EnterNonExclusiveLock()
		{
			cacheLock.EnterReadLock();
		}

		public static void ExitNonExclusiveLock()
		{
			cacheLock.ExitReadLock();
		}

		public static void EnterExclusiveLock()
		{
			cacheLock.EnterWriteLock();
		}

		public static void ExitExclusiveLock()
		{
			cacheLock.ExitWriteLock();
		}
	}
}
