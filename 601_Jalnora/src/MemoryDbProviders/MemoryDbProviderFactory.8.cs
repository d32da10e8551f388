/*
 * Serves model-entity-to-table mappings and state records by scanning the shared in-memory
 * Database collections, and answers the lock-related calls of the state provider with fixed
 * values. The lookup methods are iterators, so each filter runs only when the caller enumerates
 * the result and sees the collections as they are then. Each GetByKeys overload walks every key of
 * Database.ModelEntityToTables and yields the value of each key whose fields all match. In
 * StateProvider2 only Get, GetByKB and GetByKB_IsRootOperation read Database.States.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using static Jalnora.Core.Layers.Data.MemoryDB;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace MemoryDbProviders
{
  internal partial class MemoryDbProviderFactory : IProviderFactory
  {
    private partial class ModelEntityToTableProvider2 : IModelEntityToTableProvider
    {
      #region IModelEntityToTableProvider Members

      /// <summary>
      /// Model and entity must both match; a key with the right model but another entity is
      /// skipped, and no match gives an empty sequence.
      /// </summary>
      public IEnumerable<ModelEntityToTableData> GetByKeys(UdmModelKey udmModel, UdmEntityKey udmEntity)
      {
        foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
        {
          if ((key.UdmModelKey == udmModel) && (key.UdmEntityKey == udmEntity))
          {
            // The value is read back through the key just found, so each match costs a second
            // lookup.
            yield return Database.ModelEntityToTables[key];
          }
        }
      }

      /// <summary>
      /// The entity key plays no part here: a key matches when its model key, table id and table
      /// primary key all equal the arguments.
      /// </summary>
      public IEnumerable<ModelEntityToTableData> GetByKeys(UdmModelKey udmModel, int tableId, string tablePK)
      {
        foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
        {
          if ((key.UdmModelKey == udmModel) && (key.TableId == tableId) && (key.TablePK == tablePK))
          {
            yield return Database.ModelEntityToTables[key];
          }
        }
      }

      #endregion
    }

    private partial class StateProvider2 : IStateProvider
    {
      public bool IsLockedByMyself(string kb, Guid currentUser)
      {
        return false;
      }

      public List<StateData> AllLockedObjects(string kb, int nuancek)
      {
        return new List<StateData>();
      }

      public StateData GetCurrentLock(string kb)
      {
        return null;
      }

      public IDbTransaction GetLockTransaction(StateData lockData, int nuancek)
      {
        return null;
      }

      public StateData GetCurrentModelLock(string kb, int nuancek)
      {
        return null;
      }

      /// <summary>
      /// As an out parameter currentStates must be assigned, and gets an empty list rather than
      /// null, so callers can iterate it without a null check.
      /// </summary>
      public bool IsCurrentActive(string kb, int envVerId, bool isVersion, out List<StateData> currentStates)
      {
        currentStates = new List<StateData>();
        return false;
      }

      public StateData GetCurrentObjectLock(string kb, string objectGuid, int nuancek)
      {
        return null;
      }

      public void ClearAllStates()
      {
      }

      public int ReleaseAllLocks(string kb, Guid currentUser)
      {
        return -1;
      }

      public StateData SwitchLockData(StateData newLockData, StateData oldLockData, int nuancek)
      {
        return null;
      }

      #region IStateProvider Members

      /// <summary>
      /// ContainsKey is checked first so an absent key returns null instead of reaching the
      /// indexer.
      /// </summary>
      public StateData Get(StateKey key)
      {
        if (Database.States.ContainsKey(key))
        {
          return Database.States[key];
        }
        return null;
      }

      public IEnumerable<StateData> GetByKB(string kb)
      {
        foreach (StateData s in Database.States.Values)
        {
          if (s.KB == kb)
          {
            yield return s;
          }
        }
      }

      /// <summary>
      /// isRootOperation is not read; model is passed on as the KB, so the result equals
      /// GetByKB(model).
      /// </summary>
      public IEnumerable<StateData> GetByKB_IsRootOperation(string model, bool isRootOperation)
      {
        foreach (StateData lockData in this.GetByKB(model))
        {
          yield return lockData;
        }
      }

      public IDbTransaction GetTransaction(int nuancek)
      {
        return null;
      }

      public StateData GetLockData(StateData stateData, int nuancek)
      {
        return null;
      }

      public void ReleaseLock(StateData stateData, int nuancek)
      {
      }

      public void SaveChanges()
      {
      }

      public void ReleaseLockData(StateData stateData, int nuancek, bool onError)
      {
      }

      #endregion
    }
  }
}
