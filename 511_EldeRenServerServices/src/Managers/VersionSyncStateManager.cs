/*
 * Records, per KB guid, which model ids have been synchronized to the mirror model since the KB
 * was opened. ShouldSynchronizeToMirrorModel returns true only the first time it sees a pair, and
 * it records the pair inside the same lock, so only one caller gets true. MarkModelAsSynced adds
 * an id only when the KB already has an entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Server.Services.Managers
{
	internal static class VersionSyncStateManager
	{
		static Dictionary<Guid, HashSet<int>> m_KBVersionsSyncedAfterOpened = new Dictionary<Guid, HashSet<int>>();
		static object m_dictLock = new object();

		public static bool ShouldSynchronizeToMirrorModel(Guid kbGuid, int originalModel)
		{
			HashSet<int> versionsSynced;
			bool ret;

			lock (m_dictLock)
			{
				if (!m_KBVersionsSyncedAfterOpened.TryGetValue(kbGuid, out versionsSynced))
				{
					versionsSynced = new HashSet<int>();
					m_KBVersionsSyncedAfterOpened.Add(kbGuid, versionsSynced);
				}

				// For example, the first call for (kb, 2) returns true and records 2; every later
				// call for that pair returns false.
				ret = (!versionsSynced.Contains(originalModel));
				if (ret)
					versionsSynced.Add(originalModel);
			}

			return ret;
		}

		public static void MarkModelAsSynced(Guid kbGuid, int originalModel)
		{
			lock (m_dictLock)
			{
				HashSet<int> versionsSynced;
				if (!m_KBVersionsSyncedAfterOpened.TryGetValue(kbGuid, out versionsSynced))
				{
					// A KB never seen by ShouldSynchronizeToMirrorModel is only traced, not added.
					Jalnora.Common.Tracing.TraceManager.Debug("Error - marking model as synced that does not exist in the dictionary.", null);
					return;
				}

				versionsSynced.Add(originalModel);
			}
		}
	}
}
