/*
 * Declares lock and state operations keyed by connection strings, model ids and StateData records,
 * some returning a record or list and some a boolean. Lookups by StateKey and KB string sit
 * alongside the lock methods.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	public interface IStateProvider
	{
		bool IsLockedByMyself(string connection, Guid stateGuid);

		List<StateData> AllLockedObjects(string connection, int modelId);

		StateData GetCurrentLock(string connection);

		StateData GetLockData(StateData state, int modelId);

		void ReleaseLockData(StateData state, int modelId, bool ignoreModel);

		/// <summary>
		/// The only release method with a return value; ReleaseLockData returns nothing.
		/// </summary>
		int ReleaseAllLocks(string connection, Guid instance);

		StateData SwitchLockData(StateData origin, StateData destination, int modelId);
		
		StateData GetCurrentModelLock(string connection, int modelId);

		StateData GetCurrentObjectLock(string connection, string entityName, int modelId);
		
		/// <summary>
		/// Reports through both the bool result and the out list; C# requires implementations to
		/// assign currentStates before returning, so callers can read it after the call.
		/// </summary>
		bool IsCurrentActive(string connection, int envVerId, bool isVersion, out List<StateData> currentStates);

		StateData Get(StateKey stateKey);

		IEnumerable<StateData> GetByKB(string kB);

		IEnumerable<StateData> GetByKB_IsRootOperation(string kB, bool isRootOperation);
	}
}
