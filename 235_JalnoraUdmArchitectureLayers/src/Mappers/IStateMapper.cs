using System;
using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Lock store keyed by connection string and model id, plus ordinary State CRUD.
	/// </summary>
	public interface IStateMapper
	{
		StateData GetCurrentLock(string connection);
		StateData GetLockData(StateData state, int modelId);
		/// <summary>
		/// ignoreModel lets the release skip the modelId filter.
		/// </summary>
		void ReleaseLockData(StateData state, int modelId, bool ignoreModel);
		/// <summary>
		/// Returns how many locks were freed for this instance Guid on that connection.
		/// </summary>
		int ReleaseAllLocks(string connection, Guid instance);
		StateData GetCurrentModelLock(string connection, int modelId);
		/// <summary>
		/// Tells whether the lock identified by stateGuid belongs to this caller on that
		/// connection.
		/// </summary>
		bool IsLockedByMyself(string connection, Guid stateGuid);
		List<StateData> AllLockedObjects(string connection, int modelId);
		/// <summary>
		/// Inserts a list of State in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<StateData> list);
		/// <summary>
		/// Inserts a State in the model.
		/// </summary>
		StateData Insert(StateData state);
		/// <summary>
		/// Updates a State in the model.
		/// </summary>
		void Update(StateData state);
		/// <summary>
		/// Deletes a State in the model.
		/// </summary>
		void Delete(StateData state);
		/// <summary>
		/// Validates whether the State can be saved.
		/// </summary>
		bool Validate(StateData state);
		/// <summary>
		/// Validates whether the State can be saved.
		/// </summary>
		bool Validate(StateData state, OutputMessages output);
	}
}
