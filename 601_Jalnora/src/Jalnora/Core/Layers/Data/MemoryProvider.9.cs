/*
 * Serves model-entity-to-table mappings and state records from the in-memory collections under
 * MemoryDB.Database, scanning them and yielding matches lazily. The mapping provider's interface
 * methods route to two private filters: one on KB, one on model key, table id and table PK. The
 * state provider reads States by key or by KB, while its lock and transaction members return a
 * fixed value (false, an empty list, null or -1) or do nothing.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Architecture.Layers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Data.Keys;
using System.Collections;
using Jalnora.Common.Helpers;
using System.Data;
using Jalnora.Udm.Architecture.Layers.Providers.Enums;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.Layers.Data
{
	internal partial class MemoryProvider : IProviderFactory
	{

		private partial class ModelEntityToTableProvider : IModelEntityToTableProvider
		{
			/// <summary>
			/// Scans every key of ModelEntityToTables and yields the stored value only when model
			/// key, table id and PK are all equal. The scan is deferred until the caller
			/// enumerates, so it sees the collection as it is at that time.
			/// </summary>
			private IEnumerable<ModelEntityToTableData> GetByTableKey(UdmModelKey udmModel, int tableId, string tablePK)
			{
				foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == udmModel &&
						key.TableId == tableId &&
						key.TablePK == tablePK)
					{
						yield return MemoryDB.Database.ModelEntityToTables[key];
					}
				}
			}
			
			/// <summary>
			/// Yields every mapping whose key's KB equals kb; no other key field is compared.
			/// </summary>
			private IEnumerable<ModelEntityToTableData> GetByKB(string kb)
			{
				foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
				{
					if (key.KB == kb)
					{
						yield return MemoryDB.Database.ModelEntityToTables[key];
					}
				}
			}
			
			#region IModelEntityToTableProvider Members

			/// <summary>
			/// The result depends only on kb, because modelEntityKey is not passed on, so every
			/// mapping of that KB is returned.
			/// </summary>
			IEnumerable<ModelEntityToTableData> IModelEntityToTableProvider.GetForModelEntity(string kb, Guid modelEntityKey)
			{
				return GetByKB(kb);
			}

			/// <summary>
			/// Uses the same filter as GetByTable, with the arguments reordered; modelEntityKey is
			/// not passed on.
			/// </summary>
			IEnumerable<ModelEntityToTableData> IModelEntityToTableProvider.GetByPK(string tablePk, Guid modelEntityKey, UdmModelKey udmModelKey, int tableId)
			{
				return GetByTableKey(udmModelKey, tableId, tablePk);
			}

			IEnumerable<ModelEntityToTableData> IModelEntityToTableProvider.GetByTable(UdmModelKey udmModelKey, int tableId, string tablePk)
			{
				return GetByTableKey(udmModelKey, tableId, tablePk);
			}

			#endregion
		}

		private class MemoryStateProvider : Jalnora.Udm.Architecture.Layers.Providers.IStateProvider
		{
			public bool IsLockedByMyself(string kb, Guid userKey)
			{
				return false;
			}

			public List<StateData> AllLockedObjects(string kb, int modificationType)
			{
				return new List<StateData>();
			}

			public StateData GetCurrentLock(string kb)
			{
				return null;
			}

			public IDbTransaction BeginLockTransaction(StateData stateData, int anyTypeOperation)
			{
				return null;
			}

			public StateData GetCurrentModelLock(string kb, int anyTypeOperation)
			{
				return null;
			}

			public StateData GetCurrentObjectLock(string kb, string objKey, int type)
			{
				return null;
			}

			public void CommitLockTransaction()
			{
			}

			public int ReleaseAllLocks(string kb, Guid userKey)
			{
				return -1;
			}

			public StateData SwitchLockData(StateData lockData, StateData newLockData, int anyTypeOperation)
			{
				return null;
			}

			/// <summary>
			/// Returns null for an unknown key instead of throwing, by checking ContainsKey before
			/// using the indexer.
			/// </summary>
			public StateData Get(StateKey stateKey)
			{
				if (MemoryDB.Database.States.ContainsKey(stateKey))
				{
					return MemoryDB.Database.States[stateKey];
				}

				return null;
			}

			public IEnumerable<StateData> GetByKB(string kb)
			{
				foreach (StateData stateData in MemoryDB.Database.States.Values)
				{
					if (stateData.KB == kb)
					{
						yield return stateData;
					}
				}
			}

			/// <summary>
			/// Narrows GetByKB to records whose IsRootOperation equals the flag. Both stages are
			/// lazy, so nothing is read until the result is enumerated.
			/// </summary>
			public IEnumerable<StateData> GetByKB_IsRootOperation(string kb, bool isRootOperation)
			{
				foreach (StateData stateData in GetByKB(kb))
				{
					if (stateData.IsRootOperation != isRootOperation)
					{
						continue;
					}

					yield return stateData;
				}

				yield break;
			}

			public IDbTransaction BeginTransaction(int anyTypeOperation)
			{
				return null;
			}

			public StateData GetLockData(StateData lockPrefix, int anyTypeOperation)
			{
				return null;
			}

			public void SaveLockData(StateData stateData, int anyTypeOperation)
			{
			}

			public void RollbackLockTransaction()
			{
			}

			public void ReleaseLockData(StateData stateData, int anyTypeOperation, bool setTime)
			{
			}
		}
    }
}
